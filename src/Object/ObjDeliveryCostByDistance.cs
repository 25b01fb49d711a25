/*
 * Holds one distance-based delivery fare rule and moves it between plain fields, DataTable rows
 * and stored procedure calls. The rule is keyed by four arrival area codes with a name, a request
 * time window and a distance band, and carries a base cost plus several extra amounts.
 * setTableData writes cells by column name, so the target table needs the columns that
 * makeTableSchema names, and setObj(DataRow) reads those values back. getSaveValidCheckMessage
 * returning null means the band and base cost pass its checks. The three add methods send the same
 * fields and differ only in the owner id and the procedure they call.
 */
using System;

using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object {
    //
    // 거리기준 운송 비용 정보 ( delivery_cost_by_distance 테이블 ) 에 대한 객체입니다.
    // 필요한 경우 사용자 정의 속성을 추가해서 사용하셔도 됩니다~
    //
    public class ObjDeliveryCostByDistance {
        /// <summary>
        /// The four level codes are copied as given through every path; no code here checks how
        /// they relate to each other.
        /// </summary>
        public int arv_locate_level_0_code;
        public int arv_locate_level_1_code;
        public int arv_locate_level_2_code;
        public int arv_locate_level_3_code;
        /// <summary>
        /// Has no default in a new instance: it stays null until initObj, either setObj overload or
        /// a direct assignment sets it.
        /// </summary>
        public string arv_locate_name;
        /// <summary>
        /// The request time window is stored and sent unchanged; getSaveValidCheckMessage does not
        /// check it.
        /// </summary>
        public int req_time_from;
        public int req_time_to;
        /// <summary>
        /// The distance band is the only range that is validated: from must be zero or more and
        /// strictly less than to, and to must not be zero.
        /// </summary>
        public int delivery_distance_from;
        public int delivery_distance_to;
        public int delivery_cost;
        /// <summary>
        /// The unit term, unit add cost, additional cost and support amount are only carried
        /// between row, object and procedure; nothing here computes a fare from them.
        /// </summary>
        public int delivery_unit_distance_term;
        public int delivery_unit_distance_add_cost;
        public int delivery_additional_cost;
        public int additional_company_support_amount;

        /// <summary>
        /// Sets every field to zero, and the name to an empty string. No constructor calls it, so a
        /// caller that wants these values on a new instance calls it explicitly.
        /// </summary>
        public void initObj() {
            arv_locate_level_0_code = 0;
            arv_locate_level_1_code = 0;
            arv_locate_level_2_code = 0;
            arv_locate_level_3_code = 0;
            arv_locate_name = "";
            req_time_from = 0;
            req_time_to = 0;
            delivery_distance_from = 0;
            delivery_distance_to = 0;
            delivery_cost = 0;
            delivery_unit_distance_term = 0;
            delivery_unit_distance_add_cost = 0;
            delivery_additional_cost = 0;
            additional_company_support_amount = 0;
        }

        /// <summary>
        /// Declares one typed column per field plus source_object, whose type object lets a cell
        /// hold the instance itself.
        /// </summary>
        public static void makeTableSchema( ref DataTable _des_table ) {
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string) );
            KnUtil.insureTableColumn(ref _des_table, "req_time_from", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "req_time_to", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_distance_from", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_distance_to", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_cost", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_unit_distance_term", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_unit_distance_add_cost", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "delivery_additional_cost", typeof(int) );
            KnUtil.insureTableColumn(ref _des_table, "additional_company_support_amount", typeof(int) );
            // This column has no matching field; setTableData fills it and setObj(DataRow) never
            // reads it.
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object) );
        }

        /// <summary>
        /// Copies each field into the same-named cell; _src_obj must not be null, and a missing
        /// column makes the DataRow string indexer throw.
        /// </summary>
        public static void setTableData( ref DataRow _des_row, ObjDeliveryCostByDistance _src_obj ) {
            _des_row["arv_locate_level_0_code"] = _src_obj.arv_locate_level_0_code;
            _des_row["arv_locate_level_1_code"] = _src_obj.arv_locate_level_1_code;
            _des_row["arv_locate_level_2_code"] = _src_obj.arv_locate_level_2_code;
            _des_row["arv_locate_level_3_code"] = _src_obj.arv_locate_level_3_code;
            _des_row["arv_locate_name"] = _src_obj.arv_locate_name;
            _des_row["req_time_from"] = _src_obj.req_time_from;
            _des_row["req_time_to"] = _src_obj.req_time_to;
            _des_row["delivery_distance_from"] = _src_obj.delivery_distance_from;
            _des_row["delivery_distance_to"] = _src_obj.delivery_distance_to;
            _des_row["delivery_cost"] = _src_obj.delivery_cost;
            _des_row["delivery_unit_distance_term"] = _src_obj.delivery_unit_distance_term;
            _des_row["delivery_unit_distance_add_cost"] = _src_obj.delivery_unit_distance_add_cost;
            _des_row["delivery_additional_cost"] = _src_obj.delivery_additional_cost;
            _des_row["additional_company_support_amount"] = _src_obj.additional_company_support_amount;
            // The cell keeps a reference to the same instance rather than a copy, so later changes
            // to the object are visible through the row's source_object value.
            _des_row["source_object"] = _src_obj;
        }

        /// <summary>
        /// Returns the first failing rule's message, or null when both checks pass. Example: from
        /// 0, to 10 and cost 3000 returns null; from 0, to 10 and cost 0 fails the cost check; from
        /// 10, to 10 fails the distance check first.
        /// </summary>
        public string getSaveValidCheckMessage() {
            // The distance is rejected when from is negative, when to is zero, or when from is not
            // below to. A negative to with from 0 is also rejected, because 0 >= -5.
            if( 0 > delivery_distance_from || delivery_distance_to == 0 || delivery_distance_from >= delivery_distance_to ) {
                return "적용할 올바른 거리를 입력 해 주십시오";
            }
            // Only a cost of exactly zero is rejected here.
            if( delivery_cost == 0 ) {
                return "적용할 일반요금 값을 입력 해 주십시오";
            }
            return null;
        }

        /// <summary>
        /// Copies every field by assignment, so the two instances share the same name string; _obj
        /// must not be null.
        /// </summary>
        public void setObj( ObjDeliveryCostByDistance _obj ) {
            arv_locate_level_0_code = _obj.arv_locate_level_0_code;
            arv_locate_level_1_code = _obj.arv_locate_level_1_code;
            arv_locate_level_2_code = _obj.arv_locate_level_2_code;
            arv_locate_level_3_code = _obj.arv_locate_level_3_code;
            arv_locate_name = _obj.arv_locate_name;
            req_time_from = _obj.req_time_from;
            req_time_to = _obj.req_time_to;
            delivery_distance_from = _obj.delivery_distance_from;
            delivery_distance_to = _obj.delivery_distance_to;
            delivery_cost = _obj.delivery_cost;
            delivery_unit_distance_term = _obj.delivery_unit_distance_term;
            delivery_unit_distance_add_cost = _obj.delivery_unit_distance_add_cost;
            delivery_additional_cost = _obj.delivery_additional_cost;
            additional_company_support_amount = _obj.additional_company_support_amount;
        }
        /// <summary>
        /// A null row returns immediately and leaves every field as it was. initObj is not called
        /// first, so values from an earlier state remain until each read overwrites them.
        /// </summary>
        public void setObj( DataRow _dr ) {
            if( null == _dr ) {
                return;
            }
            // Reads run in order. If one read throws, the exception is passed to detectException
            // and swallowed, fields read before it keep their new values, and the fields after it
            // keep their old ones.
            try {

                arv_locate_level_0_code = KnUtil.getDataRowInt32( _dr, "arv_locate_level_0_code" );
                arv_locate_level_1_code = KnUtil.getDataRowInt32( _dr, "arv_locate_level_1_code" );
                arv_locate_level_2_code = KnUtil.getDataRowInt32( _dr, "arv_locate_level_2_code" );
                arv_locate_level_3_code = KnUtil.getDataRowInt32( _dr, "arv_locate_level_3_code" );
                arv_locate_name = KnUtil.getDataRowString( _dr, "arv_locate_name" );
                req_time_from = KnUtil.getDataRowInt32( _dr, "req_time_from" );
                req_time_to = KnUtil.getDataRowInt32( _dr, "req_time_to" );
                delivery_distance_from = KnUtil.getDataRowInt32( _dr, "delivery_distance_from" );
                delivery_distance_to = KnUtil.getDataRowInt32( _dr, "delivery_distance_to" );
                delivery_cost = KnUtil.getDataRowInt32( _dr, "delivery_cost" );
                delivery_unit_distance_term = KnUtil.getDataRowInt32( _dr, "delivery_unit_distance_term" );
                delivery_unit_distance_add_cost = KnUtil.getDataRowInt32( _dr, "delivery_unit_distance_add_cost" );
                delivery_additional_cost = KnUtil.getDataRowInt32( _dr, "delivery_additional_cost" );
                additional_company_support_amount = KnUtil.getDataRowInt32( _dr, "additional_company_support_amount" );
            }
            catch( Exception ex ) {
                AppCore.detectException( ex.Message, false, false);
            }
        }
        // 기업에 대한 운송요금조건 정보를 DB에 추가하는 메서드입니다
        // _company_id : 회사 ID
        public ObjProcedureResult addCompanyDeliveryCostByDistanceToDB( int _company_id ) {
            // This empty result is what the caller gets back when the connection does not open or
            // an exception is caught.
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                // The using block disposes the connection on both the normal path and the
                // exception path.
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    // If openDB returns false, no parameters are sent and the default result is
                    // returned.
                    if( dbcon.openDB() ) {
                        // The current login key is sent first with every call, followed by the
                        // owner id and every rule field.
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_company_id", _company_id );
                        dbcon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code );
                        dbcon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code );
                        dbcon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code );
                        dbcon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code );
                        dbcon.addParameter("@_arv_locate_name", arv_locate_name );
                        dbcon.addParameter("@_req_time_from", req_time_from );
                        dbcon.addParameter("@_req_time_to", req_time_to );
                        dbcon.addParameter("@_delivery_distance_from", delivery_distance_from );
                        dbcon.addParameter("@_delivery_distance_to", delivery_distance_to );
                        dbcon.addParameter("@_delivery_cost", delivery_cost );
                        dbcon.addParameter("@_delivery_unit_distance_term", delivery_unit_distance_term );
                        dbcon.addParameter("@_delivery_unit_distance_add_cost", delivery_unit_distance_add_cost );
                        dbcon.addParameter("@_delivery_additional_cost", delivery_additional_cost );
                        dbcon.addParameter("@_additional_company_support_amount", additional_company_support_amount );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_CompanyDeliveryCostByDistance_ObjAdd2" );
                        // The procedure's returned table is handed to setResult, which replaces
                        // the default result for the caller.
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( Exception e ) {
                // Any exception is reported and swallowed, so callers must inspect the returned
                // result, because no exception reaches them.
                AppCore.detectException( e.Message, false, false );
            }
            return ret_result;
        }
        // 가맹점에 대한 운송요금조건 정보를 DB에 추가하는 메서드입니다
        // _shop_id : 가맹점 ID
        public ObjProcedureResult addShopDeliveryCostByDistanceToDB( int _shop_id ) {
            // Follows the same steps as the company version, but sends @_shop_id and calls the
            // shop procedure.
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_shop_id", _shop_id );
                        dbcon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code );
                        dbcon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code );
                        dbcon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code );
                        dbcon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code );
                        dbcon.addParameter("@_arv_locate_name", arv_locate_name );
                        dbcon.addParameter("@_req_time_from", req_time_from );
                        dbcon.addParameter("@_req_time_to", req_time_to );
                        dbcon.addParameter("@_delivery_distance_from", delivery_distance_from );
                        dbcon.addParameter("@_delivery_distance_to", delivery_distance_to );
                        dbcon.addParameter("@_delivery_cost", delivery_cost );
                        dbcon.addParameter("@_delivery_unit_distance_term", delivery_unit_distance_term );
                        dbcon.addParameter("@_delivery_unit_distance_add_cost", delivery_unit_distance_add_cost );
                        dbcon.addParameter("@_delivery_additional_cost", delivery_additional_cost );
                        dbcon.addParameter("@_additional_company_support_amount", additional_company_support_amount );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_ShopDeliveryCostByDistance_ObjAdd2" );
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( Exception e ) {
                AppCore.detectException( e.Message, false, false );
            }
            return ret_result;
        }
        public ObjProcedureResult addShopManagementGroupDeliveryCostByDistanceToDB( int _group_id ) {
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_group_id", _group_id );
                        dbcon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code );
                        dbcon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code );
                        dbcon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code );
                        dbcon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code );
                        dbcon.addParameter("@_arv_locate_name", arv_locate_name );
                        dbcon.addParameter("@_req_time_from", req_time_from );
                        dbcon.addParameter("@_req_time_to", req_time_to );
                        dbcon.addParameter("@_delivery_distance_from", delivery_distance_from );
                        dbcon.addParameter("@_delivery_distance_to", delivery_distance_to );
                        dbcon.addParameter("@_delivery_cost", delivery_cost );
                        dbcon.addParameter("@_delivery_unit_distance_term", delivery_unit_distance_term );
                        dbcon.addParameter("@_delivery_unit_distance_add_cost", delivery_unit_distance_add_cost );
                        dbcon.addParameter("@_delivery_additional_cost", delivery_additional_cost );
                        dbcon.addParameter("@_additional_company_support_amount", additional_company_support_amount );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryCostByDistance_ObjAdd2" );
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( Exception e ) {
                AppCore.detectException( e.Message, false, false );
            }
            return ret_result;
        }
    }
}
