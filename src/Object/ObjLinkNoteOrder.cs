/*
 * Carries one daily order summary for a driver from an external partner: order counts; charge,
 * tax, insurance and fee totals; and processing-state fields. Rows come in through SetObj, whose
 * column names and types match MakeTableSchema. Data goes out through SaveToDB, which sends a
 * subset of the amounts, and through StateChange, which moves a summary from its current
 * proc_state_cd to a new code. STATE_TYPE and the two static helpers turn a state code into a
 * label and an image. Each database method opens its own connection and returns an
 * ObjProcedureResult.
 */
namespace TelsaVan.CompanyUserPc.Object
{
    using System;
    using System.Data;
    using System.Drawing;
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.Model;
    using TelsaVan.CompanyUserPc.Properties;

    internal class ObjLinkNoteOrder
    {
        /// <summary>
        /// StateChange sends this id together with biz_date; SaveToDB does not send it at all.
        /// </summary>
        public long partner_order_summary_id;
        public int profit_company_id;
        public string profit_company_name;
        public string partner_type;
        /// <summary>
        /// Date of the summary held as an int; it is read with getDataRowInt32 and passed unchanged
        /// to both stored procedures.
        /// </summary>
        public int biz_date;
        public string partner_company_name;
        public string partner_driver_user_id;
        public string baemin_time_driver_user_id;
        public string partner_driver_name;
        /// <summary>
        /// driver_name_2 and driver_social_num_2 are read by SetObj and declared in the schema, but
        /// neither database method sends them.
        /// </summary>
        public string driver_name_2;
        public string driver_social_num_2;
        /// <summary>
        /// The count and every amount total below are long, matching the long schema columns and
        /// the Int64 reads in SetObj.
        /// </summary>
        public long sum_order_count;
        public long sum_total_running_amount;
        public long sum_pickup_amount;
        public long sum_delivery_amount;
        public long sum_location_amount;
        public long sum_large_amount;
        public long sum_weather_charge_amount;
        public long sum_additional_charge_amount;
        public long sum_peak_charge_amount;
        public long sum_distance_charge_amount;
        public long sum_dpt_charge_amount;
        public long sum_arv_charge_amount;
        public long sum_etc_charge_amount;
        public long sum_promotion_amount;
        public long sum_withholding_tax_amount;
        public long sum_vat_tax_amount;
        public long sum_employment_insurance_amount;
        public long sum_accident_insurance_amount;
        public long sum_time_insurance_amount;
        /// <summary>
        /// SaveToDB does not send this value on its own; it first adds sum_etc_charge_amount and
        /// sum_driver_incentive_amount to it.
        /// </summary>
        public long sum_total_profit_amount;
        public long sum_driver_paid_amount;
        /// <summary>
        /// The rider-company and system-company fee totals, the four level fees,
        /// sum_driver_paid_amount and sum_total_running_amount are loaded by SetObj but not passed
        /// by SaveToDB.
        /// </summary>
        public long sum_rider_company_fee_amount;
        public long sum_system_company_fee_amount;
        public long sum_rider_company_level_1_fee_amount;
        public long sum_rider_company_level_2_fee_amount;
        public long sum_rider_company_level_3_fee_amount;
        public long sum_rider_company_level_4_fee_amount;
        public long sum_driver_incentive_amount;
        public long sum_partner_fee_amount;
        /// <summary>
        /// The fields from proc_datetime to proc_state_cd describe processing. SetObj reads them,
        /// and of these only proc_state_cd is sent back, as the old state in StateChange.
        /// </summary>
        public DateTime proc_datetime;
        public string upd_company_user_login_id;
        public string proc_result_message;
        /// <summary>
        /// Raw state code. InitObj sets it to 0, the value of ORDER_STATE_0, and the labelled codes
        /// are 6, 7 and 9 in STATE_TYPE.
        /// </summary>
        public int proc_state_cd;

        /// <summary>
        /// The partner_type field is a string, so these integer members do not map onto it without
        /// a conversion.
        /// </summary>
        public enum PARTNER_TYPE
        {
            BAEMIN = 0,
            COUPANG = 1,
        }

        public enum STATE_TYPE
        {
            /// <summary>
            /// ORDER_STATE_0 has no label of its own and falls into the default case of both
            /// helpers below.
            /// </summary>
            ORDER_STATE_0 = 0,
            ORDER_STATE_6 = 6,      // 정산
            ORDER_STATE_7 = 7,      // 미정산
            ORDER_STATE_9 = 9,      // 삭제
        };

