/*
 * Holds the location data of one order. It has a departure side and an arrival side, each with
 * three levels of region code and name, map coordinates, a place name, an address and a memo, plus
 * the recipient's name, phone number and memo. The departure side also carries two address strings
 * that the arrival side lacks. Data moves between fields, DataTable rows and query results by
 * column name, so makeTableSchema, setTableData and setObj(DataRow) must keep the same 28 names.
 * loadFromDB resets the object, runs the location procedure for one order and copies the first row
 * in through setObj. Errors go to KnLog rather than AppCore.detectException, and no method here
 * writes location data back to the database.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderLocate
    {
        // -----------------------------------------------------------
        // 멤버변수
        // -----------------------------------------------------------
        public long m_order_id;

        /// <summary>
        /// The departure region is split into three levels, each held as both a code and a display
        /// name. setObj copies codes and names independently, so nothing here keeps a code and its
        /// name in agreement.
        /// </summary>
        public string m_dpt_lev0_locate_code;  // 발송지 시도 코드
        public string m_dpt_lev1_locate_code;  // 발송지 구군 코드
        public string m_dpt_lev2_locate_code;  // 발송지 동 코드
        public string m_dpt_lev0_locate_name;  // 발송지 시도 명칭
        public string m_dpt_lev1_locate_name;  // 발송지 구군 명칭
        public string m_dpt_lev2_locate_name;  // 발송지 동 명칭
        /// <summary>
        /// Coordinates are doubles that initObj sets to 0, so an order with no loaded location
        /// shows 0,0.
        /// </summary>
        public double m_dpt_locate_crypt_x;    // 발송지 지도 X좌표
        public double m_dpt_locate_crypt_y;    // 발송지 지도 Y좌표
        public string m_dpt_locate_name;       // 발송지명(건물명 명칭)
        public string m_dpt_locate_address;    // 발송지 상세주소
        /// <summary>
        /// These two address strings exist only on the departure side; the arrival side has just
        /// m_arv_locate_address.
        /// </summary>
        public string m_dpt_locate_pre;        // 지번 주소
        public string m_dpt_locate_tail;       // 도로명 주소
        public string m_dpt_locate_memo;       // 발송지 메모

        /// <summary>
        /// The arrival fields mirror the departure ones in name and order, apart from the two extra
        /// address strings.
        /// </summary>
        public string m_arv_lev0_locate_code;  // 도착지 시도 코드
        public string m_arv_lev1_locate_code;  // 도착지 구군 코드
        public string m_arv_lev2_locate_code;  // 도착지 동 코드
        public string m_arv_lev0_locate_name;  // 도착지 시도 명칭
        public string m_arv_lev1_locate_name;  // 도착지 구군 명칭
        public string m_arv_lev2_locate_name;  // 도착지 동 명칭
        /// <summary>
        /// Same rules as the departure coordinates: doubles, 0 after initObj, parsed from text on
        /// load.
        /// </summary>
        public double m_arv_locate_crypt_x;    // 도착지 지도 X좌표
        public double m_arv_locate_crypt_y;    // 도착지 지도 Y좌표
        public string m_arv_locate_name;       // 도착지명(건물명 명칭)
        public string m_arv_locate_address;    // 도착지 상세주소
        public string m_arv_locate_memo;       // 도착지 메모

        /// <summary>
        /// Recipient details live in the same record as the addresses and are loaded with them by a
        /// single procedure call.
        /// </summary>
        public string m_recv_person_name;     // 수취인 이름
        public string m_recv_person_tel_num;  // 수취인 전화번호
        public string m_recv_person_memo;     // 수취인 기타 정보

        // ==============================================================================================
        // 멤버변수 초기화
        // ==============================================================================================

        public void initObj()
        {
            // Strings reset to empty rather than null, which matches what setObj(DataRow) produces
            // for NULL text columns.
            m_order_id = 0;

            m_dpt_lev0_locate_code = "";  // 발송지 시도 코드
            m_dpt_lev1_locate_code = "";  // 발송지 구군 코드
            m_dpt_lev2_locate_code = "";  // 발송지 동 코드
            m_dpt_lev0_locate_name = "";  // 발송지 시도 명칭
            m_dpt_lev1_locate_name = "";  // 발송지 구군 명칭
            m_dpt_lev2_locate_name = "";  // 발송지 동 명칭
            m_dpt_locate_crypt_x = 0;    // 발송지 지도 X좌표
            m_dpt_locate_crypt_y = 0;    // 발송지 지도 Y좌표
            m_dpt_locate_name = "";       // 발송지명(건물명 명칭)
            m_dpt_locate_address = "";    // 발송지 상세주소
            m_dpt_locate_pre = "";        // 지번 주소
            m_dpt_locate_tail = "";       // 도로명 주소
            m_dpt_locate_memo = "";       // 발송지 메모
            m_arv_lev0_locate_code = "";  // 도착지 시도 코드
            m_arv_lev1_locate_code = "";  // 도착지 구군 코드
            m_arv_lev2_locate_code = "";  // 도착지 동 코드
            m_arv_lev0_locate_name = "";  // 도착지 시도 명칭
            m_arv_lev1_locate_name = "";  // 도착지 구군 명칭
            m_arv_lev2_locate_name = "";  // 도착지 동 명칭
            m_arv_locate_crypt_x = 0;    // 도착지 지도 X좌표
            m_arv_locate_crypt_y = 0;    // 도착지 지도 Y좌표
            m_arv_locate_name = "";       // 도착지명(건물명 명칭)
            m_arv_locate_address = "";    // 도착지 상세주소
            m_arv_locate_memo = "";       // 도착지 메모
            m_recv_person_name = "";     // 수취인 이름
            m_recv_person_tel_num = "";  // 수취인 전화번호
            m_recv_person_memo = "";     // 수취인 기타 정보

        }

        // ==============================================================================================
        // 테이블 생성                                                                    
        // ==============================================================================================
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // ---------------------------------------------------------------------------------
            // 테이블에 컬럼을 추가한다. 
            // ---------------------------------------------------------------------------------
            _des_table.Columns.Add("order_id", typeof(long));
            // setTableData writes each of these names and setObj(DataRow) reads them back.
            // Renaming a column in only one place makes the DataRow indexer throw for that column.
            _des_table.Columns.Add("dpt_lev0_locate_code", typeof(string));
            _des_table.Columns.Add("dpt_lev1_locate_code", typeof(string));
            _des_table.Columns.Add("dpt_lev2_locate_code", typeof(string));
            _des_table.Columns.Add("dpt_lev0_locate_name", typeof(string));
            _des_table.Columns.Add("dpt_lev1_locate_name", typeof(string));
            _des_table.Columns.Add("dpt_lev2_locate_name", typeof(string));
            // Coordinates get double columns, so the table holds them as numbers rather than text.
            _des_table.Columns.Add("dpt_locate_crypt_x", typeof(double));
            _des_table.Columns.Add("dpt_locate_crypt_y", typeof(double));
            _des_table.Columns.Add("dpt_locate_name", typeof(string));
            _des_table.Columns.Add("dpt_locate_address", typeof(string));
            _des_table.Columns.Add("dpt_locate_pre", typeof(string));
            _des_table.Columns.Add("dpt_locate_tail", typeof(string));
            _des_table.Columns.Add("dpt_locate_memo", typeof(string));
            // The arrival columns follow the departure ones without the two extra address columns,
            // which gives 28 columns in all.
            _des_table.Columns.Add("arv_lev0_locate_code", typeof(string));
            _des_table.Columns.Add("arv_lev1_locate_code", typeof(string));
            _des_table.Columns.Add("arv_lev2_locate_code", typeof(string));
            _des_table.Columns.Add("arv_lev0_locate_name", typeof(string));
            _des_table.Columns.Add("arv_lev1_locate_name", typeof(string));
            _des_table.Columns.Add("arv_lev2_locate_name", typeof(string));
            _des_table.Columns.Add("arv_locate_crypt_x", typeof(double));
            _des_table.Columns.Add("arv_locate_crypt_y", typeof(double));
            _des_table.Columns.Add("arv_locate_name", typeof(string));
            _des_table.Columns.Add("arv_locate_address", typeof(string));
            _des_table.Columns.Add("arv_locate_memo", typeof(string));
            _des_table.Columns.Add("recv_person_name", typeof(string));
            _des_table.Columns.Add("recv_person_tel_num", typeof(string));
            _des_table.Columns.Add("recv_person_memo", typeof(string));
        }

        // ==============================================================================================
        // 테이블에 인자로 받은 오브젝트를 설정
        // ==============================================================================================
        public static void setTableData(ref DataRow _des_row, ObjOrderLocate _obj_order)
        {
            // Unlike the row writers in the other classes, this one catches errors and only logs
            // them. A failure part way through leaves the earlier columns filled and the later
            // ones at their previous values, and the caller is not told.
            try
            {
                _des_row["order_id"] = _obj_order.m_order_id;
                _des_row["dpt_lev0_locate_code"] = _obj_order.m_dpt_lev0_locate_code;
                _des_row["dpt_lev1_locate_code"] = _obj_order.m_dpt_lev1_locate_code;
                _des_row["dpt_lev2_locate_code"] = _obj_order.m_dpt_lev2_locate_code;
                _des_row["dpt_lev0_locate_name"] = _obj_order.m_dpt_lev0_locate_name;
                _des_row["dpt_lev1_locate_name"] = _obj_order.m_dpt_lev1_locate_name;
                _des_row["dpt_lev2_locate_name"] = _obj_order.m_dpt_lev2_locate_name;
                // Coordinates are boxed as doubles, matching the double columns from
                // makeTableSchema.
                _des_row["dpt_locate_crypt_x"] = _obj_order.m_dpt_locate_crypt_x;
                _des_row["dpt_locate_crypt_y"] = _obj_order.m_dpt_locate_crypt_y;
                _des_row["dpt_locate_name"] = _obj_order.m_dpt_locate_name;
                _des_row["dpt_locate_address"] = _obj_order.m_dpt_locate_address;
                _des_row["dpt_locate_pre"] = _obj_order.m_dpt_locate_pre;
                _des_row["dpt_locate_tail"] = _obj_order.m_dpt_locate_tail;
                _des_row["dpt_locate_memo"] = _obj_order.m_dpt_locate_memo;
                _des_row["arv_lev0_locate_code"] = _obj_order.m_arv_lev0_locate_code;
                _des_row["arv_lev1_locate_code"] = _obj_order.m_arv_lev1_locate_code;
                _des_row["arv_lev2_locate_code"] = _obj_order.m_arv_lev2_locate_code;
                _des_row["arv_lev0_locate_name"] = _obj_order.m_arv_lev0_locate_name;
                _des_row["arv_lev1_locate_name"] = _obj_order.m_arv_lev1_locate_name;
                _des_row["arv_lev2_locate_name"] = _obj_order.m_arv_lev2_locate_name;
                _des_row["arv_locate_crypt_x"] = _obj_order.m_arv_locate_crypt_x;
                _des_row["arv_locate_crypt_y"] = _obj_order.m_arv_locate_crypt_y;
                _des_row["arv_locate_name"] = _obj_order.m_arv_locate_name;
                _des_row["arv_locate_address"] = _obj_order.m_arv_locate_address;
                _des_row["arv_locate_memo"] = _obj_order.m_arv_locate_memo;
                _des_row["recv_person_name"] = _obj_order.m_recv_person_name;
                _des_row["recv_person_tel_num"] = _obj_order.m_recv_person_tel_num;
                _des_row["recv_person_memo"] = _obj_order.m_recv_person_memo;
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        // ==============================================================================================
        // obj to obj 대입                                                                                  
        // ==============================================================================================
        public void setObj(ObjOrderLocate _obj_order)
        {
            // Copies every field in declaration order. A field added to the class must also be
            // added here, or copies will silently miss it.
            m_order_id = _obj_order.m_order_id;

            m_dpt_lev0_locate_code = _obj_order.m_dpt_lev0_locate_code;
            m_dpt_lev1_locate_code = _obj_order.m_dpt_lev1_locate_code;
            m_dpt_lev2_locate_code = _obj_order.m_dpt_lev2_locate_code;
            m_dpt_lev0_locate_name = _obj_order.m_dpt_lev0_locate_name;
            m_dpt_lev1_locate_name = _obj_order.m_dpt_lev1_locate_name;
            m_dpt_lev2_locate_name = _obj_order.m_dpt_lev2_locate_name;
            m_dpt_locate_crypt_x = _obj_order.m_dpt_locate_crypt_x;
            m_dpt_locate_crypt_y = _obj_order.m_dpt_locate_crypt_y;
            m_dpt_locate_name = _obj_order.m_dpt_locate_name;
            m_dpt_locate_address = _obj_order.m_dpt_locate_address;
            m_dpt_locate_pre = _obj_order.m_dpt_locate_pre;
            m_dpt_locate_tail = _obj_order.m_dpt_locate_tail;
            m_dpt_locate_memo = _obj_order.m_dpt_locate_memo;

            m_arv_lev0_locate_code = _obj_order.m_arv_lev0_locate_code;
            m_arv_lev1_locate_code = _obj_order.m_arv_lev1_locate_code;
            m_arv_lev2_locate_code = _obj_order.m_arv_lev2_locate_code;
            m_arv_lev0_locate_name = _obj_order.m_arv_lev0_locate_name;
            m_arv_lev1_locate_name = _obj_order.m_arv_lev1_locate_name;
            m_arv_lev2_locate_name = _obj_order.m_arv_lev2_locate_name;
            m_arv_locate_crypt_x = _obj_order.m_arv_locate_crypt_x;
            m_arv_locate_crypt_y = _obj_order.m_arv_locate_crypt_y;
            m_arv_locate_name = _obj_order.m_arv_locate_name;
            m_arv_locate_address = _obj_order.m_arv_locate_address;
            m_arv_locate_memo = _obj_order.m_arv_locate_memo;

            m_recv_person_name = _obj_order.m_recv_person_name;
            m_recv_person_tel_num = _obj_order.m_recv_person_tel_num;
            m_recv_person_memo = _obj_order.m_recv_person_memo;
        }

        // ==============================================================================================
        // Row에서 데이터를 읽어서 오브젝트로 Set                                                             
        // ==============================================================================================
        public bool setObj(DataRow _dr)
        {
            // A null row returns false without touching any field.
            if (_dr == null)
            {
                return false;
            }

            try
            {
                // Each column's ToString turns DBNull into an empty string, so NULL text columns
                // become empty and NULL numbers reach the KnUtil parsers as empty strings.
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_dpt_lev0_locate_code = _dr["dpt_lev0_locate_code"].ToString();
                m_dpt_lev1_locate_code = _dr["dpt_lev1_locate_code"].ToString();
                m_dpt_lev2_locate_code = _dr["dpt_lev2_locate_code"].ToString();
                m_dpt_lev0_locate_name = _dr["dpt_lev0_locate_name"].ToString();
                m_dpt_lev1_locate_name = _dr["dpt_lev1_locate_name"].ToString();
                m_dpt_lev2_locate_name = _dr["dpt_lev2_locate_name"].ToString();
                // Coordinates are parsed from their string form with KnUtil.parseDouble rather
                // than cast from the column's type.
                m_dpt_locate_crypt_x = KnUtil.parseDouble(_dr["dpt_locate_crypt_x"].ToString());
                m_dpt_locate_crypt_y = KnUtil.parseDouble(_dr["dpt_locate_crypt_y"].ToString());
                m_dpt_locate_name = _dr["dpt_locate_name"].ToString();
                m_dpt_locate_address = _dr["dpt_locate_address"].ToString();
                m_dpt_locate_pre = _dr["dpt_locate_pre"].ToString();
                m_dpt_locate_tail = _dr["dpt_locate_tail"].ToString();
                m_dpt_locate_memo = _dr["dpt_locate_memo"].ToString();

                m_arv_lev0_locate_code = _dr["arv_lev0_locate_code"].ToString();
                m_arv_lev1_locate_code = _dr["arv_lev1_locate_code"].ToString();
                m_arv_lev2_locate_code = _dr["arv_lev2_locate_code"].ToString();
                m_arv_lev0_locate_name = _dr["arv_lev0_locate_name"].ToString();
                m_arv_lev1_locate_name = _dr["arv_lev1_locate_name"].ToString();
                m_arv_lev2_locate_name = _dr["arv_lev2_locate_name"].ToString();
                m_arv_locate_crypt_x = KnUtil.parseDouble(_dr["arv_locate_crypt_x"].ToString());
                m_arv_locate_crypt_y = KnUtil.parseDouble(_dr["arv_locate_crypt_y"].ToString());
                m_arv_locate_name = _dr["arv_locate_name"].ToString();
                m_arv_locate_address = _dr["arv_locate_address"].ToString();
                m_arv_locate_memo = _dr["arv_locate_memo"].ToString();

                // Recipient fields are read last, so a failure in any earlier column leaves them
                // at their previous values.
                m_recv_person_name = _dr["recv_person_name"].ToString();
                m_recv_person_tel_num = _dr["recv_person_tel_num"].ToString();
                m_recv_person_memo = _dr["recv_person_memo"].ToString();
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                // Fields read before the failing column keep their new values, so a false result
                // can still leave the object partly updated.
                return false;
            }

            // True only when all 28 columns were read without an exception.
            return true;
        }

        // ==============================================================================================
        // DB Load
        // ==============================================================================================
        public bool loadFromDB(long _order_id)
        {
            // Reset first, so a call that finds no row leaves blank fields and makes the final
            // check return false.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        // The login key and the order key are the only inputs the procedure
                        // receives.
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_order_id", _order_id);

                        DataTable resultTable = connection.execDatatableProcedure("ccp_Order_ObjLocateGet");

                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
                            // The bool from setObj is ignored; the order id test at the end serves
                            // as the success signal. For example, if order_id is read as 1234 and
                            // a later column fails, the method still returns true, and the
                            // remaining fields keep their initObj values.
                            setObj(resultTable.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
                // True only when a returned row carried a positive order_id. A missing row, a
                // connection that does not open, or an exception before order_id is read all give
                // false.
                return(0 < m_order_id ) ;
        }
    }
}
