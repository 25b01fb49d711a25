/**
 * Class : ObjOrderLocationRoute
 * 
 * Description 
 * 주문 경유지 정보 객체
 */

using System;
using System.Data;

using Lanlabex.Utility;
using System.Data.SqlClient;
using Callalio.PcLibrary;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System.Web;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Holds one route stop of an order: departure and arrival points, product and payment details,
    /// recipient and delivery-driver data, and a local deletion mark. Objects move between DataRow
    /// form (setObj, setTableData) and the stored procedures (addOrderLocationRouteToDB,
    /// delOrderLocationRouteFromDB), and the list class decides which of the two DB calls each stop
    /// gets.
    /// </summary>
    public class ObjOrderLocationRoute
    {
        public Int64 order_id                             ; // 주문 ID
        public Int64 route_id                             ; // 주문에 대한 경유지의 ID
        public int   route_seq                            ; // 주문에 대한 장소의 순서
        public int   route_type_cd                        ; // 주문이 산동타입일경우(SDT) 출발지0, 경유지1, 도착지2 외 운송타입이 아닌경우엔 도착은 2, 위탁은 3
        public int   route_state_cd                       ; // 주문 배달상태 코드(차후 상차시간 하차시가누 적용될 경우 0-대기, 9완료로 2차 구분될예정, 경유지 자동완료 적용을 위해서 추가됨
        public int   route_info_flag                      ; // 주문의 경유지내역의 정보 미등록, 지도에서만, 검색 에서 주소와 핸드폰은 자동 OR, 수동으로만, 지도에서만 = 4
        public double route_dpt_locate_crypt_x            ; // 출발좌표 Coordinate X
        public double route_dpt_locate_crypt_y            ; // 출발좌표 Coordinate Y
        public string route_dpt_locate_name               ; // 출발장소명
        public string route_dpt_locate_address            ; // 출발주소
        public string route_dpt_locate_alternative_address; // 출발 대체주소
        public double route_arv_locate_crypt_x            ; // 도착좌표 Coordinate X
        public double route_arv_locate_crypt_y            ; // 도착좌표 Coordinate Y
        public string route_arv_locate_name               ; // 도착장소명
        public string route_arv_locate_address            ; // 도착지 주소
        public string route_arv_locate_alternative_address; // 도착지 대체 주소
        public string route_arv_locate_memo               ; // 도착지 방문지침 (주문 생성 및 기사에게 전달된 배송시 출력됨  현재 입력되는 문장에 배송 아래에 표시됨)
        public string route_product_name                  ; // 상품 명
        public int   route_product_cost                   ; // 상품 비용
        public int   route_product_pay_type_cd            ; // 비용정산 구분 (신용카드 86, 지급대행 또는 은행송금 87 매장정산 70(배달팔이), 예약콜에서 사용할 경우 기사앱-실시간관제에서 매장비용은 표시 안함 예약비용 표시할 경우 현재 50은 선불, 51 은 착불
        public int   route_product_qty                    ; // 상품 수량
        public string route_recv_person_name              ; // 도착지 수령인 이름
        public string route_recv_person_tel_num           ; // 도착지 수령인 전화번호는 현재 0100000 형식으로 저장됨
        public string route_recv_person_memo              ; // 도착지 담당자 메세지 (주문 기사앱에서 확인 및 출력됨)
        public int   route_real_driver_id                 ; // 실제운송 기사ID
        public string route_real_driver_name              ; // 실제운송 기사명
        public int   route_real_driver_info               ; // 실제운송 기사등록사항
        public int   route_real_info_flag                 ; // 실제운송 기사등록사항
        public DateTime route_real_date_1                 ; // 실제운송 완료시간(차후 입차시의 상차완료 전송시 적용될 위치)
        public DateTime route_real_date_2                 ;
        public DateTime route_real_date_3                 ;
        
        /// <summary>
        /// Local-only mark set through setRouteDelete; it is never sent to the database, and the
        /// list save uses it to choose between deleting and saving this stop.
        /// </summary>
        bool is_delete                                    ;

        /// <summary>
        /// Runs initObj so every string field starts as "" instead of null and every date as
        /// DateTime.MinValue.
        /// </summary>
        public ObjOrderLocationRoute()
        {
            initObj();
        }
        /// <summary>
        /// Resets every field to zero, "", MinValue or false. setObj(DataRow) calls it first, so
        /// columns that are never read keep these defaults.
        /// </summary>
        public void initObj()
        {
            order_id                              = 0;
            route_id                              = 0;
            route_seq                             = 0;
            route_type_cd                         = 0;
            route_state_cd                        = 0;
            route_info_flag                       = 0;
            route_dpt_locate_crypt_x              = 0;
            route_dpt_locate_crypt_y              = 0;
            route_dpt_locate_name                 = "";
            route_dpt_locate_address              = "";
            route_dpt_locate_alternative_address  = "";
            route_arv_locate_crypt_x              = 0;
            route_arv_locate_crypt_y              = 0;
            route_arv_locate_name                 = "";
            route_arv_locate_address              = "";
            route_arv_locate_alternative_address  = "";
            route_arv_locate_memo                 = ""; 
            route_product_name                    = "";
            route_product_cost                    = 0;
            route_product_pay_type_cd             = 0;
            route_product_qty                     = 0;
            route_recv_person_name                = "";
            route_recv_person_tel_num             = "";
            route_recv_person_memo                = "";
            route_real_driver_id                  = 0;
            route_real_driver_name                = "";
            route_real_driver_info                = 0;
            route_real_info_flag                  = 0;
            // DateTime.MinValue acts as the "no time recorded" value for all three real-date
            // fields, in place of a nullable type.
            route_real_date_1                     = DateTime.MinValue;
            route_real_date_2                     = DateTime.MinValue;
            route_real_date_3                     = DateTime.MinValue;

            // Clearing the mark here means a reused object loaded from a row is never treated as
            // deleted.
            is_delete                             = false;
        }

        /// <summary>
        /// Only sets the mark. The database row is removed later, when
        /// ObjOrderLocationRouteList.saveOrderLocationRouteListToDB sees the mark and this stop has
        /// a positive route_id.
        /// </summary>
        public void setRouteDelete(bool _is_delete)
        {
            is_delete = _is_delete;
        }

        public bool isRouteDeleted()
        {
            return is_delete;
        }

        /// <summary>
        /// Returns "" when the arrival point can be saved, otherwise the first failing check's
        /// message. Coordinates are checked before the address, so a stop missing both gets only
        /// the coordinate message.
        /// </summary>
        public string getVailDataMessage()
        {
            // Either coordinate exactly 0 fails. For example, x = 127.0 and y = 0 returns the
            // coordinate message even if the address is filled. Departure coordinates are not
            // checked.
            if (0 == route_arv_locate_crypt_x || 0 == route_arv_locate_crypt_y)
            {
                return "도착지의 좌표가 없습니다. 위치 검색 후 선택하여 추가해 주십시오.";
            }
            // Reached only when both arrival coordinates are non-zero. It relies on the field
            // holding "" rather than null, as initObj and the KnUtil string readers set it.
            if (route_arv_locate_address.Length == 0)
            {
                return "도착지의 주소가 없습니다. 위치 검색 후 선택하여 추가해 주십시오.";
            }
            // Callers can treat an empty result as valid and show any other result to the user.
            return "";
        }

        /// <summary>
        /// Passes every column that setTableData writes to KnUtil.insureTableColumn on the caller's
        /// table, with the same CLR types as the fields. Each column must exist before setTableData
        /// indexes the row by name.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "order_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "route_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "route_seq", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_state_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_info_flag", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_dpt_locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "route_dpt_locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "route_dpt_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_dpt_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_dpt_locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_arv_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_product_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_product_cost", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_product_pay_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_product_qty", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_recv_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_recv_person_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_recv_person_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_real_driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_real_driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "route_real_driver_info", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_real_info_flag", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "route_real_date_1", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "route_real_date_2", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "route_real_date_3", typeof(DateTime));
            // "distance" has no matching field, and setTableData never writes it, so it keeps
            // whatever value the caller or the row default gives it.
            KnUtil.insureTableColumn(ref _des_table, "distance", typeof(Int32));
            // Typed as object so a row can carry the live ObjOrderLocationRoute instance next to
            // its display columns.
            KnUtil.insureTableColumn(ref _des_table, "order_location_route_obj", typeof(object));
        }

        /// <summary>
        /// Copies each field into the same-named column of the row. The row's table must already
        /// have the columns from makeTableSchema, or the indexer throws on the first missing name.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjOrderLocationRoute _src_obj)
        {
            _des_row["order_id"]                             = _src_obj.order_id                             ;
            _des_row["route_id"]                             = _src_obj.route_id                             ;
            _des_row["route_seq"]                            = _src_obj.route_seq                            ;
            _des_row["route_type_cd"]                        = _src_obj.route_type_cd                           ;
            _des_row["route_state_cd"]                       = _src_obj.route_state_cd                       ;
            _des_row["route_info_flag"]                      = _src_obj.route_info_flag                      ;
            _des_row["route_dpt_locate_crypt_x"]             = _src_obj.route_dpt_locate_crypt_x             ;
            _des_row["route_dpt_locate_crypt_y"]             = _src_obj.route_dpt_locate_crypt_y             ;
            _des_row["route_dpt_locate_name"]                = _src_obj.route_dpt_locate_name                ;
            _des_row["route_dpt_locate_address"]             = _src_obj.route_dpt_locate_address             ;
            _des_row["route_dpt_locate_alternative_address"] = _src_obj.route_dpt_locate_alternative_address ;
            _des_row["route_arv_locate_crypt_x"]             = _src_obj.route_arv_locate_crypt_x             ;
            _des_row["route_arv_locate_crypt_y"]             = _src_obj.route_arv_locate_crypt_y             ;
            _des_row["route_arv_locate_name"]                = _src_obj.route_arv_locate_name                ;
            _des_row["route_arv_locate_address"]             = _src_obj.route_arv_locate_address             ;
            _des_row["route_arv_locate_alternative_address"] = _src_obj.route_arv_locate_alternative_address ;
            _des_row["route_arv_locate_memo"]                = _src_obj.route_arv_locate_memo                ; 
            _des_row["route_product_name"]                   = _src_obj.route_product_name                   ;
            _des_row["route_product_cost"]                   = _src_obj.route_product_cost                   ;
            _des_row["route_product_pay_type_cd"]            = _src_obj.route_product_pay_type_cd            ;
            _des_row["route_product_qty"]                    = _src_obj.route_product_qty                    ;
            _des_row["route_recv_person_name"]               = _src_obj.route_recv_person_name               ;
            _des_row["route_recv_person_tel_num"]            = _src_obj.route_recv_person_tel_num            ;
            _des_row["route_recv_person_memo"]               = _src_obj.route_recv_person_memo               ;
            _des_row["route_real_driver_id"]                 = _src_obj.route_real_driver_id                 ;
            _des_row["route_real_driver_name"]               = _src_obj.route_real_driver_name               ;
            _des_row["route_real_driver_info"]               = _src_obj.route_real_driver_info               ;
            _des_row["route_real_info_flag"]                 = _src_obj.route_real_info_flag                 ;
            _des_row["route_real_date_1"]                    = _src_obj.route_real_date_1                    ;
            _des_row["route_real_date_2"]                    = _src_obj.route_real_date_2                    ;
            _des_row["route_real_date_3"]                    = _src_obj.route_real_date_3                    ;
            // Stores the object reference itself, so code that reads this column back and edits
            // the object changes the same instance held by the list.
            _des_row["order_location_route_obj"]             = _src_obj;
        }

        /// <summary>
        /// Field-by-field copy from another stop. is_delete is not copied, so this object keeps its
        /// own deletion mark. Strings are reference types and immutable, so sharing them is
        /// harmless.
        /// </summary>
        public void setObj(ObjOrderLocationRoute _obj)
        {
            order_id                              = _obj.order_id                            ;
            route_id                              = _obj.route_id                            ;
            route_seq                             = _obj.route_seq                           ;
            route_type_cd                         = _obj.route_type_cd                          ;
            route_state_cd                        = _obj.route_state_cd                      ;
            route_info_flag                       = _obj.route_info_flag                     ;
            route_dpt_locate_crypt_x              = _obj.route_dpt_locate_crypt_x            ;
            route_dpt_locate_crypt_y              = _obj.route_dpt_locate_crypt_y            ;
            route_dpt_locate_name                 = _obj.route_dpt_locate_name               ;
            route_dpt_locate_address              = _obj.route_dpt_locate_address            ;
            route_dpt_locate_alternative_address  = _obj.route_dpt_locate_alternative_address;
            route_arv_locate_crypt_x              = _obj.route_arv_locate_crypt_x            ;
            route_arv_locate_crypt_y              = _obj.route_arv_locate_crypt_y            ;
            route_arv_locate_name                 = _obj.route_arv_locate_name               ;
            route_arv_locate_address              = _obj.route_arv_locate_address            ;
            route_arv_locate_alternative_address  = _obj.route_arv_locate_alternative_address;
            route_arv_locate_memo                 = _obj.route_arv_locate_memo               ;
            route_product_name                    = _obj.route_product_name                  ;
            route_product_cost                    = _obj.route_product_cost                  ;
            route_product_pay_type_cd             = _obj.route_product_pay_type_cd           ;
            route_product_qty                     = _obj.route_product_qty                   ;
            route_recv_person_name                = _obj.route_recv_person_name              ;
            route_recv_person_tel_num             = _obj.route_recv_person_tel_num           ;
            route_recv_person_memo                = _obj.route_recv_person_memo              ;
            route_real_driver_id                  = _obj.route_real_driver_id                ;
            route_real_driver_name                = _obj.route_real_driver_name              ;
            route_real_driver_info                = _obj.route_real_driver_info              ;
            route_real_info_flag                  = _obj.route_real_info_flag                ;
            route_real_date_1                     = _obj.route_real_date_1                   ;
            route_real_date_2                     = _obj.route_real_date_2                   ;
            route_real_date_3                     = _obj.route_real_date_3                   ;
        }

        /// <summary>
        /// Loads the stop from a query row. It resets first, so a null row gives a fully default
        /// object instead of leftovers from a previous load.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            // If the row is null, or reading stops partway through, the fields not yet read
            // already hold their defaults.
            initObj();
            if (null == _dr)
            {
                return;
            }
            // An exception here goes to AppCore.detectException and is not rethrown. Fields read
            // before the failure keep their row values, and the later fields stay at the initObj
            // defaults.
            try
            {
                order_id                             = KnUtil.getDataRowInt64 (_dr, "order_id")                          ;
                route_id                             = KnUtil.getDataRowInt64 (_dr, "route_id")                          ;
                route_seq                            = KnUtil.getDataRowInt32 (_dr, "route_seq")                         ;
                route_type_cd                        = KnUtil.getDataRowInt32 (_dr, "route_type_cd")                         ;
                route_state_cd                       = KnUtil.getDataRowInt32 (_dr, "route_state_cd")                    ;
                route_info_flag                      = KnUtil.getDataRowInt32 (_dr, "route_info_flag")                   ;
                route_dpt_locate_crypt_x             = KnUtil.getDataRowDouble(_dr, "route_dpt_locate_crypt_x")          ;
                route_dpt_locate_crypt_y             = KnUtil.getDataRowDouble(_dr, "route_dpt_locate_crypt_y")          ;
                route_dpt_locate_name                = KnUtil.getDataRowString(_dr, "route_dpt_locate_name")             ;
                route_dpt_locate_address             = KnUtil.getDataRowString(_dr, "route_dpt_locate_address")          ;
                route_dpt_locate_alternative_address = KnUtil.getDataRowString(_dr, "route_dpt_locate_alternative_address");
                route_arv_locate_crypt_x             = KnUtil.getDataRowDouble(_dr, "route_arv_locate_crypt_x")          ;
                route_arv_locate_crypt_y             = KnUtil.getDataRowDouble(_dr, "route_arv_locate_crypt_y")          ;
                route_arv_locate_name                = KnUtil.getDataRowString(_dr, "route_arv_locate_name")             ;
                route_arv_locate_address             = KnUtil.getDataRowString(_dr, "route_arv_locate_address")          ;
                route_arv_locate_alternative_address = KnUtil.getDataRowString(_dr, "route_arv_locate_alternative_address");
                route_arv_locate_memo                = KnUtil.getDataRowString(_dr, "route_arv_locate_memo")             ; 
                route_product_name                   = KnUtil.getDataRowString(_dr, "route_product_name")                ;
                route_product_cost                   = KnUtil.getDataRowInt32 (_dr, "route_product_cost")                ;
                route_product_pay_type_cd            = KnUtil.getDataRowInt32 (_dr, "route_product_pay_type_cd")         ;
                route_product_qty                    = KnUtil.getDataRowInt32 (_dr, "route_product_qty")                 ;
                route_recv_person_name               = KnUtil.getDataRowString(_dr, "route_recv_person_name")            ;
                route_recv_person_tel_num            = KnUtil.getDataRowString(_dr, "route_recv_person_tel_num")         ;
                route_recv_person_memo               = KnUtil.getDataRowString(_dr, "route_recv_person_memo")            ;
                route_real_driver_id                 = KnUtil.getDataRowInt32 (_dr, "route_real_driver_id")              ;
                route_real_driver_name               = KnUtil.getDataRowString(_dr, "route_real_driver_name")            ;
                route_real_driver_info               = KnUtil.getDataRowInt32 (_dr, "route_real_driver_info")            ;
                route_real_info_flag                 = KnUtil.getDataRowInt32 (_dr, "route_real_info_flag")              ;
                route_real_date_1                    = KnUtil.getDataRowDateTime(_dr, "route_real_date_1")               ;
                route_real_date_2                    = KnUtil.getDataRowDateTime(_dr, "route_real_date_2")               ;
                route_real_date_3                    = KnUtil.getDataRowDateTime(_dr, "route_real_date_3")               ;
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends this stop to ccp_OrderLocationRoute_ObjSave under the given order and returns the
        /// procedure's result. Only the planning fields are sent. Driver, info-flag and real-date
        /// fields are not passed, and route_id is not updated from the result here.
        /// </summary>
        public ObjProcedureResult addOrderLocationRouteToDB(Int64 _order_id)
        {
            // Writes the order id into the object before the call, so the in-memory stop matches
            // the order it was saved under, even when the DB call fails.
            order_id = _order_id;
            // The zero result, with empty text, is returned unchanged if the connection does not
            // open or an exception is caught.
            ObjProcedureResult pr = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no parameters are added and the method falls
                    // through to return the default result.
                    if (conn.openDB())
                    {
                        // Every procedure call in these classes sends the logged-in user's login
                        // key as its first parameter.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id"                            , _order_id                            );
                        conn.addParameter("@_route_id"                            , route_id                             );
                        conn.addParameter("@_route_seq"                           , route_seq                            );
                        conn.addParameter("@_route_type_cd"                       , route_type_cd                        );
                        conn.addParameter("@_route_state_cd"                      , route_state_cd                       );
                        conn.addParameter("@_route_info_flag"                     , route_info_flag                      );
                        conn.addParameter("@_route_dpt_locate_crypt_x"            , route_dpt_locate_crypt_x             );
                        conn.addParameter("@_route_dpt_locate_crypt_y"            , route_dpt_locate_crypt_y             );
                        conn.addParameter("@_route_dpt_locate_name"               , route_dpt_locate_name                );
                        conn.addParameter("@_route_dpt_locate_address"            , route_dpt_locate_address             );
                        conn.addParameter("@_route_dpt_locate_alternative_address", route_dpt_locate_alternative_address );
                        conn.addParameter("@_route_arv_locate_crypt_x"            , route_arv_locate_crypt_x             );
                        conn.addParameter("@_route_arv_locate_crypt_y"            , route_arv_locate_crypt_y             );
                        conn.addParameter("@_route_arv_locate_name"               , route_arv_locate_name                );
                        conn.addParameter("@_route_arv_locate_address"            , route_arv_locate_address             );
                        conn.addParameter("@_route_arv_locate_alternative_address", route_arv_locate_alternative_address );
                        conn.addParameter("@_route_arv_locate_memo"               , route_arv_locate_memo                );
                        conn.addParameter("@_route_product_name"                  , route_product_name                   );
                        conn.addParameter("@_route_product_cost"                  , route_product_cost                   );
                        conn.addParameter("@_route_product_pay_type_cd"           , route_product_pay_type_cd            );
                        conn.addParameter("@_route_product_qty"                   , route_product_qty                    );
                        conn.addParameter("@_route_recv_person_name"              , route_recv_person_name               );
                        conn.addParameter("@_route_recv_person_tel_num"           , route_recv_person_tel_num            );
                        conn.addParameter("@_route_recv_person_memo"              , route_recv_person_memo               );
                        // The procedure returns a DataTable, which pr.setResult reads into the
                        // result object.
                        DataTable dtRst = conn.execDatatableProcedure("ccp_OrderLocationRoute_ObjSave");
                        // The bool that setResult returns is not checked here. Callers inspect pr
                        // instead.
                        pr.setResult(dtRst);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and swallowed, so callers never see a throw, only the
                // result object.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return pr;
        }

        /// <summary>
        /// Deletes one stop through ccp_OrderLocationRoute_ObjDel. It uses the ids passed in, not
        /// this object's own fields.
        /// </summary>
        public ObjProcedureResult delOrderLocationRouteFromDB(Int64 _order_id, Int64 _route_id)
        {
            // A zero id means the stop was never stored, so no connection is opened. The caller
            // gets a zero-code result carrying the "not yet registered" message.
            if (0 == _order_id || 0 == _route_id)
            {
                // The list save never reaches this branch, because it calls the method only when
                // route_id is positive.
                return new ObjProcedureResult(0, 0, "아직 미등록된 도착지 입니다.");
            }

            ObjProcedureResult pr = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", _order_id);
                        conn.addParameter("@_route_id", _route_id);
                        // Only the login key and the two ids are sent. The procedure selects the
                        // row from these alone.
                        DataTable dtRst = conn.execDatatableProcedure("ccp_OrderLocationRoute_ObjDel");
                        pr.setResult(dtRst);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return pr;
        }
    } // end of class

    /// <summary>
    /// ObjOrderOperationExtraCost 클래스
    /// 
    /// ##주문 서브 연결 주문데이타
    /// 
    /// </summary>
    public class ObjOrderOperationExtraCost
    {
        /// <summary>
        /// No values are assigned, so the members are numbered 0 to 4 in declaration order,
        /// OVERLOAD = 0 through PICK_UP_AFTER_CANCEL = 4. Reordering them changes the stored codes.
        /// </summary>
        public enum SUB_ORDER_TYPE // sub_order_type
        {
            OVERLOAD,//오버로드
            RE_MOVEMENT,//재배정
            ALLOCATION_AFTER_CANCEL,//배차후취소
            SHOP_ARRIVAL_AFTER_CANCEL,//매장도착후취소
            PICK_UP_AFTER_CANCEL//물품상차후취소
        }

        public Int64 orderId;                   // orderId
        public string orderNum;                 // orderNum
        public Int32 orderBizDate;              // orderBizDate
        public Int64 subOrderId;                // subOrderId
        /// <summary>
        /// Stored as a plain Int32 taken from the SUB_ORDER_TYPE ordinals. For example,
        /// (int)SUB_ORDER_TYPE.RE_MOVEMENT gives 1.
        /// </summary>
        public Int32 subOrderType;              // subOrderType //SUB_ORDER_TYPE
        public Int32 shopId;                    // shopId
        public string shopName;                 // shopName
        public Int32 shopCost;                  // shopCost
        public string userMemo;                 // userMemo
        public string caller;                   // caller
        /// <summary>
        /// Sent by saveToDB but not filled by setObj, so it has to be set in code before saving.
        /// </summary>
        public Int32 isConfirm;                 // isConfirm

        public ObjOrderOperationExtraCost()
        {
            orderId = 0;
            orderNum = "";
            orderBizDate = 0;
            subOrderId = 0;
            subOrderType = 0;
            shopId = 0;
            shopName = "";
            shopCost = 0;
            userMemo = "";
            caller = "";
            isConfirm = 0;
        }

        /// <summary>
        /// Returns false for a null row or when a read throws, and true otherwise. Unlike the route
        /// class, it does not reset fields first, so a failed read leaves a mix of new and earlier
        /// values.
        /// </summary>
        public bool setObj(System.Data.DataRow _dr)
        {
            if (null == _dr)
            {
                return false;
            }
            try
            {
                // Columns are snake_case, while the fields are camelCase. isConfirm has no column
                // read here and keeps its current value.
                orderId = KnUtil.getDataRowInt64(_dr, "order_id");
                orderNum = KnUtil.getDataRowString(_dr, "order_num");
                orderBizDate = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                subOrderId = KnUtil.getDataRowInt64(_dr, "sub_order_id");
                subOrderType = KnUtil.getDataRowInt32(_dr, "sub_order_type");
                shopId = KnUtil.getDataRowInt32(_dr, "shop_id");
                shopName = KnUtil.getDataRowString(_dr, "shop_name");
                shopCost = KnUtil.getDataRowInt32(_dr, "shop_cost");
                userMemo = KnUtil.getDataRowString(_dr, "user_memo");
                caller = KnUtil.getDataRowString(_dr, "caller");
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates or updates the sub-order through ccp_Order_SubObjSave2 and returns the procedure
        /// result. On failure to open, or on an exception, the default zero result comes back, and
        /// the exception goes only to KnLog.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult pr = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // The source order is identified by id together with its business date,
                        // and the sub-order id is not sent, unlike saveLinkToDB.
                        conn.addParameter("@_src_order_id", orderId);
                        conn.addParameter("@_src_order_biz_date", orderBizDate);
                        conn.addParameter("@_sub_order_type", subOrderType);
                        conn.addParameter("@_shop_cost", shopCost);
                        conn.addParameter("@_user_memo", userMemo);
                        // shopCost and isConfirm are sent only by this save, not by saveLinkToDB.
                        conn.addParameter("@_is_confirm", isConfirm);

                        System.Data.DataTable dtRst = conn.execDatatableProcedure("ccp_Order_SubObjSave2");
                        // setResult returns whether the procedure's table parsed as a result.
                        // Either way the same pr object is returned.
                        if (pr.setResult(dtRst))
                        {
                        }
                        else
                        {
                            if (null != conn.getLastError())
                            {
                                conn.getLastError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }

            return pr;
        }

        /// <summary>
        /// Links an existing sub-order to its base order through ccp_Order_SubObjLink. It needs
        /// both subOrderId and orderId set, and it also sends the type, memo and caller.
        /// </summary>
        public ObjProcedureResult saveLinkToDB()
        {
            ObjProcedureResult pr = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Here orderId is sent as the base order, while saveToDB sends the same
                        // field as the source order.
                        conn.addParameter("@_sub_order_id", subOrderId);
                        conn.addParameter("@_base_order_id", orderId);
                        conn.addParameter("@_sub_order_type", subOrderType);
                        conn.addParameter("@_user_memo", userMemo);
                        conn.addParameter("@_caller", caller);

                        // Errors follow the same path as saveToDB: they are logged, and the
                        // default or partly set result is returned.
                        System.Data.DataTable dtRst = conn.execDatatableProcedure("ccp_Order_SubObjLink"); 
                        if (pr.setResult(dtRst))
                        {
                        }
                        else
                        {
                            if (null != conn.getLastError())
                            {
                                conn.getLastError();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }

            return pr;
        }
    }
}
