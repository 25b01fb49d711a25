/*
 * Holds one driver deduction group, which has an id, an owning company and a name, and moves it
 * between fields, DataTable rows and load, save and delete procedures. The constructor calls
 * initObj, so strings start empty rather than null. Rows are filled through KnUtil helpers.
 * loadFromDB reports success by whether group_id came back positive.
 */
using System;
using System.Linq;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object {
    //
    // 배송기사 구간 그룹핑 정보 ( driver_deduct_group 테이블 ) 에 대한 객체입니다.
    // 필요한 경우 사용자 정의 속성을 추가해서 사용하셔도 됩니다~
    // 
    public class ObjDriverDeductGroup {
        public long group_id;
        public int company_id;
        public string company_name;
        public string group_name;
        public DateTime reg_datetime;

        /// <summary>
        /// Starting from initObj means company_name and group_name are never null on a new
        /// instance.
        /// </summary>
        public ObjDriverDeductGroup() {
            initObj();
        }

        public void initObj() {
            group_id = 0;
            company_id = 0;
            company_name = "";
            group_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Names the five columns that setTableData writes.
        /// </summary>
        public static void makeTableSchema( ref DataTable _des_table ) {
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof( long ) );
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof( int ) );
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof( string ) );
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof( string ) );
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof( DateTime ) );
        }

        /// <summary>
        /// Writes through KnUtil.setDataRowData rather than the row indexer.
        /// </summary>
        public static void setTableData( ref DataRow _des_row, ObjDriverDeductGroup _src_obj ) {
            KnUtil.setDataRowData( _des_row, "group_id", _src_obj.group_id );
            KnUtil.setDataRowData( _des_row, "company_id", _src_obj.company_id );
            KnUtil.setDataRowData( _des_row, "company_name", _src_obj.company_name );
            KnUtil.setDataRowData( _des_row, "group_name", _src_obj.group_name );
            KnUtil.setDataRowData( _des_row, "reg_datetime", _src_obj.reg_datetime );
        }

        public void setObj( ObjDriverDeductGroup _obj ) {
            group_id = _obj.group_id;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            group_name = _obj.group_name;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// A null row leaves fields unchanged. This overload has no try block, so a failing read
        /// reaches the caller.
        /// </summary>
        public void setObj( DataRow _dr ) {
            if( null == _dr ) {
                return;
            }
            group_id = KnUtil.getDataRowInt64( _dr, "group_id" );
            company_id = KnUtil.getDataRowInt32( _dr, "company_id" );
            company_name = KnUtil.getDataRowString( _dr, "company_name" ); ;
            group_name = KnUtil.getDataRowString( _dr, "group_name" ) ;
            reg_datetime = KnUtil.getDataRowDateTime( _dr, "reg_datetime" );
        }

        /// <summary>
        /// Only the login key and group_id are sent, so group_id must be set before this is called.
        /// </summary>
        public ObjProcedureResult deleteToDB() {
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_group_id", group_id );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_DriverDeductGroup_ObjDel" );
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( Exception ex ) {
                AppCore.detectException( ex.Message, false, false);
            }
            return ret_result;
        }

        /// <summary>
        /// Sends group_id, company_id and group_name; company_name and reg_datetime are not
        /// written.
        /// </summary>
        public ObjProcedureResult saveToDB() {
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_group_id", group_id );
                        dbcon.addParameter("@_company_id", company_id );
                        dbcon.addParameter("@_group_name", group_name );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_DriverDeductGroup_ObjSave" );
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( Exception ex ) {
                AppCore.detectException( ex.Message, false, false);
            }
            return ret_result;
        }
        /// <summary>
        /// initObj runs before the id check, so an id of zero or less clears the object and returns
        /// false without opening a connection.
        /// </summary>
        public bool loadFromDB( long _obj_id ) {
            initObj();
            if( 0 >= _obj_id ) {
                return false;
            }
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {

                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_group_id", _obj_id );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_DriverDeductGroup_ObjLoad" );
                        if( null != db_res_table && 0 < db_res_table.Rows.Count ) {
                            setObj( db_res_table.Rows[0] );
                        }
                    }
                }
            }
            catch( Exception ex ) {
                AppCore.detectException( ex.Message, false, false);
            }
            // Returns true only when the first returned row carried a positive group_id. For an
            // empty result it stays 0 from initObj and this returns false.
            return 0 < group_id;
        }
    }
}
