/*
 * Holds one owner's extra delivery charges: a value and a paired measure for each weekday, for
 * holidays and for weather, plus two support amounts, all as ints. It moves that set between
 * memory and the database for three kinds of owner: a company, a shop and a shop management group.
 * Each Load method clears the fields with InitObj, calls that owner's load procedure and copies
 * the first returned row in through SetObj(DataRow). Each Save method sends all twenty fields with
 * the owner's id to that owner's save procedure and hands the returned table to an
 * ObjProcedureResult. The public fields are the only state.
 */
using System.Collections.Generic;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// One instance carries one owner's settings. The three Load/Save pairs share the same fields
    /// and differ only in the id parameter and the procedure they call.
    /// </summary>
    public class ObjDeliveryAdditionalCostByDay
    {
        /// <summary>
        /// Each day's cost is paired with the matching _measure field. Both start at 0, and a Load
        /// leaves them at 0 when the procedure returns no row.
        /// </summary>
        public int  monday_additional_cost = 0;
        public int  monday_additional_cost_measure = 0;
        public int  tuesday_additional_cost = 0;
        public int  tuesday_additional_cost_measure = 0;
        public int  wednesday_additional_cost = 0;
        public int  wednesday_additional_cost_measure = 0;
        public int  thursday_additional_cost = 0;
        public int  thursday_additional_cost_measure = 0;
        public int  friday_additional_cost = 0;
        public int  friday_additional_cost_measure = 0;
        public int  saturday_additional_cost = 0;
        public int  saturday_additional_cost_measure = 0;
        public int  sunday_additional_cost = 0;
        public int  sunday_additional_cost_measure = 0;
        /// <summary>
        /// The holiday pair has the same layout as the seven weekday pairs and travels with them in
        /// every load and save.
        /// </summary>
        public int  holiday_additional_cost = 0;
        public int  holiday_additional_cost_measure = 0;
        /// <summary>
        /// This is the support amount not tied to weather. Every Save sends it under the same
        /// parameter name, whichever owner kind is saved.
        /// </summary>
        public int  additional_company_support_amount = 0;
        /// <summary>
        /// The three weather fields form their own group: a cost, its measure and a separate
        /// support amount.
        /// </summary>
        public int  weather_additional_cost = 0;
        public int  weather_additional_cost_measure = 0;
        public int  weather_additional_company_support_amount = 0;

        /// <summary>
        /// Resets every field to 0, the same as the initializers. The Load methods call it first,
        /// so a missing row, an empty table or a thrown call never leaves values from an earlier
        /// owner behind.
        /// </summary>
        public void InitObj()        {
            monday_additional_cost = 0;
            monday_additional_cost_measure = 0;
            tuesday_additional_cost = 0;
            tuesday_additional_cost_measure = 0;
            wednesday_additional_cost = 0;
            wednesday_additional_cost_measure = 0;
            thursday_additional_cost = 0;
            thursday_additional_cost_measure = 0;
            friday_additional_cost = 0;
            friday_additional_cost_measure = 0;
            saturday_additional_cost = 0;
            saturday_additional_cost_measure = 0;
            sunday_additional_cost = 0;
            sunday_additional_cost_measure = 0;
            holiday_additional_cost = 0;
            holiday_additional_cost_measure = 0;
            additional_company_support_amount = 0;
            weather_additional_cost = 0;
            weather_additional_cost_measure = 0;
            weather_additional_company_support_amount = 0;
        }

        /// <summary>
        /// Copies every field from another instance. All fields are ints, so the two objects share
        /// nothing afterwards. A null argument throws at the first read, and nothing here catches
        /// it.
        /// </summary>
        public void SetObj(ObjDeliveryAdditionalCostByDay obj) {
            monday_additional_cost = obj.monday_additional_cost;
            monday_additional_cost_measure = obj.monday_additional_cost_measure;
            tuesday_additional_cost = obj.tuesday_additional_cost;
            tuesday_additional_cost_measure = obj.tuesday_additional_cost_measure;
            wednesday_additional_cost = obj.wednesday_additional_cost;
            wednesday_additional_cost_measure = obj.wednesday_additional_cost_measure;
            thursday_additional_cost = obj.thursday_additional_cost;
            thursday_additional_cost_measure = obj.thursday_additional_cost_measure;
            friday_additional_cost = obj.friday_additional_cost;
            friday_additional_cost_measure = obj.friday_additional_cost_measure;
            saturday_additional_cost = obj.saturday_additional_cost;
            saturday_additional_cost_measure = obj.saturday_additional_cost_measure;
            sunday_additional_cost = obj.sunday_additional_cost;
            sunday_additional_cost_measure = obj.sunday_additional_cost_measure;
            holiday_additional_cost = obj.holiday_additional_cost;
            holiday_additional_cost_measure = obj.holiday_additional_cost_measure;
            additional_company_support_amount = obj.additional_company_support_amount;
            weather_additional_cost = obj.weather_additional_cost;
            weather_additional_cost_measure = obj.weather_additional_cost_measure;
            weather_additional_company_support_amount = obj.weather_additional_company_support_amount;
        }

        /// <summary>
        /// Reads each field from the column of the same name. A null row returns at once and leaves
        /// the fields as they were.
        /// </summary>
        public void SetObj(DataRow dr) {
            if (dr == null) {
                return;
            }

            // All twenty reads share one try block. If one read throws, the fields before it hold
            // new values and those after it keep their old ones, which after a Load means 0. For
            // example, a failure on the friday column leaves monday through thursday filled and
            // friday onward at 0.
            try {
                monday_additional_cost = KnUtil.getDataRowInt32(dr, "monday_additional_cost");
                monday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "monday_additional_cost_measure");
                tuesday_additional_cost = KnUtil.getDataRowInt32(dr, "tuesday_additional_cost");
                tuesday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "tuesday_additional_cost_measure");
                wednesday_additional_cost = KnUtil.getDataRowInt32(dr, "wednesday_additional_cost");
                wednesday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "wednesday_additional_cost_measure");
                thursday_additional_cost = KnUtil.getDataRowInt32(dr, "thursday_additional_cost");
                thursday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "thursday_additional_cost_measure");
                friday_additional_cost = KnUtil.getDataRowInt32(dr, "friday_additional_cost");
                friday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "friday_additional_cost_measure");
                saturday_additional_cost = KnUtil.getDataRowInt32(dr, "saturday_additional_cost");
                saturday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "saturday_additional_cost_measure");
                sunday_additional_cost = KnUtil.getDataRowInt32(dr, "sunday_additional_cost");
                sunday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "sunday_additional_cost_measure");
                holiday_additional_cost = KnUtil.getDataRowInt32(dr, "holiday_additional_cost");
                holiday_additional_cost_measure = KnUtil.getDataRowInt32(dr, "holiday_additional_cost_measure");
                additional_company_support_amount = KnUtil.getDataRowInt32(dr, "additional_company_support_amount");
                weather_additional_cost = KnUtil.getDataRowInt32(dr, "weather_additional_cost");
                weather_additional_cost_measure = KnUtil.getDataRowInt32(dr, "weather_additional_cost_measure");
                weather_additional_company_support_amount = KnUtil.getDataRowInt32(dr, "weather_additional_company_support_amount");
            }
            catch ( System.Exception e ) {
                // The error is reported through AppCore and then dropped, so a Load that called
                // this still returns true.
                AppCore.detectException(e.Message);
            }
        }

        public ObjProcedureResult SaveCompanyDeliveryAdditionalCostByDayToDB(int companyId) {
            // Starts with the constructor values (0, 0, ""). The caller receives exactly these if
            // building the parameters or the call throws.
            var saveResult = new ObjProcedureResult(0, 0, "");

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                // The owner id goes first. The next twenty entries follow the field list in its
                // declared order.
                param.Add("@_company_id", companyId);
                param.Add("@_monday_additional_cost", monday_additional_cost);
                param.Add("@_monday_additional_cost_measure", monday_additional_cost_measure);
                param.Add("@_tuesday_additional_cost", tuesday_additional_cost);
                param.Add("@_tuesday_additional_cost_measure", tuesday_additional_cost_measure);
                param.Add("@_wednesday_additional_cost", wednesday_additional_cost);
                param.Add("@_wednesday_additional_cost_measure", wednesday_additional_cost_measure);
                param.Add("@_thursday_additional_cost", thursday_additional_cost);
                param.Add("@_thursday_additional_cost_measure", thursday_additional_cost_measure);
                param.Add("@_friday_additional_cost", friday_additional_cost);
                param.Add("@_friday_additional_cost_measure", friday_additional_cost_measure);
                param.Add("@_saturday_additional_cost", saturday_additional_cost);
                param.Add("@_saturday_additional_cost_measure", saturday_additional_cost_measure);
                param.Add("@_sunday_additional_cost", sunday_additional_cost);
                param.Add("@_sunday_additional_cost_measure", sunday_additional_cost_measure);
                param.Add("@_holiday_additional_cost", holiday_additional_cost);
                param.Add("@_holiday_additional_cost_measure", holiday_additional_cost_measure);
                param.Add("@_additional_company_support_amount", additional_company_support_amount);
                param.Add("@_weather_additional_cost", weather_additional_cost);
                param.Add("@_weather_additional_cost_measure", weather_additional_cost_measure);
                param.Add("@_weather_additional_company_support_amount", weather_additional_company_support_amount);

                // The third argument is true in every DbConnect call in these files.
                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryAdditionalCostByDay_ObjSave4, true);
                // The procedure's answer reaches the caller only through setResult. This method
                // never reads the table itself.
                saveResult.setResult(dt);
            }
            catch (System.Exception e) {
                // The error is reported and dropped, and the method still returns saveResult
                // instead of throwing.
                AppCore.detectException(e.Message);
            }

            return saveResult;
        }

        /// <summary>
        /// companyId defaults to 0, and that value is sent to the procedure as is. Returns true
        /// whenever the call completes, with or without a row, and false only when an exception
        /// reaches this catch.
        /// </summary>
        public bool LoadCompanyDeliveryAdditionalCostByDayFromDB(int companyId = 0) {
            // This must run before the query. SetObj(DataRow) writes only the fields it manages to
            // read, so any field it skips stays at 0 rather than at the previous owner's value.
            InitObj();

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", companyId);

                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryAdditionalCostByDay_ObjLoad, true);
                // Only the first row is read; any further rows are ignored.
                if (dt != null && 0 < dt.Rows.Count) {
                    // Once the count check has passed, dt.Rows[0] is a real row, so SetObj's null
                    // guard does not fire on this path.
                    SetObj(dt.Rows[0]);
                }
            }
            catch (System.Exception e) {
                AppCore.detectException(e.Message);
                // A false result means the procedure call threw. The fields stay at the zeros
                // InitObj set.
                return false;
            }

            return true;
        }

        public ObjProcedureResult SaveShopDeliveryAdditionalCostByDayToDb(int shopId) {
            var saveResult = new ObjProcedureResult(0, 0, "");

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_shop_id", shopId);
                param.Add("@_monday_additional_cost", monday_additional_cost);
                param.Add("@_monday_additional_cost_measure", monday_additional_cost_measure);
                param.Add("@_tuesday_additional_cost", tuesday_additional_cost);
                param.Add("@_tuesday_additional_cost_measure", tuesday_additional_cost_measure);
                param.Add("@_wednesday_additional_cost", wednesday_additional_cost);
                param.Add("@_wednesday_additional_cost_measure", wednesday_additional_cost_measure);
                param.Add("@_thursday_additional_cost", thursday_additional_cost);
                param.Add("@_thursday_additional_cost_measure", thursday_additional_cost_measure);
                param.Add("@_friday_additional_cost", friday_additional_cost);
                param.Add("@_friday_additional_cost_measure", friday_additional_cost_measure);
                param.Add("@_saturday_additional_cost", saturday_additional_cost);
                param.Add("@_saturday_additional_cost_measure", saturday_additional_cost_measure);
                param.Add("@_sunday_additional_cost", sunday_additional_cost);
                param.Add("@_sunday_additional_cost_measure", sunday_additional_cost_measure);
                param.Add("@_holiday_additional_cost", holiday_additional_cost);
                param.Add("@_holiday_additional_cost_measure", holiday_additional_cost_measure);
                param.Add("@_additional_company_support_amount", additional_company_support_amount);
                param.Add("@_weather_additional_cost", weather_additional_cost);
                param.Add("@_weather_additional_cost_measure", weather_additional_cost_measure);
                param.Add("@_weather_additional_company_support_amount", weather_additional_company_support_amount);

                // Only the procedure name and the id parameter differ from the company save. The
                // twenty field entries are the same.
                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_ShopDeliveryAdditionalCostByDay_ObjSave4, true);
                saveResult.setResult(dt);
            }
            catch (System.Exception e) {
                AppCore.detectException(e.Message);
            }

            return saveResult;
        }

        /// <summary>
        /// The shop counterpart of the company load, with the same reset-then-read order and the
        /// same meaning for true and false.
        /// </summary>
        public bool LoadShopDeliveryAdditionalCostByDayFromDb(int shopId = 0) {
            InitObj();

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_shop_id", shopId);

                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_ShopDeliveryAdditionalCostByDay_ObjLoad, true);
                // As in the company load, a missing or empty table still returns true, with all
                // fields at 0.
                if (dt != null && 0 < dt.Rows.Count) {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (System.Exception e) {
                AppCore.detectException(e.Message);
                return false;
            }

            return true;
        }

        public ObjProcedureResult SaveShopManagementDeliveryAdditionalCostByDayToDb(int groupId) {
            var saveResult = new ObjProcedureResult(0, 0, "");

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_group_id", groupId);
                param.Add("@_monday_additional_cost", monday_additional_cost);
                param.Add("@_monday_additional_cost_measure", monday_additional_cost_measure);
                param.Add("@_tuesday_additional_cost", tuesday_additional_cost);
                param.Add("@_tuesday_additional_cost_measure", tuesday_additional_cost_measure);
                param.Add("@_wednesday_additional_cost", wednesday_additional_cost);
                param.Add("@_wednesday_additional_cost_measure", wednesday_additional_cost_measure);
                param.Add("@_thursday_additional_cost", thursday_additional_cost);
                param.Add("@_thursday_additional_cost_measure", thursday_additional_cost_measure);
                param.Add("@_friday_additional_cost", friday_additional_cost);
                param.Add("@_friday_additional_cost_measure", friday_additional_cost_measure);
                param.Add("@_saturday_additional_cost", saturday_additional_cost);
                param.Add("@_saturday_additional_cost_measure", saturday_additional_cost_measure);
                param.Add("@_sunday_additional_cost", sunday_additional_cost);
                param.Add("@_sunday_additional_cost_measure", sunday_additional_cost_measure);
                param.Add("@_holiday_additional_cost", holiday_additional_cost);
                param.Add("@_holiday_additional_cost_measure", holiday_additional_cost_measure);
                param.Add("@_additional_company_support_amount", additional_company_support_amount);
                param.Add("@_weather_additional_cost", weather_additional_cost);
                param.Add("@_weather_additional_cost_measure", weather_additional_cost_measure);
                param.Add("@_weather_additional_company_support_amount", weather_additional_company_support_amount);

                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjSave4, true);
                saveResult.setResult(dt);
            }
            catch (System.Exception e) {
                AppCore.detectException(e.Message);
            }

            return saveResult;
        }

        /// <summary>
        /// The group counterpart of the load. groupId defaults to 0, as the id does in the other
        /// loads.
        /// </summary>
        public bool LoadShopManagementGroupDeliveryAdditionalCostByDayFromDb(int groupId = 0) {
            InitObj();

            try {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_group_id", groupId);

                System.Data.DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjLoad, true);
                if (dt != null && 0 < dt.Rows.Count) {
                    SetObj(dt.Rows[0]);
                }
            }
            catch (System.Exception e) {
                // As in the other loads, the fields are left at 0 when this returns false.
                AppCore.detectException(e.Message);
                return false;
            }

            return true;
        }
    }
}