        public ObjLinkNoteOrder()
        {
            // Construction resets everything through InitObj, so a new object has empty strings,
            // zero amounts and DateTime.MinValue for proc_datetime.
            this.InitObj();
        }

        public void InitObj()
        {
            this.partner_order_summary_id = 0L;
            this.profit_company_id = 0;
            this.profit_company_name = "";
            this.partner_type = "";
            this.biz_date = 0;
            this.partner_company_name = "";
            this.partner_driver_user_id = "";
            this.baemin_time_driver_user_id = "";
            this.partner_driver_name = "";
            this.driver_name_2 = "";
            this.driver_social_num_2 = "";
            this.sum_order_count = 0L;
            this.sum_total_running_amount = 0L;
            this.sum_pickup_amount = 0L;
            this.sum_delivery_amount = 0L;
            this.sum_location_amount = 0L;
            this.sum_large_amount = 0L;
            this.sum_weather_charge_amount = 0L;
            this.sum_additional_charge_amount = 0L;
            this.sum_peak_charge_amount = 0L;
            this.sum_distance_charge_amount = 0L;
            this.sum_dpt_charge_amount = 0L;
            this.sum_arv_charge_amount = 0L;
            this.sum_etc_charge_amount = 0L;
            this.sum_promotion_amount = 0L;
            this.sum_withholding_tax_amount = 0L;
            this.sum_vat_tax_amount = 0L;
            this.sum_employment_insurance_amount = 0L;
            this.sum_accident_insurance_amount = 0L;
            this.sum_time_insurance_amount = 0L;
            this.sum_total_profit_amount = 0L;
            this.sum_driver_paid_amount = 0L;
            this.sum_rider_company_fee_amount = 0L;
            this.sum_system_company_fee_amount = 0L;
            this.sum_rider_company_level_1_fee_amount = 0L;
            this.sum_rider_company_level_2_fee_amount = 0L;
            this.sum_rider_company_level_3_fee_amount = 0L;
            this.sum_rider_company_level_4_fee_amount = 0L;
            this.sum_driver_incentive_amount = 0L;
            this.sum_partner_fee_amount = 0L;
            this.proc_datetime = DateTime.MinValue;
            this.upd_company_user_login_id = "";
            this.proc_result_message = "";
            this.proc_state_cd = 0;
        }

        public static void MakeTableSchema(ref DataTable dt)
        {
            // Each column has the same name and CLR type as its field, so a table prepared here
            // fits every value SetObj reads.
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_order_summary_id", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "profit_company_id", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "profit_company_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_type", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "biz_date", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_company_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_driver_user_id", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "baemin_time_driver_user_id", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_driver_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "driver_name_2", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "driver_social_num_2", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_order_count", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_total_running_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_pickup_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_delivery_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_location_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_large_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_weather_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_additional_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_peak_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_distance_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_dpt_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_arv_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_etc_charge_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_promotion_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_withholding_tax_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_vat_tax_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_employment_insurance_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_accident_insurance_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_time_insurance_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_total_profit_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_driver_paid_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_rider_company_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_system_company_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_rider_company_level_1_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_rider_company_level_2_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_rider_company_level_3_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_rider_company_level_4_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_driver_incentive_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "sum_partner_fee_amount", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "proc_datetime", typeof(DateTime));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "upd_company_user_login_id", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "proc_result_message", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "proc_state_cd", typeof(int));
        }

