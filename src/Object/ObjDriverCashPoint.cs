/*
 * Holds one driver cash point entry and moves it between fields, DataTable rows and two stored
 * procedures. makeTableSchema and setTableData build and fill grid rows, and setObj reads a row
 * back or copies another instance. saveToDB sends only the identifying and editable fields.
 * loadFromDB resets the object, reads the first returned row, and reports success by whether nid
 * came back positive.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object {
    //
    // 배송기사 적립금 정보 ( driver_cash_point 테이블 ) 에 대한 객체입니다.
    // 필요한 경우 사용자 정의 속성을 추가해서 사용하셔도 됩니다~
    //
    public class ObjDriverCashPoint {
        /// <summary>
        /// nid is the entry id that loadFromDB uses for its success check.
        /// </summary>
        public long nid;
        public int driver_id;
        public string company_name;
        public string driver_name;
        public string driver_num;
        public int state_cd;
        public int deposit_type_cd;
        public string deposit_type_name;
        /// <summary>
        /// deposit_amount is an int while new_amount is a long, and the columns are typed the same
        /// way.
        /// </summary>
        public int deposit_amount;
        public long new_amount;
        public string memo;
        public string reg_person_name;
        /// <summary>
        /// initObj uses DateTime.MinValue as the unset value.
        /// </summary>
        public DateTime reg_datetime;

        /// <summary>
        /// No constructor calls initObj, so a new instance has null strings until initObj or setObj
        /// runs.
        /// </summary>
        public void initObj() {
            nid = 0;
            driver_id = 0;
            company_name = "";
            driver_num = "";
            driver_name = "";
            state_cd = 0;
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            new_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Adds columns with DataColumnCollection.Add, so calling this twice on the same table
        /// throws DuplicateNameException. Unlike the other two objects, it adds no source_object
        /// column.
        /// </summary>
        public static void makeTableSchema( ref DataTable _des_table ) {
            _des_table.Columns.Add( "nid", typeof( long ) );
            _des_table.Columns.Add( "driver_id", typeof( int ) );
            _des_table.Columns.Add( "company_name", typeof( string ) );
            _des_table.Columns.Add( "driver_num", typeof( string ) );
            _des_table.Columns.Add( "driver_name", typeof( string ) );
            _des_table.Columns.Add( "state_cd", typeof( int ) );
            _des_table.Columns.Add( "deposit_type_cd", typeof( int ) );
            _des_table.Columns.Add( "deposit_type_name", typeof( string ) );
            _des_table.Columns.Add( "deposit_amount", typeof( int ) );
            _des_table.Columns.Add( "new_amount", typeof( long ) );
            _des_table.Columns.Add( "memo", typeof( string ) );
            _des_table.Columns.Add( "reg_person_name", typeof( string ) );
            _des_table.Columns.Add( "reg_datetime", typeof( DateTime ) );
        }

        /// <summary>
        /// Writes each field by column name; the row's table must already have the columns from
        /// makeTableSchema.
        /// </summary>
        public static void setTableData( ref DataRow _des_row, ObjDriverCashPoint _src_obj ) {
            _des_row["nid"] = _src_obj.nid;
            _des_row["driver_id"] = _src_obj.driver_id;
            _des_row["company_name"] = _src_obj.company_name;
            _des_row["driver_num"] = _src_obj.driver_num;
            _des_row["driver_name"] = _src_obj.driver_name;
            _des_row["state_cd"] = _src_obj.state_cd;
            _des_row["deposit_type_cd"] = _src_obj.deposit_type_cd;
            _des_row["deposit_type_name"] = _src_obj.deposit_type_name;
            _des_row["deposit_amount"] = _src_obj.deposit_amount;
            _des_row["new_amount"] = _src_obj.new_amount;
            _des_row["memo"] = _src_obj.memo;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }

        public void setObj( ObjDriverCashPoint _obj ) {
            nid = _obj.nid;
            driver_id = _obj.driver_id;
            company_name = _obj.company_name;
            driver_num = _obj.driver_num;
            driver_name = _obj.driver_name;
            state_cd = _obj.state_cd;
            deposit_type_cd = _obj.deposit_type_cd;
            deposit_type_name = _obj.deposit_type_name;
            deposit_amount = _obj.deposit_amount;
            new_amount = _obj.new_amount;
            memo = _obj.memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// A null row leaves fields unchanged. A failing read is reported and swallowed, leaving
        /// only the fields before it updated.
        /// </summary>
        public void setObj( DataRow _dr ) {
            if( null == _dr ) {
                return;
            }
            try {
                nid = KnUtil.getDataRowInt64( _dr, "nid" );
                driver_id = KnUtil.getDataRowInt32( _dr, "driver_id" );
                company_name = KnUtil.getDataRowString( _dr, "company_name" );
                driver_num = KnUtil.getDataRowString( _dr, "driver_num" );
                driver_name = KnUtil.getDataRowString( _dr, "driver_name" );
                state_cd = KnUtil.getDataRowInt32( _dr, "state_cd" );
                deposit_type_cd = KnUtil.getDataRowInt32( _dr, "deposit_type_cd" );
                deposit_type_name = KnUtil.getDataRowString( _dr, "deposit_type_name" );
                deposit_amount = KnUtil.getDataRowInt32( _dr, "deposit_amount" );
                new_amount = KnUtil.getDataRowInt64( _dr, "new_amount" );
                memo = KnUtil.getDataRowString( _dr, "memo" );
                reg_person_name = KnUtil.getDataRowString( _dr, "reg_person_name" );
                reg_datetime = KnUtil.getDataRowDateTime( _dr, "reg_datetime" );
            }
            catch( Exception ex ) {
                AppCore.detectException( ex.Message, false, false );
            }
        }

        /// <summary>
        /// Sends only nid, driver_id, deposit type, amount and memo. The names, state, new_amount
        /// and registration fields are display data and are not written.
        /// </summary>
        public ObjProcedureResult saveToDB() {
            ObjProcedureResult ret_result = new ObjProcedureResult( 0, 0, "" );
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_nid", nid );
                        dbcon.addParameter("@_driver_id", driver_id );
                        dbcon.addParameter("@_deposit_type_cd", deposit_type_cd );
                        dbcon.addParameter("@_deposit_amount", deposit_amount );
                        dbcon.addParameter("@_memo", memo );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_DriverCashPoint_ObjSave2" );
                        ret_result.setResult( db_res_table );
                    }
                }
            }
            catch( SqlException ex ) {
                AppCore.detectException( ex.Message, false, false);
            }
            return ret_result;
        }
        /// <summary>
        /// initObj runs first, so if the query fails or returns no rows, nid stays 0 and the method
        /// returns false. The id arrives as an int although nid is a long.
        /// </summary>
        public bool loadFromDB( int _obj_id ) {
            initObj();
            try {
                using( ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection() ) {
                    if( dbcon.openDB() ) {

                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey() );
                        dbcon.addParameter("@_nid", _obj_id );
                        DataTable db_res_table = dbcon.execDatatableProcedure( "ccp_DriverCashPoint_ObjLoad" );
                        // When there are several rows, only the first is used.
                        if( null != db_res_table && 0 < db_res_table.Rows.Count ) {
                            setObj( db_res_table.Rows[0] );
                        }
                    }
                }
            }
            catch( SqlException ex ) {
                // Like saveToDB, this catches only SqlException.
                AppCore.detectException( ex.Message, false, false );
            }
            return 0 < nid;
        }
    }
}
