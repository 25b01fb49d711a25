using Lanlabex.Utility;
using Callalio.PcLibrary;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// One record of a customer's past order, used to fill and read a grid row. The public fields,
    /// the column names in makeTableSchema, and the keys in setTableData and setObj(DataRow) must
    /// stay in step. Each column is the field name without the m_ prefix. Adding a field means
    /// changing initObj, makeTableSchema, setTableData and both setObj overloads.
    /// </summary>
    public class ObjOrderCustomerHistory
    {
        public long m_order_id;                               //오더ID
        public int m_order_biz_date;                          //영업일자
        public string m_order_num;                            //실행오더번호
        public int m_order_type;                              //오더 종류
        public int m_order_flag;                              //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
        /// <summary>
        /// state_cd and state_flag use two separate code sets. For example, 1006 in state_cd means
        /// cancelled, but 1 in state_flag means a cancel request. Do not compare one against the
        /// other's values.
        /// </summary>
        public int m_state_cd;                                //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
        public int m_state_flag;                              //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
        public int m_group_id;                                //[회사] 소속 지사 오더 등록 일 경우 지사 ID
        public int m_center_id;                               //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
        public int m_main_id;                                 //관제센터 사용 할 관제센터 회사 ID
        public int m_parent_id;                               //오더를 생성 한 상위 회사ID
        public int m_company_id;                              //업무 대행 세 회사ID
        public string m_company_name;                         //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
        public int m_obtain_company_id;                       //[지사간] 오더를 취득한 상위 회사ID
        public string m_obtain_company_name;                  //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
        /// <summary>
        /// This is a long, like m_order_id. The schema column is Int64 to match, and the DataRow
        /// reader uses parseInt64, so the three must change together.
        /// </summary>
        public long m_bind_order_id;                          //주문 관계 ID (연결 ID)
        public string m_call_num;                             //콜센터 행번 #Deprecated
        public int m_call_flag;                               //콜센터 행번 구분
        public System.DateTime m_call_datetime;               //전화 접수 시간
        public string m_product_code;                         //상품 코드
        public string m_product_group_code;                   //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
        public string m_product_name;                         //상품 명
        public string m_product_memo;                         //상품 설명
        public int m_customer_id;                             //주문 고객 ID
        public string m_customer_name;                        //주문자 명
        public int m_customer_count;                          //거래 횟수
        public int m_customer_type;                           //주문자 업태 (0:개인, 1:업체, 2:지사)
        public int m_customer_biz_person_id;                  //주문자 담당자 고유번호
        public int m_customer_request_option;                 //고객 요청 옵션 카고 포인트 사용여부 등등
        public int m_customer_request_option_flag;            //고객 요청 옵션 선택 상태 ( 0:None, 1:Pts ... )
        /// <summary>
        /// The reserved date and time are kept as plain ints, not DateTime, and the grid column is
        /// Int32 as well.
        /// </summary>
        public int m_customer_request_date;                   //고객 요청 예약일자
        public int m_customer_request_time;                   //고객 요청 예약시간
        public string m_customer_request_memo;                //고객 특별 요청사항
        public int m_customer_cost;                           //주문자 운임 금액
        public int m_customer_additional_cost;                //주문자 추가요금 금액
        public string m_customer_additional_cost_memo;        //주문자 추가요금 설명
        public int m_customer_additional_cost_flag;           //주문자 추가요금 성격
        public int m_customer_pay_type_cd;                    //주문자 운임 정산 유형
        public string m_customer_pay_type_memo;               //주문자 운임 정산 메모
        public int m_customer_pay_step;                       //주문자 운임 정산 차수
        public int m_customer_pay_money;                      //주문자가 결제한 금액
        public int m_customer_use_point;                      //주문자가 사용한 포인트
        public int m_obtain_company_cost;                     //[지사간] 지사 운임 비용
        public int m_obtain_company_pay_type;                 //[지사간] 지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
        public int m_obtain_company_pay_step;                 //[지사간] 지사 정산 차수
        public int m_obtain_company_pay_money;                //[지사간] 상위 지사 운임 금액
        public string m_arv_lev0_locate_code;                 //상품을 받을 도착지 코드(시/도)
        public string m_arv_lev1_locate_code;                 //상품을 받을 도착지 코드(시/군/구)
        public string m_arv_lev2_locate_code;                 //상품을 받을 도착지 코드(읍면동)
        public double m_arv_locate_crypt_x;                   //상품을 받을 도착지 X 좌표
        public double m_arv_locate_crypt_y;                   //상품을 받을 도착지 Y 좌표
        public string m_arv_locate_name;                      //상품을 받을 도착지 명
        public string m_arv_locate_address;                   //상품을 받을 도착지 주소
        public string m_arv_locate_memo;                      //상품을 받을 도착지 특이사항
        public string m_recv_person_name;                     //수취인 명
        public string m_recv_person_tel_num;                  //수취인 전화번호
        public string m_recv_person_memo;                     //수취인 메모
        /// <summary>
        /// Timeline times from date_1 to date_7 follow the step order given in each comment.
        /// DateTime.MinValue, set by initObj, marks a step that has not happened.
        /// </summary>
        public System.DateTime m_date_1;                      //날짜1 : 접수시간
        public System.DateTime m_date_2;                      //날짜2 : 배차시간
        public System.DateTime m_date_3;                      //날짜3 : 픽업시간
        public System.DateTime m_date_4;                      //날짜4 : 운송시간
        public System.DateTime m_date_5;                      //날짜5? : 5? 확인시간
        public System.DateTime m_date_6;                      //날짜6 : 배송시간
        public System.DateTime m_date_7;                      //날짜7 : 완료시간
        public string m_reg_user_login_id;                    //등록자
        public string m_cancel_user_login_id;                 //취소자
        public string m_cancel_reason;                        //취소 사유
        public string m_customer_req_message_0;               //고객 특별 요청사항_이전
        public string m_customer_req_message_1;               //고객 특별 요청사항_이후

        #region Initialize
        //--------------------------------------------------------------------------------
        //
        // Purpose	: 초기화	
        //
        //--------------------------------------------------------------------------------
        public void initObj()
        {
            // The reset values are the ones setTableData writes for an empty record. Strings
            // become "" rather than null, so string cells get an empty string instead of DBNull.
            // Dates become DateTime.MinValue, which is written into the DateTime columns as is.
            m_order_id = 0;                                       //오더ID
            m_order_biz_date = 0;                                 //영업일자
            m_order_num = "";                                     //실행오더번호
            m_order_type = 0;                                     //오더 종류            
            m_order_flag = 0;                                     //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
            m_state_cd = 0;                                       //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
            m_state_flag = 0;                                     //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
            m_group_id = 0;                                       //[회사] 소속 지사 오더 등록 일 경우 지사 ID
            m_center_id = 0;                                      //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
            m_main_id = 0;                                        //관제센터 사용 할 관제센터 회사 ID
            m_parent_id = 0;                                      //오더를 생성 한 상위 회사ID
            m_company_id = 0;                                     //업무 대행 세 회사ID
            m_company_name = "";                                   //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
            m_obtain_company_id = 0;                              //[지사간] 오더를 취득한 상위 회사ID
            m_obtain_company_name = "";                           //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
            m_bind_order_id = 0;                                  //주문 관계 ID (연결 ID)
            m_call_num = "";                                      //콜센터 행번 #Deprecated
            m_call_flag = 0;                                      //콜센터 행번 구분
            // DateTime.MinValue stands for "no call time", since DateTime cannot be null.
            m_call_datetime = System.DateTime.MinValue;           //전화 접수 시간
            m_product_code = "";                                  //상품 코드
            m_product_group_code = "";                            //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
            m_product_name = "";                                  //상품 명
            m_product_memo = "";                                  //상품 설명
            m_customer_id = 0;                                    //주문 고객 ID
            m_customer_name = "";                                 //주문자 명
            m_customer_count = 0;                                 //거래 횟수
            m_customer_type = 0;                                  //주문자 업태 (0:개인, 1:업체, 2:지사)
            m_customer_biz_person_id = 0;                         //주문자 담당자 고유번호
            m_customer_request_option = 0;                        //고객 요청 옵션 카고 포인트 사용여부 등등
            m_customer_request_option_flag = 0;                   //고객 요청 옵션 선택 상태 ( 0:None, 1:Pts ... )
            m_customer_request_date = 0;                          //고객 요청 예약일자
            m_customer_request_time = 0;                          //고객 요청 예약시간
            m_customer_request_memo = "";                         //고객 특별 요청사항
            m_customer_cost = 0;                                  //주문자 운임 금액
            m_customer_additional_cost = 0;                       //주문자 추가요금 금액
            m_customer_additional_cost_memo = "";                 //주문자 추가요금 설명
            m_customer_additional_cost_flag = 0;                  //주문자 추가요금 성격
            m_customer_pay_type_cd = 0;                           //주문자 운임 정산 유형
            m_customer_pay_type_memo = "";                        //주문자 운임 정산 메모
            m_customer_pay_step = 0;                              //주문자 운임 정산 차수
            m_customer_pay_money = 0;                             //주문자가 결제한 금액
            m_customer_use_point = 0;                             //주문자가 사용한 포인트
            m_obtain_company_cost = 0;                            //[지사간] 지사 운임 비용
            m_obtain_company_pay_type = 0;                        //[지사간] 지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
            m_obtain_company_pay_step = 0;                        //[지사간] 지사 정산 차수
            m_obtain_company_pay_money = 0;                       //[지사간] 상위 지사 운임 금액
            m_arv_lev0_locate_code = "";                          //상품을 받을 도착지 코드(시/도)
            m_arv_lev1_locate_code = "";                          //상품을 받을 도착지 코드(시/군/구)
            m_arv_lev2_locate_code = "";                          //상품을 받을 도착지 코드(읍면동)
            m_arv_locate_crypt_x = 0;                             //상품을 받을 도착지 X 좌표
            m_arv_locate_crypt_y = 0;                             //상품을 받을 도착지 Y 좌표
            m_arv_locate_name = "";                               //상품을 받을 도착지 명
            m_arv_locate_address = "";                            //상품을 받을 도착지 주소
            m_arv_locate_memo = "";                               //상품을 받을 도착지 특이사항
            m_recv_person_name = "";                              //수취인 명
            m_recv_person_tel_num = "";                           //수취인 전화번호
            m_recv_person_memo = "";                              //수취인 메모
            m_date_1 = System.DateTime.MinValue;                   //날짜1 : 접수시간
            m_date_2 = System.DateTime.MinValue;                   //날짜2 : 배차시간
            m_date_3 = System.DateTime.MinValue;                   //날짜3 : 픽업시간
            m_date_4 = System.DateTime.MinValue;                   //날짜4 : 운송시간
            m_date_5 = System.DateTime.MinValue;                   //날짜5? : 5? 확인시간
            m_date_6 = System.DateTime.MinValue;                   //날짜6 : 배송시간
            m_date_7 = System.DateTime.MinValue;                   //날짜7 : 완료시간
            m_reg_user_login_id = "";                             //등록자
            m_cancel_user_login_id = "";                          //취소자
            m_cancel_reason = "";                                 //취소 사유
            m_customer_req_message_0 = "";                        //고객 특별 요청사항_이전
            m_customer_req_message_1 = "";                        //고객 특별 요청사항_이후
        }
        #endregion

        #region Table Schema
        //--------------------------------------------------------------------------------
        //
        // Purpose	: 객체에 대한 테이블 스키마 만들기	
        //
        //--------------------------------------------------------------------------------
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column order and types here set the grid layout. Int32 and Int64 must match the
            // field types, because setTableData stores the boxed field value and DataRow converts
            // it to the column type on assignment.
            _des_table.Columns.Add("order_id", typeof(Int64));                       //오더ID
            _des_table.Columns.Add("order_biz_date", typeof(Int32));                 //영업일자
            _des_table.Columns.Add("order_num", typeof(string));                     //실행오더번호
            _des_table.Columns.Add("order_type", typeof(Int32));                     //오더 종류
            _des_table.Columns.Add("order_flag", typeof(Int32));                     //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
            _des_table.Columns.Add("state_cd", typeof(Int32));                       //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
            _des_table.Columns.Add("state_flag", typeof(Int32));                     //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
            _des_table.Columns.Add("group_id", typeof(Int32));                       //[회사] 소속 지사 오더 등록 일 경우 지사 ID
            _des_table.Columns.Add("center_id", typeof(Int32));                      //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
            _des_table.Columns.Add("main_id", typeof(Int32));                        //관제센터 사용 할 관제센터 회사 ID
            _des_table.Columns.Add("parent_id", typeof(Int32));                      //오더를 생성 한 상위 회사ID
            _des_table.Columns.Add("company_id", typeof(Int32));                     //업무 대행 세 회사ID
            _des_table.Columns.Add("company_name", typeof(string));                     //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
            _des_table.Columns.Add("obtain_company_id", typeof(Int32));              //[지사간] 오더를 취득한 상위 회사ID
            _des_table.Columns.Add("obtain_company_name", typeof(string));           //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
            _des_table.Columns.Add("bind_order_id", typeof(Int64));                  //주문 관계 ID (연결 ID)
            _des_table.Columns.Add("call_num", typeof(string));                      //콜센터 행번 #Deprecated
            _des_table.Columns.Add("call_flag", typeof(Int32));                      //콜센터 행번 구분
            _des_table.Columns.Add("call_datetime", typeof(System.DateTime));        //전화 접수 시간
            // No field backs vtel_num, so setTableData never writes it and the column stays DBNull
            // in every row it fills. setObj(DataRow) never reads it either, so a round trip drops
            // whatever another writer put there.
            _des_table.Columns.Add("vtel_num", typeof(string));
            _des_table.Columns.Add("product_code", typeof(string));                  //상품 코드
            _des_table.Columns.Add("product_group_code", typeof(string));            //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
            _des_table.Columns.Add("product_name", typeof(string));                  //상품 명
            _des_table.Columns.Add("product_memo", typeof(string));                  //상품 설명
            _des_table.Columns.Add("customer_id", typeof(Int32));                    //주문 고객 ID
            _des_table.Columns.Add("customer_name", typeof(string));                 //주문자 명
            _des_table.Columns.Add("customer_count", typeof(Int32));                 //거래 횟수
            _des_table.Columns.Add("customer_type", typeof(Int32));                  //주문자 업태 (0:개인, 1:업체, 2:지사)
            _des_table.Columns.Add("customer_biz_person_id", typeof(Int32));         //주문자 담당자 고유번호
            _des_table.Columns.Add("customer_request_option", typeof(Int32));        //고객 요청 옵션 카고 포인트 사용여부 등등
            _des_table.Columns.Add("customer_request_option_flag", typeof(Int32));   //고객 요청 옵션 선택 상태 ( 0:None, 1:Pts ... )
            _des_table.Columns.Add("customer_request_date", typeof(Int32));          //고객 요청 예약일자
            _des_table.Columns.Add("customer_request_time", typeof(Int32));          //고객 요청 예약시간
            _des_table.Columns.Add("customer_request_memo", typeof(string));         //고객 특별 요청사항
            _des_table.Columns.Add("customer_cost", typeof(Int32));                  //주문자 운임 금액
            _des_table.Columns.Add("customer_additional_cost", typeof(Int32));       //주문자 추가요금 금액
            _des_table.Columns.Add("customer_additional_cost_memo", typeof(string)); //주문자 추가요금 설명
            _des_table.Columns.Add("customer_additional_cost_flag", typeof(Int32));  //주문자 추가요금 성격
            _des_table.Columns.Add("customer_pay_type_cd", typeof(Int32));           //주문자 운임 정산 유형
            _des_table.Columns.Add("customer_pay_type_memo", typeof(string));        //주문자 운임 정산 메모
            _des_table.Columns.Add("customer_pay_step", typeof(Int32));              //주문자 운임 정산 차수
            _des_table.Columns.Add("customer_pay_money", typeof(Int32));             //주문자가 결제한 금액
            _des_table.Columns.Add("customer_use_point", typeof(Int32));             //주문자가 사용한 포인트
            _des_table.Columns.Add("obtain_company_cost", typeof(Int32));            //[지사간] 지사 운임 비용
            _des_table.Columns.Add("obtain_company_pay_type", typeof(Int32));        //[지사간] 지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
            _des_table.Columns.Add("obtain_company_pay_step", typeof(Int32));        //[지사간] 지사 정산 차수
            _des_table.Columns.Add("obtain_company_pay_money", typeof(Int32));       //[지사간] 상위 지사 운임 금액
            _des_table.Columns.Add("arv_lev0_locate_code", typeof(string));          //상품을 받을 도착지 코드(시/도)
            _des_table.Columns.Add("arv_lev1_locate_code", typeof(string));          //상품을 받을 도착지 코드(시/군/구)
            _des_table.Columns.Add("arv_lev2_locate_code", typeof(string));          //상품을 받을 도착지 코드(읍면동)
            _des_table.Columns.Add("arv_locate_crypt_x", typeof(double));            //상품을 받을 도착지 X 좌표
            _des_table.Columns.Add("arv_locate_crypt_y", typeof(double));            //상품을 받을 도착지 Y 좌표
            _des_table.Columns.Add("arv_locate_name", typeof(string));               //상품을 받을 도착지 명
            _des_table.Columns.Add("arv_locate_address", typeof(string));            //상품을 받을 도착지 주소
            _des_table.Columns.Add("arv_locate_memo", typeof(string));               //상품을 받을 도착지 특이사항
            _des_table.Columns.Add("recv_person_name", typeof(string));              //수취인 명
            _des_table.Columns.Add("recv_person_tel_num", typeof(string));           //수취인 전화번호
            _des_table.Columns.Add("recv_person_memo", typeof(string));              //수취인 메모
            // These are real DateTime columns, so an unset time is shown as DateTime.MinValue
            // rather than as an empty cell.
            _des_table.Columns.Add("date_1", typeof(System.DateTime));               //날짜1 : 접수시간
            _des_table.Columns.Add("date_2", typeof(System.DateTime));               //날짜2 : 배차시간
            _des_table.Columns.Add("date_3", typeof(System.DateTime));               //날짜3 : 픽업시간
            _des_table.Columns.Add("date_4", typeof(System.DateTime));               //날짜4 : 운송시간
            _des_table.Columns.Add("date_5", typeof(System.DateTime));               //날짜5? : 5? 확인시간
            _des_table.Columns.Add("date_6", typeof(System.DateTime));               //날짜6 : 배송시간
            _des_table.Columns.Add("date_7", typeof(System.DateTime));               //날짜7 : 완료시간
            _des_table.Columns.Add("reg_user_login_id", typeof(string));             //등록자
            _des_table.Columns.Add("cancel_user_login_id", typeof(string));          //취소자
            _des_table.Columns.Add("cancel_reason", typeof(string));                 //취소 사유
            _des_table.Columns.Add("customer_req_message_0", typeof(string));        //고객 특별 요청사항_이전
            _des_table.Columns.Add("customer_req_message_1", typeof(string));        //고객 특별 요청사항_이후
        }

        /// <summary>
        /// The row must come from a table built by makeTableSchema, because every column is looked
        /// up by name. A missing name throws on that line, the catch logs it, and the columns
        /// written before it keep their new values while the rest keep their old ones. A null
        /// _obj_order throws on the first line, so the row is left untouched. In both cases the
        /// caller is given no sign of failure.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOrderCustomerHistory _obj_order)
        {
            // Only the message is logged and the exception is swallowed, so a partly filled row
            // can look like a successful one.
            try
            {
                _des_row["order_id"] = _obj_order.m_order_id;                                       //오더ID
                _des_row["order_biz_date"] = _obj_order.m_order_biz_date;                           //영업일자
                _des_row["order_num"] = _obj_order.m_order_num;                                     //실행오더번호
                _des_row["order_type"] = _obj_order.m_order_type;                                   //오더 종류
                _des_row["order_flag"] = _obj_order.m_order_flag;                                   //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
                _des_row["state_cd"] = _obj_order.m_state_cd;                                       //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
                _des_row["state_flag"] = _obj_order.m_state_flag;                                   //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
                _des_row["group_id"] = _obj_order.m_group_id;                                       //[회사] 소속 지사 오더 등록 일 경우 지사 ID
                _des_row["center_id"] = _obj_order.m_center_id;                                     //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
                _des_row["main_id"] = _obj_order.m_main_id;                                         //관제센터 사용 할 관제센터 회사 ID
                _des_row["parent_id"] = _obj_order.m_parent_id;                                     //오더를 생성 한 상위 회사ID
                _des_row["company_id"] = _obj_order.m_company_id;                                   //업무 대행 세 회사ID
                _des_row["company_name"] = _obj_order.m_company_name;                               //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
                _des_row["obtain_company_id"] = _obj_order.m_obtain_company_id;                     //[지사간] 오더를 취득한 상위 회사ID
                _des_row["obtain_company_name"] = _obj_order.m_obtain_company_name;                 //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
                _des_row["bind_order_id"] = _obj_order.m_bind_order_id;                             //주문 관계 ID (연결 ID)
                _des_row["call_num"] = _obj_order.m_call_num;                                       //콜센터 행번 #Deprecated
                _des_row["call_flag"] = _obj_order.m_call_flag;                                     //콜센터 행번 구분
                _des_row["call_datetime"] = _obj_order.m_call_datetime;                             //전화 접수 시간
                _des_row["product_code"] = _obj_order.m_product_code;                               //상품 코드
                _des_row["product_group_code"] = _obj_order.m_product_group_code;                   //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
                _des_row["product_name"] = _obj_order.m_product_name;                               //상품 명
                _des_row["product_memo"] = _obj_order.m_product_memo;                               //상품 설명
                _des_row["customer_id"] = _obj_order.m_customer_id;                                 //주문 고객 ID
                _des_row["customer_name"] = _obj_order.m_customer_name;                             //주문자 명
                _des_row["customer_count"] = _obj_order.m_customer_count;                           //거래 횟수
                _des_row["customer_type"] = _obj_order.m_customer_type;                             //주문자 업태 (0:개인, 1:업체, 2:지사)
                _des_row["customer_biz_person_id"] = _obj_order.m_customer_biz_person_id;           //주문자 담당자 고유번호
                _des_row["customer_request_option"] = _obj_order.m_customer_request_option;         //고객 요청 옵션
                _des_row["customer_request_option_flag"] = _obj_order.m_customer_request_option_flag;   //고객 요청 옵션 선택 상태
                _des_row["customer_request_date"] = _obj_order.m_customer_request_date;             //고객 요청 예약일자
                _des_row["customer_request_time"] = _obj_order.m_customer_request_time;             //고객 요청 예약시간
                _des_row["customer_request_memo"] = _obj_order.m_customer_request_memo;             //고객 특별 요청사항
                _des_row["customer_cost"] = _obj_order.m_customer_cost;                             //주문자 운임 금액
                _des_row["customer_additional_cost"] = _obj_order.m_customer_additional_cost;       //주문자 추가요금 금액
                _des_row["customer_additional_cost_memo"] = _obj_order.m_customer_additional_cost_memo;     //주문자 추가요금 설명
                _des_row["customer_additional_cost_flag"] = _obj_order.m_customer_additional_cost_flag;     //주문자 추가요금 성격
                _des_row["customer_pay_type_cd"] = _obj_order.m_customer_pay_type_cd;               //주문자 운임 정산 유형
                _des_row["customer_pay_type_memo"] = _obj_order.m_customer_pay_type_memo;           //주문자 운임 정산 메모
                _des_row["customer_pay_step"] = _obj_order.m_customer_pay_step;                     //주문자 운임 정산 차수
                _des_row["customer_pay_money"] = _obj_order.m_customer_pay_money;                   //주문자가 결제한 금액
                _des_row["customer_use_point"] = _obj_order.m_customer_use_point;                   //주문자가 사용한 포인트
                _des_row["obtain_company_cost"] = _obj_order.m_obtain_company_cost;                 //[지사간] 지사 운임 비용
                _des_row["obtain_company_pay_type"] = _obj_order.m_obtain_company_pay_type;         //[지사간] 지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
                _des_row["obtain_company_pay_step"] = _obj_order.m_obtain_company_pay_step;         //[지사간] 지사 정산 차수
                _des_row["obtain_company_pay_money"] = _obj_order.m_obtain_company_pay_money;       //[지사간] 상위 지사 운임 금액
                _des_row["arv_lev0_locate_code"] = _obj_order.m_arv_lev0_locate_code;             //상품을 받을 도착지 코드(시/도)
                _des_row["arv_lev1_locate_code"] = _obj_order.m_arv_lev1_locate_code;             //상품을 받을 도착지 코드(시/군/구)
                _des_row["arv_lev2_locate_code"] = _obj_order.m_arv_lev2_locate_code;             //상품을 받을 도착지 코드(읍면동)
                _des_row["arv_locate_crypt_x"] = _obj_order.m_arv_locate_crypt_x;                   //상품을 받을 도착지 X 좌표
                _des_row["arv_locate_crypt_y"] = _obj_order.m_arv_locate_crypt_y;                   //상품을 받을 도착지 Y 좌표
                _des_row["arv_locate_name"] = _obj_order.m_arv_locate_name;                         //상품을 받을 도착지 명
                _des_row["arv_locate_address"] = _obj_order.m_arv_locate_address;                   //상품을 받을 도착지 주소
                _des_row["arv_locate_memo"] = _obj_order.m_arv_locate_memo;                         //상품을 받을 도착지 특이사항
                _des_row["recv_person_name"] = _obj_order.m_recv_person_name;                       //수취인 명
                _des_row["recv_person_tel_num"] = _obj_order.m_recv_person_tel_num;                 //수취인 전화번호
                _des_row["recv_person_memo"] = _obj_order.m_recv_person_memo;                       //수취인 메모
                _des_row["date_1"] = _obj_order.m_date_1;                                           //날짜1 : 접수시간
                _des_row["date_2"] = _obj_order.m_date_2;                                           //날짜2 : 배차시간
                _des_row["date_3"] = _obj_order.m_date_3;                                           //날짜3 : 픽업시간
                _des_row["date_4"] = _obj_order.m_date_4;                                           //날짜4 : 운송시간
                _des_row["date_5"] = _obj_order.m_date_5;                                           //날짜5? : 5? 확인시간
                _des_row["date_6"] = _obj_order.m_date_6;                                           //날짜6 : 배송시간
                _des_row["date_7"] = _obj_order.m_date_7;                                           //날짜7 : 완료시간
                _des_row["reg_user_login_id"] = _obj_order.m_reg_user_login_id;                     //등록자
                _des_row["cancel_user_login_id"] = _obj_order.m_cancel_user_login_id;               //취소자
                _des_row["cancel_reason"] = _obj_order.m_cancel_reason;                             //취소 사유
                _des_row["customer_req_message_0"] = _obj_order.m_customer_req_message_0;           //고객 특별 요청사항_이전
                _des_row["customer_req_message_1"] = _obj_order.m_customer_req_message_1;           //고객 특별 요청사항_이후
            }
            catch (System.Exception ex)
            {
                // The caller is not told about the failure. Only the message is kept, without the
                // stack trace.
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        #region Tool
        /// <summary>
        /// Copies every field from _obj_order. A null argument throws NullReferenceException on the
        /// first line before anything is changed, and there is no catch here. Strings are shared
        /// references, which is harmless because strings are immutable. Passing this object itself
        /// leaves it unchanged.
        /// </summary>
        public void setObj(ObjOrderCustomerHistory _obj_order)
        {
            m_order_id = _obj_order.m_order_id;                                       //오더ID
            m_order_biz_date = _obj_order.m_order_biz_date;                           //영업일자
            m_order_num = _obj_order.m_order_num;                                     //실행오더번호
            m_order_type = _obj_order.m_order_type;                                   //오더 종류
            m_order_flag = _obj_order.m_order_flag;                                   //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
            m_state_cd = _obj_order.m_state_cd;                                       //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
            m_state_flag = _obj_order.m_state_flag;                                   //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
            m_group_id = _obj_order.m_group_id;                                       //[회사] 소속 지사 오더 등록 일 경우 지사 ID
            m_center_id = _obj_order.m_center_id;                                     //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
            m_main_id = _obj_order.m_main_id;                                         //관제센터 사용 할 관제센터 회사 ID
            m_parent_id = _obj_order.m_parent_id;                                     //오더를 생성 한 상위 회사ID
            m_company_id = _obj_order.m_company_id;                                   //업무 대행 세 회사ID
            m_company_name = _obj_order.m_company_name;                               //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
            m_obtain_company_id = _obj_order.m_obtain_company_id;                     //[지사간] 오더를 취득한 상위 회사ID
            m_obtain_company_name = _obj_order.m_obtain_company_name;                 //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
            m_bind_order_id = _obj_order.m_bind_order_id;                             //주문 관계 ID (연결 ID)
            m_call_num = _obj_order.m_call_num;                                       //콜센터 행번 #Deprecated
            m_call_flag = _obj_order.m_call_flag;                                     //콜센터 행번 구분
            m_call_datetime = _obj_order.m_call_datetime;                             //전화 접수 시간
            m_product_code = _obj_order.m_product_code;                               //상품 코드
            m_product_group_code = _obj_order.m_product_group_code;                   //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
            m_product_name = _obj_order.m_product_name;                               //상품 명
            m_product_memo = _obj_order.m_product_memo;                               //상품 설명
            m_customer_id = _obj_order.m_customer_id;                                 //주문 고객 ID
            m_customer_name = _obj_order.m_customer_name;                             //주문자 명
            m_customer_count = _obj_order.m_customer_count;                           //거래 횟수
            m_customer_type = _obj_order.m_customer_type;                             //주문자 업태 (0:개인, 1:업체, 2:지사)
            m_customer_biz_person_id = _obj_order.m_customer_biz_person_id;           //주문자 담당자 고유번호
            m_customer_request_option = _obj_order.m_customer_request_option;         //고객 요청 옵션
            m_customer_request_option_flag = _obj_order.m_customer_request_option_flag;   //고객 요청 옵션 선택 상태
            m_customer_request_date = _obj_order.m_customer_request_date;             //고객 요청 예약일자
            m_customer_request_time = _obj_order.m_customer_request_time;             //고객 요청 예약시간
            m_customer_request_memo = _obj_order.m_customer_request_memo;             //고객 특별 요청사항
            m_customer_cost = _obj_order.m_customer_cost;                             //주문자 운임 금액
            m_customer_additional_cost = _obj_order.m_customer_additional_cost;       //주문자 추가요금 금액
            m_customer_additional_cost_memo = _obj_order.m_customer_additional_cost_memo;     //주문자 추가요금 설명
            m_customer_additional_cost_flag = _obj_order.m_customer_additional_cost_flag;     //주문자 추가요금 성격
            m_customer_pay_type_cd = _obj_order.m_customer_pay_type_cd;               //주문자 운임 정산 유형
            m_customer_pay_type_memo = _obj_order.m_customer_pay_type_memo;           //주문자 운임 정산 메모
            m_customer_pay_step = _obj_order.m_customer_pay_step;                     //주문자 운임 정산 차수
            m_customer_pay_money = _obj_order.m_customer_pay_money;                   //주문자가 결제한 금액
            m_customer_use_point = _obj_order.m_customer_use_point;                   //주문자가 사용한 포인트
            m_obtain_company_cost = _obj_order.m_obtain_company_cost;                 //[지사간] 지사 운임 비용
            m_obtain_company_pay_type = _obj_order.m_obtain_company_pay_type;         //[지사간] 지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
            m_obtain_company_pay_step = _obj_order.m_obtain_company_pay_step;         //[지사간] 지사 정산 차수
            m_obtain_company_pay_money = _obj_order.m_obtain_company_pay_money;       //[지사간] 상위 지사 운임 금액
            m_arv_lev0_locate_code = _obj_order.m_arv_lev0_locate_code;               //상품을 받을 도착지 코드(시/도)
            m_arv_lev1_locate_code = _obj_order.m_arv_lev1_locate_code;               //상품을 받을 도착지 코드(시/군/구)
            m_arv_lev2_locate_code = _obj_order.m_arv_lev2_locate_code;               //상품을 받을 도착지 코드(읍면동)
            m_arv_locate_crypt_x = _obj_order.m_arv_locate_crypt_x;                   //상품을 받을 도착지 X 좌표
            m_arv_locate_crypt_y = _obj_order.m_arv_locate_crypt_y;                   //상품을 받을 도착지 Y 좌표
            m_arv_locate_name = _obj_order.m_arv_locate_name;                         //상품을 받을 도착지 명
            m_arv_locate_address = _obj_order.m_arv_locate_address;                   //상품을 받을 도착지 주소
            m_arv_locate_memo = _obj_order.m_arv_locate_memo;                         //상품을 받을 도착지 특이사항
            m_recv_person_name = _obj_order.m_recv_person_name;                       //수취인 명
            m_recv_person_tel_num = _obj_order.m_recv_person_tel_num;                 //수취인 전화번호
            m_recv_person_memo = _obj_order.m_recv_person_memo;                       //수취인 메모
            m_date_1 = _obj_order.m_date_1;                                           //날짜1 : 접수시간
            m_date_2 = _obj_order.m_date_2;                                           //날짜2 : 배차시간
            m_date_3 = _obj_order.m_date_3;                                           //날짜3 : 픽업시간
            m_date_4 = _obj_order.m_date_4;                                           //날짜4 : 운송시간
            m_date_5 = _obj_order.m_date_5;                                           //날짜5? : 5? 확인시간
            m_date_6 = _obj_order.m_date_6;                                           //날짜6 : 배송시간
            m_date_7 = _obj_order.m_date_7;                                           //날짜7 : 완료시간
            m_reg_user_login_id = _obj_order.m_reg_user_login_id;                     //등록자
            m_cancel_user_login_id = _obj_order.m_cancel_user_login_id;               //취소자
            m_cancel_reason = _obj_order.m_cancel_reason;                             //취소 사유
            m_customer_req_message_0 = _obj_order.m_customer_req_message_0;           //고객 특별 요청사항_이전
            m_customer_req_message_1 = _obj_order.m_customer_req_message_1;           //고객 특별 요청사항_이후
        }

        /// <summary>
        /// Returns false and changes nothing when _dr is null. If a read or parse throws, the
        /// fields assigned before that column already hold the new row's values, while later fields
        /// keep their earlier values. On false the object can be a mix of two records, so call
        /// initObj before reusing it.
        /// </summary>
        public bool setObj(DataRow _dr)
        {
            // A null row is treated as "no data" rather than as an error, and nothing is logged.
            if (_dr == null)
            {
                return false;
            }
            try
            {
                // The first group of columns is read through the DataRow indexer and ToString(). A
                // missing column throws here, and DBNull becomes "" through DBNull.ToString().
                // From product_code on, the reads go through getDataRowString instead.
                m_order_id = KnUtil.parseInt64((_dr["order_id"].ToString()));                                  //오더ID
                m_order_biz_date = KnUtil.parseInt32((_dr["order_biz_date"].ToString()));                      //영업일자
                // An empty or DBNull order_num becomes "", not null, so later string use does not
                // need a null check.
                m_order_num = _dr["order_num"].ToString();                                            //실행오더번호
                m_order_type = KnUtil.parseInt32((_dr["order_type"].ToString()));                              //오더 종류
                m_order_flag = KnUtil.parseInt32((_dr["order_flag"].ToString()));                              //오더 성격 - 0003737: [회사 개발 요청사항_20171121] 긴급 기능 추가 요청
                m_state_cd = KnUtil.parseInt32((_dr["state_cd"].ToString()));                                  //실행 상태 - 정상:1/삭제:1000/완료:1002/접수대기:1003/배차대기:1004/픽업대기:1005/취소:1006
                m_state_flag = KnUtil.parseInt32((_dr["state_flag"].ToString()));                              //실행 상태 - 정상:0/취소접수:1/배차중:2/운행중:3/픽업완료:4/운송중:5/배송완료:6/확인완료:7
                m_group_id = KnUtil.parseInt32((_dr["group_id"].ToString()));                                  //[회사] 소속 지사 오더 등록 일 경우 지사 ID
                m_center_id = KnUtil.parseInt32((_dr["center_id"].ToString()));                                //[본사] 서비스 사용 할 물류센터 회사의 경우 물류센터 회사 ID 또는 [물류센터] 센터 자신의 회사 ID
                m_main_id = KnUtil.parseInt32((_dr["main_id"].ToString()));                                    //관제센터 사용 할 관제센터 회사 ID
                m_parent_id = KnUtil.parseInt32((_dr["parent_id"].ToString()));                                //오더를 생성 한 상위 회사ID
                m_company_id = KnUtil.parseInt32((_dr["company_id"].ToString()));                              //업무 대행 세 회사ID
                m_company_name = _dr["company_name"].ToString();                                      //업무를 대행한 회사 명 (콜, 배차, 배송, 배차완료)
                m_obtain_company_id = KnUtil.parseInt32((_dr["obtain_company_id"].ToString()));                //[지사간] 오더를 취득한 상위 회사ID
                m_obtain_company_name = _dr["obtain_company_name"].ToString();                        //오더를 취득한 상위 회사 명 (콜, 배차, 배송, 배차완료)
                m_bind_order_id = KnUtil.parseInt64((_dr["bind_order_id"].ToString()));                        //주문 관계 ID (연결 ID)
                m_call_num = _dr["call_num"].ToString();                                              //콜센터 행번 #Deprecated
                m_call_flag = KnUtil.parseInt32((_dr["call_flag"].ToString()));                                //콜센터 행번 구분
                // The DateTime goes through ToString() and back through parseDateTime. Whether the
                // value survives unchanged depends on the culture format used by both calls.
                m_call_datetime = KnUtil.parseDateTime((_dr["call_datetime"].ToString()));                     //전화 접수 시간
                m_product_code = KnUtil.getDataRowString(_dr, "product_code");                        //상품 코드
                m_product_group_code = KnUtil.getDataRowString(_dr, "product_group_code");            //상품 분류 코드(1군:서류, 2군:쇼핑, 3군:음식, 4군:화물)
                m_product_name = KnUtil.getDataRowString(_dr, "product_name");                        //상품 명
                m_product_memo = KnUtil.getDataRowString(_dr, "product_memo");                        //상품 설명
                m_customer_id = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_id"));                //주문 고객 ID
                m_customer_name = KnUtil.getDataRowString(_dr, "customer_name");                      //주문자 명
                m_customer_count = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_count"));          //거래 횟수
                m_customer_type = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_type"));            //주문자 업태 (0:개인, 1:업체, 2:지사)
                m_customer_biz_person_id = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_biz_person_id")); //주문자 담당자 고유번호
                m_customer_request_option = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_request_option"));//고객 요청 옵션
                m_customer_request_option_flag = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_request_option_flag")); //고객 요청 옵션 선택 상태
                m_customer_request_date = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_request_date"));     //고객 요청 예약일자
                m_customer_request_time = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_request_time"));     //고객 요청 예약시간
                m_customer_request_memo = KnUtil.getDataRowString(_dr, "customer_request_memo");                        //고객 특별 요청사항
                // Both cost fields and obtain_company_cost are parsed with
                // formatInt32FromMoneyFormat, while pay_money, use_point and
                // obtain_company_pay_money use parseInt32. Keep that pairing when changing either
                // group, since the two parsers take different text.
                m_customer_cost = KnUtil.formatInt32FromMoneyFormat(KnUtil.getDataRowString(_dr, "customer_cost"));                //주문자 운임 금액
                m_customer_additional_cost = KnUtil.formatInt32FromMoneyFormat(KnUtil.getDataRowString(_dr, "customer_additional_cost"));           //주문자 추가요금 금액
                m_customer_additional_cost_memo = KnUtil.getDataRowString(_dr, "customer_additional_cost_memo");       //주문자 추가요금 설명
                m_customer_additional_cost_flag = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_additional_cost_flag"));   //주문자 추가요금 성격
                m_customer_pay_type_cd = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_pay_type_cd"));      //주문자 운임 정산 유형
                m_customer_pay_type_memo = KnUtil.getDataRowString(_dr, "customer_pay_type_memo");                     //주문자 운임 정산 메모
                m_customer_pay_step = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_pay_step"));            //주문자 운임 정산 차수
                m_customer_pay_money = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_pay_money"));                //주문자가 결제한 금액
                m_customer_use_point = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "customer_use_point"));                 //주문자가 사용한 포인트
                m_obtain_company_cost = KnUtil.formatInt32FromMoneyFormat(KnUtil.getDataRowString(_dr, "obtain_company_cost"));              //지사 운임 비용
                m_obtain_company_pay_type = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "obtain_company_pay_type"));//지사 정산 유형 (0:지사정산, 1:본사정산, 2:직거래)
                m_obtain_company_pay_step = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "obtain_company_pay_step"));//지사 정산 차수
                m_obtain_company_pay_money = KnUtil.parseInt32(KnUtil.getDataRowString(_dr, "obtain_company_pay_money"));//상위 지사 운임 금액
                m_arv_lev0_locate_code = KnUtil.getDataRowString(_dr, "arv_lev0_locate_code");        //상품을 받을 도착지 코드(시/도)
                m_arv_lev1_locate_code = KnUtil.getDataRowString(_dr, "arv_lev1_locate_code");        //상품을 받을 도착지 코드(시/군/구)
                m_arv_lev2_locate_code = KnUtil.getDataRowString(_dr, "arv_lev2_locate_code");        //상품을 받을 도착지 코드(읍면동)
                // The coordinates go through text and parseDouble. A change in the decimal
                // separator or in precision between ToString and parsing shows up here.
                m_arv_locate_crypt_x = KnUtil.parseDouble(KnUtil.getDataRowString(_dr, "arv_locate_crypt_x"));         //상품을 받을 도착지 X 좌표
                m_arv_locate_crypt_y = KnUtil.parseDouble(KnUtil.getDataRowString(_dr, "arv_locate_crypt_y"));         //상품을 받을 도착지 Y 좌표
                m_arv_locate_name = KnUtil.getDataRowString(_dr, "arv_locate_name");                  //상품을 받을 도착지 명
                m_arv_locate_address = KnUtil.getDataRowString(_dr, "arv_locate_address");            //상품을 받을 도착지 주소
                m_arv_locate_memo = KnUtil.getDataRowString(_dr, "arv_locate_memo");                  //상품을 받을 도착지 특이사항
                m_recv_person_name = KnUtil.getDataRowString(_dr, "recv_person_name");                //수취인 명
                m_recv_person_tel_num = KnUtil.getDataRowString(_dr, "recv_person_tel_num");          //수취인 전화번호
                m_recv_person_memo = KnUtil.getDataRowString(_dr, "recv_person_memo");                //수취인 메모
                // A missing timeline time is expected to come back through parseDateTime in the
                // same form initObj uses, DateTime.MinValue. Code that checks for "not set"
                // compares against that value.
                m_date_1 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_1"));                       //날짜1 : 접수시간
                m_date_2 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_2"));                       //날짜2 : 배차시간
                m_date_3 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_3"));                       //날짜3 : 픽업시간
                m_date_4 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_4"));                       //날짜4 : 운송시간
                m_date_5 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_5"));                       //날짜5? : 5? 확인시간
                m_date_6 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_6"));                       //날짜6 : 배송시간
                m_date_7 = KnUtil.parseDateTime(KnUtil.getDataRowString(_dr, "date_7"));                       //날짜7 : 완료시간
                m_reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");                     //등록자
                m_cancel_user_login_id = KnUtil.getDataRowString(_dr, "cancel_user_login_id");               //취소자
                m_cancel_reason = KnUtil.getDataRowString(_dr, "cancel_reason");                             //취소 사유
                m_customer_req_message_0 = KnUtil.getDataRowString(_dr, "customer_req_message_0");           //고객 특별 요청사항_이전
                m_customer_req_message_1 = KnUtil.getDataRowString(_dr, "customer_req_message_1");           //고객 특별 요청사항_이후
            }
            catch (System.Exception ex)
            {
                // Returns false after logging, but the fields are not rolled back. See the note on
                // this method.
                KnLog.writeLog(ex.Message);
                return false;
            }
            // True only when every column was read and parsed without an exception.
            return true;
        }
        #endregion
    }
}