        /// <summary>
        /// Returns false for a null row or when any column read throws, and true only after every
        /// field has been read.
        /// </summary>
        public bool SetObj(DataRow dr)
        {
            if (dr == null)
            {
                return false;
            }
            // There is no InitObj before the reads. If a read throws midway, the fields assigned
            // before it keep the new row's values and the rest keep their previous ones.
            try
            {
                this.partner_order_summary_id = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "partner_order_summary_id");
                this.profit_company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "profit_company_id");
                this.profit_company_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "profit_company_name");
                this.partner_type = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_type");
                this.biz_date = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "biz_date");
                this.partner_company_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_company_name");
                this.partner_driver_user_id = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_driver_user_id");
                this.baemin_time_driver_user_id = Lanlabex.Utility.KnUtil.getDataRowString(dr, "baemin_time_driver_user_id");
                this.partner_driver_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_driver_name");
                this.driver_name_2 = Lanlabex.Utility.KnUtil.getDataRowString(dr, "driver_name_2");
                this.driver_social_num_2 = Lanlabex.Utility.KnUtil.getDataRowString(dr, "driver_social_num_2");
                this.sum_order_count = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_order_count");
                this.sum_total_running_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_total_running_amount");
                this.sum_pickup_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_pickup_amount");
                this.sum_delivery_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_delivery_amount");
                this.sum_location_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_location_amount");
                this.sum_large_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_large_amount");
                this.sum_weather_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_weather_charge_amount");
                this.sum_additional_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_additional_charge_amount");
                this.sum_peak_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_peak_charge_amount");
                this.sum_distance_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_distance_charge_amount");
                this.sum_dpt_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_dpt_charge_amount");
                this.sum_arv_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_arv_charge_amount");
                this.sum_etc_charge_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_etc_charge_amount");
                this.sum_promotion_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_promotion_amount");
                this.sum_withholding_tax_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_withholding_tax_amount");
                this.sum_vat_tax_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_vat_tax_amount");
                this.sum_employment_insurance_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_employment_insurance_amount");
                this.sum_accident_insurance_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_accident_insurance_amount");
                this.sum_time_insurance_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_time_insurance_amount");
                this.sum_total_profit_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_total_profit_amount");
                this.sum_driver_paid_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_driver_paid_amount");
                this.sum_rider_company_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_rider_company_fee_amount");
                this.sum_system_company_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_system_company_fee_amount");
                this.sum_rider_company_level_1_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_rider_company_level_1_fee_amount");
                this.sum_rider_company_level_2_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_rider_company_level_2_fee_amount");
                this.sum_rider_company_level_3_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_rider_company_level_3_fee_amount");
                this.sum_rider_company_level_4_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_rider_company_level_4_fee_amount");
                this.sum_driver_incentive_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_driver_incentive_amount");
                this.sum_partner_fee_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "sum_partner_fee_amount");
                this.proc_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(dr, "proc_datetime");
                this.upd_company_user_login_id = Lanlabex.Utility.KnUtil.getDataRowString(dr, "upd_company_user_login_id");
                this.proc_result_message = Lanlabex.Utility.KnUtil.getDataRowString(dr, "proc_result_message");
                this.proc_state_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "proc_state_cd");
            }
            catch (Exception exception)
            {
                // The exception is reported through AppCore.detectException and turned into a
                // false return instead of being passed on.
                AppCore.detectException(exception.Message, false, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the three labelled states to their Korean labels. ORDER_STATE_0, or any int cast to
        /// STATE_TYPE that matches no member, gives an empty string.
        /// </summary>
        public static string GetStateString(STATE_TYPE stateType)
        {
            switch (stateType)
            {
                case STATE_TYPE.ORDER_STATE_6: 		return "정산";
                case STATE_TYPE.ORDER_STATE_7:      return "미정산";
                case STATE_TYPE.ORDER_STATE_9:		return "삭제";
                default: 		                    return "";
            }
        }

        /// <summary>
        /// Picks a resource bitmap for a state: state 7 returns order_state_8 and state 9 returns
        /// order_state_7, and only state 6 uses the resource with its own number.
        /// </summary>
        public static Bitmap GetStateImage(STATE_TYPE stateType)
        {
            switch (stateType)
            {
                case STATE_TYPE.ORDER_STATE_6: return Resources.order_state_6;
                case STATE_TYPE.ORDER_STATE_7: return Resources.order_state_8;
                case STATE_TYPE.ORDER_STATE_9: return Resources.order_state_7;
                // Every unlisted value, including ORDER_STATE_0, gets the order_state_0 resource,
                // whereas GetStateString gives an empty label in that case.
                default: return Resources.order_state_0;
            }
        }

        /// <summary>
        /// Sends the summary to ccp_ExternalPartnerOrderDailySummary_ObjSave2 and returns whatever
        /// setResult takes from the returned table.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (!connection.openDB())
                    {
                        // The early return inside using still disposes the connection, and the
                        // result keeps the values it was given at construction.
                        return result;
                    }
                    // No summary id or state is sent. The call carries the company, partner type,
                    // biz_date, the partner driver fields and the amounts.
                    connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    connection.addParameter("@_profit_company_id", this.profit_company_id);
                    connection.addParameter("@_partner_type", this.partner_type);
                    connection.addParameter("@_biz_date", this.biz_date);
                    connection.addParameter("@_partner_company_name", this.partner_company_name);
                    connection.addParameter("@_partner_driver_user_id", this.partner_driver_user_id);
                    connection.addParameter("@_partner_driver_name", this.partner_driver_name);
                    connection.addParameter("@_sum_order_count", this.sum_order_count);
                    connection.addParameter("@_sum_pickup_amount", this.sum_pickup_amount);
                    connection.addParameter("@_sum_delivery_amount", this.sum_delivery_amount);
                    connection.addParameter("@_sum_location_amount", this.sum_location_amount);
                    connection.addParameter("@_sum_weather_charge_amount", this.sum_weather_charge_amount);
                    connection.addParameter("@_sum_additional_charge_amount", this.sum_additional_charge_amount);
                    connection.addParameter("@_sum_peak_charge_amount", this.sum_peak_charge_amount);
                    connection.addParameter("@_sum_distance_charge_amount", this.sum_distance_charge_amount);
                    connection.addParameter("@_sum_dpt_charge_amount", this.sum_dpt_charge_amount);
                    connection.addParameter("@_sum_arv_charge_amount", this.sum_arv_charge_amount);
                    connection.addParameter("@_sum_etc_charge_amount", this.sum_etc_charge_amount);
                    connection.addParameter("@_sum_promotion_amount", this.sum_promotion_amount);
                    // The profit sent is a sum of three fields. For example, a total profit of
                    // 50000, etc charges of 3000 and an incentive of 2000 send 55000, and the etc
                    // charge and the incentive are also sent separately.
                    connection.addParameter("@_sum_total_profit_amount", this.sum_total_profit_amount + this.sum_etc_charge_amount + this.sum_driver_incentive_amount);
                    connection.addParameter("@_sum_withholding_tax_amount", this.sum_withholding_tax_amount);
                    connection.addParameter("@_sum_vat_tax_amount", this.sum_vat_tax_amount);
                    connection.addParameter("@_sum_employment_insurance_amount", this.sum_employment_insurance_amount);
                    connection.addParameter("@_sum_accident_insurance_amount", this.sum_accident_insurance_amount);
                    connection.addParameter("@_sum_time_insurance_amount", this.sum_time_insurance_amount);
                    connection.addParameter("@_sum_driver_incentive_amount", this.sum_driver_incentive_amount);
                    // sum_partner_fee_amount is the only fee total passed here.
                    connection.addParameter("@_sum_partner_fee_amount", this.sum_partner_fee_amount);
                    
                    DataTable table = connection.execDatatableProcedure("ccp_ExternalPartnerOrderDailySummary_ObjSave2");
                    result.setResult(table);
                }
                return result;
            }
            catch (Exception exception)
            {
                // Exceptions are reported through AppCore.detectException and not rethrown, so the
                // caller sees only the returned result.
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }

        /// <summary>
        /// Asks the database to move this summary to newStateCd. Callers pass a STATE_TYPE value
        /// cast to int; for example, (int)STATE_TYPE.ORDER_STATE_6 sends 6.
        /// </summary>
        public ObjProcedureResult StateChange(int newStateCd)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (!connection.openDB())
                    {
                        return result;
                    }
                    connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    connection.addParameter("@_partner_order_summary_id", this.partner_order_summary_id);
                    connection.addParameter("@_biz_date", this.biz_date);
                    // The old state is whatever proc_state_cd currently holds. An object holding 7
                    // with newStateCd 6 sends old 7 and new 6.
                    connection.addParameter("@_old_state_cd", this.proc_state_cd);
                    connection.addParameter("@_new_state_cd", newStateCd);
                    DataTable table =
                        connection.execDatatableProcedure("ccp_ExternalPartnerOrderDailySummary_StateChange");
                    // proc_state_cd is not updated after the call, so the object keeps its
                    // previous code until it is read again through SetObj, and a second call would
                    // send that same old state.
                    result.setResult(table);
                }
                return result;
            }
            catch (Exception exception)
            {
                // The exception is reported and swallowed, and the result is returned as it stood
                // when the failure happened.
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }

    }
}
