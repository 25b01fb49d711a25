using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjNoticeBoard
    {
        /// <summary>
        /// 공지사항 타입
        /// </summary>
        public enum NOTICE_TYPE
        {
            TO_TARGET = 0,      // 공지사항을 타겟에게 전달 예) 왕십리 센터장에게 공지사항을 전달
            IN_COMPANY = 1,      // 회사 내부적으로 공유하는 공지사항
            INCLUDE_SUB_COMPANY = 2,     // 하위 회사까지 포함해서 전달하는 공지사항
            SINGLE_COMPANY = TO_TARGET,             // 단일 대상
            FOR_ALL_DOMAIN = IN_COMPANY,            // 대상 지정 없이 회사 전체
            FAMILY_COMPANY = INCLUDE_SUB_COMPANY,   // 하위 회사 포함
        }

        // 공지 상태 (STATE_TYPE 값)
        public static class NOTICE_STATE
        {
            public const int ING = (int)STATE_TYPE.NORMAL;          // 게시중
            public const int BEFORE_SAVE = (int)STATE_TYPE.TEMP;    // 임시 저장
            public const int DEL = (int)STATE_TYPE.DELETE;          // 삭제
        }

        /// <summary>
        /// 타겟 타입
        /// </summary>
        public enum TARGET_TYPE
        {
            /// <summary>
            /// NONE (0) has no label or icon in getNoticeTargetTypeString and
            /// getNoticeTargetTypeImage, so it shows as "" and null.
            /// </summary>
            NONE = 0,       // 전체
            COMPANY = 10,   // 대리점
            SHOP = 20,      // 가맹점
            DRIVER = 30,    // 라이더
            BRANCH = 40,    // 지사
            ORIGIN = 50,    // 본사
        }

        /// <summary>
        /// 쇼플래그
        /// 비트연산 적용.
        /// 게시 시작일 사용 
        /// 게시 종료일 사용 
        /// </summary>
        public enum SHOW_FLAG
        {
            /// <summary>
            /// These are bit values combined in show_flag, so new members must be further powers of
            /// two (4, 8, ...). Otherwise they overlap existing bits.
            /// </summary>
            BEGIN_DATETIME = 1,
            END_DATETIME = 2
        }

        /// <summary>
        /// 상태
        /// </summary>
        public enum STATE_TYPE
        {
            NORMAL = 0,
            TEMP = 1,
            /// <summary>
            /// The gap from 1 to 9 is kept. The value is stored in state_cd and compared as an int,
            /// so renumbering would change what stored rows mean.
            /// </summary>
            DELETE = 9
        }

        // [ca_notice_board]

        //최초 생성시간	생성id	Null 허용	변경시간	변경ID	NID	대리점 인덱스	상태	공지사항 유형	타겟유형	타겟회사	타겟 인덱스	게시판 인덱스	제목	내용	보이기 정보	보여주기 시작일시	보여주기 종료일시	등록자 인덱스	등록자 로그인ID	등록 일시	등록자 이름	삭제자 인덱스	삭제자 로그인ID	삭제일시	삭제자 이름

        /// <summary>
        /// 고유번호
        /// </summary>
        public long nid;
        /// <summary>
        /// 회사 인덱스
        /// </summary>
        public int company_id;
        /// <summary>
        /// 상태
        /// </summary>
        public int state_cd;
        /// <summary>
        /// 공지 타입
        /// </summary>
        public int notice_type_cd;
        /// <summary>
        /// 공지 제목
        /// </summary>
        public string notice_head;
        /// <summary>
        /// 공지 내용
        /// </summary>
        public string notice_body;
        /// <summary>
        /// 공지 첨부 이미지 url
        /// </summary>
        public string notice_img_url;
        /// <summary>
        /// 타겟 타입
        /// </summary>
        public int target_type_cd;
        /// <summary>
        /// 타겟 회사
        /// </summary>
        public int target_company_id;
        /// <summary>
        /// 타겟 인덱스
        /// </summary>
        public int target_id;
        /// <summary>
        /// 타겟 이름
        /// </summary>
        public string target_name;
        /// <summary>
        /// 쇼 플래그
        /// </summary>
        public int show_flag;
        /// <summary>
        /// 쇼 시작일시
        /// </summary>
        public DateTime show_begin_datetime;
        /// <summary>
        /// 쇼 종료일시
        /// </summary>
        public DateTime show_end_datetime;
        /// <summary>
        /// 등록자 인덱스
        /// </summary>
        public int reg_user_id;
        /// <summary>
        /// 등록자 로그인ID
        /// </summary>
        public string reg_user_login_id;
        /// <summary>
        /// 등록자 이름
        /// </summary>
        public string reg_user_name;
        /// <summary>
        /// 등록 일시
        /// </summary>
        public DateTime reg_datetime;
        /// <summary>
        /// 삭제자 인덱스
        /// </summary>
        public int del_user_id;
        /// <summary>
        /// 삭제자 로그인ID
        /// </summary>
        public string del_user_login_id;
        /// <summary>
        /// 삭제자 이름
        /// </summary>
        public string del_user_name;
        /// <summary>
        /// 삭제 일시
        /// </summary>
        public DateTime del_datetime;

        /// <summary>
        /// is_show is filled from the data row and kept in tables, but nothing in this class sets
        /// or sends it to the database.
        /// </summary>
        public int is_show;

        //  변수 끝 -----------------------------------------------------------

        //---------------------------------------------------------------------
        // 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjNoticeBoard()
        {
            initObj();
        }

        /// <summary>
        /// 객체 초기화
        /// </summary>
        public void initObj()
        {
            //최초 생성시간	생성id	Null 허용	변경시간	변경ID	NID	대리점 인덱스	상태	공지사항 유형	타겟유형	타겟회사	타겟 인덱스	게시판 인덱스	제목	내용	보이기 정보	보여주기 시작일시	보여주기 종료일시	등록자 인덱스	등록자 로그인ID	등록 일시	등록자 이름	삭제자 인덱스	삭제자 로그인ID	삭제일시	삭제자 이름

            nid = 0;            //NID
            company_id = 0;     //대리점 인덱스
            state_cd = 0;       //상태
            notice_type_cd = 0; //공지사항 유형
            notice_head = "";   //제목
            notice_body = "";   //내용
            notice_img_url = "";//첨부 이미지
            target_type_cd = 0; //타겟유형
            target_company_id = 0;  //타겟회사
            target_id = 0;          //타겟 인덱스
            target_name = "";   //타겟 이름
            show_flag = 0;      //보이기 정보
            // DateTime.MinValue marks a date as unset. It is written out unchanged by setTableData
            // and saveToDB.
            show_begin_datetime = DateTime.MinValue;   //보여주기 시작일시
            show_end_datetime = DateTime.MinValue;     //보여주기 종료일시
            reg_user_id = 0;    //등록자 인덱스
            reg_user_login_id = "";     //등록자 로그인ID
            reg_datetime = DateTime.MinValue;           //등록 일시
            reg_user_name = "";             //등록자 이름
            del_user_id = 0;        //삭제자 인덱스
            del_user_login_id = "";     //삭제자 로그인ID
            del_datetime = DateTime.MinValue;           //삭제일시
            del_user_name = "";         //삭제자 이름
            is_show = 0;
        }


        //---------------------------------------------------------------------
        // Table 변환 ---------------------------------------------------------

        /// <summary>
        /// 테이블 mapping
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names here must match those used in setTableData and setObj(DataRow).
            // Renaming one in a single place breaks the round trip.
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "notice_type_cd", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "notice_head", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "notice_body", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "notice_img_url", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "target_type_cd", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "show_flag", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "show_begin_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "show_end_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "del_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "del_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "del_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "del_user_name", typeof(System.String));
            // is_show is carried through the table but is not sent by saveToDB.
            KnUtil.insureTableColumn(ref _des_table, "is_show", typeof(System.Int32));
        }

        /// <summary>
        /// 테이블 Row 에 obj 에 맞게 setting.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjNoticeBoard _src_obj)
        {
            // The order follows the schema, but the row needs every column first. Call
            // makeTableSchema on the owning table before this.
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "notice_type_cd", _src_obj.notice_type_cd);
            KnUtil.setDataRowData(_des_row, "notice_head", _src_obj.notice_head);
            KnUtil.setDataRowData(_des_row, "notice_body", _src_obj.notice_body);
            KnUtil.setDataRowData(_des_row, "notice_img_url", _src_obj.notice_img_url);
            KnUtil.setDataRowData(_des_row, "target_type_cd", _src_obj.target_type_cd);
            KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.setDataRowData(_des_row, "target_id", _src_obj.target_id);
            KnUtil.setDataRowData(_des_row, "target_name", _src_obj.target_name);
            KnUtil.setDataRowData(_des_row, "show_flag", _src_obj.show_flag);
            KnUtil.setDataRowData(_des_row, "show_begin_datetime", _src_obj.show_begin_datetime);
            KnUtil.setDataRowData(_des_row, "show_end_datetime", _src_obj.show_end_datetime);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "del_user_id", _src_obj.del_user_id);
            KnUtil.setDataRowData(_des_row, "del_user_login_id", _src_obj.del_user_login_id);
            KnUtil.setDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
            KnUtil.setDataRowData(_des_row, "del_user_name", _src_obj.del_user_name);
            KnUtil.setDataRowData(_des_row, "is_show", _src_obj.is_show);
        }

        /// <summary>
        /// 객체 데이터 셋팅
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjNoticeBoard _obj)
        {
            nid = _obj.nid;
            company_id = _obj.company_id;
            state_cd = _obj.state_cd;
            notice_type_cd = _obj.notice_type_cd;
            // Strings are shared by reference, which is harmless since strings are immutable. All
            // other fields are value types, so this is a full field-by-field copy.
            notice_head = _obj.notice_head;
            notice_body = _obj.notice_body;
            notice_img_url = _obj.notice_img_url;
            target_type_cd = _obj.target_type_cd;
            target_company_id = _obj.target_company_id;
            target_id = _obj.target_id;
            target_name = _obj.target_name;
            show_flag = _obj.show_flag;
            show_begin_datetime = _obj.show_begin_datetime;
            show_end_datetime = _obj.show_end_datetime;
            reg_user_id = _obj.reg_user_id;
            reg_user_login_id = _obj.reg_user_login_id;
            reg_datetime = _obj.reg_datetime;
            reg_user_name = _obj.reg_user_name;
            del_user_id = _obj.del_user_id;
            del_user_login_id = _obj.del_user_login_id;
            del_datetime = _obj.del_datetime;
            del_user_name = _obj.del_user_name;
            is_show = _obj.is_show;
        }

        /// <summary>
        /// 객체 데이터 셋팅
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was. Nothing is reset here; only loadFromDB
            // clears first.
            if (_dr == null) { return; }
            //최초 생성시간	생성id	Null 허용	변경시간	변경ID	NID	대리점 인덱스	상태	공지사항 유형	타겟유형	타겟회사	타겟 인덱스	게시판 인덱스	제목	내용	보이기 정보	보여주기 시작일시	보여주기 종료일시	등록자 인덱스	등록자 로그인ID	등록 일시	등록자 이름	삭제자 인덱스	삭제자 로그인ID	삭제일시	삭제자 이름
            try
            {
                nid = KnUtil.getDataRowInt64(_dr, "nid");
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                notice_type_cd = KnUtil.getDataRowInt32(_dr, "notice_type_cd");
                notice_head = KnUtil.getDataRowString(_dr, "notice_head");
                notice_body = KnUtil.getDataRowString(_dr, "notice_body");
                notice_img_url = KnUtil.getDataRowString(_dr, "notice_img_url");
                target_type_cd = KnUtil.getDataRowInt32(_dr, "target_type_cd");
                target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
                target_id = KnUtil.getDataRowInt32(_dr, "target_id");
                target_name = KnUtil.getDataRowString(_dr, "target_name");
                show_flag = KnUtil.getDataRowInt32(_dr, "show_flag");
                show_begin_datetime = KnUtil.getDataRowDateTime(_dr, "show_begin_datetime");
                show_end_datetime = KnUtil.getDataRowDateTime(_dr, "show_end_datetime");
                reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
                reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
                del_user_id = KnUtil.getDataRowInt32(_dr, "del_user_id");
                del_user_login_id = KnUtil.getDataRowString(_dr, "del_user_login_id");
                del_datetime = KnUtil.getDataRowDateTime(_dr, "del_datetime");
                del_user_name = KnUtil.getDataRowString(_dr, "del_user_name");
                is_show = KnUtil.getDataRowInt32(_dr, "is_show");
            }
            catch (System.Exception ex) { AppCore.detectException(ex.Message); }
        }

        //---------------------------------------------------------------------
        // DB Operation -------------------------------------------------------

        /// <summary>
        /// DB 처리
        /// esp
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult setReadToDB()
        {
            // The result starts as (0, 0, ""). It is returned unchanged when the connection does
            // not open or an exception is caught, so callers must read that as "no result" rather
            // than success.
            ObjProcedureResult result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        conn.addParameter("@_notice_nid", nid);
                        // The target type is always sent as COMPANY, whatever target_type_cd
                        // holds. Only target_id comes from the object, so the read mark is
                        // recorded against a company target.
                        conn.addParameter("@_target_type_cd", (int)TARGET_TYPE.COMPANY);
                        conn.addParameter("@_target_id", target_id);

                        // 실행
                        DataTable result_table = conn.execDatatableProcedure("ccp_NoticeBoard_ObjRead");
                        // setResult reads the procedure's returned table. What success looks like
                        // is decided by the stored procedure, not here.
                        result_obj.setResult(result_table);
                    }
                }//using
            }
            catch (Exception ex) { AppCore.detectException(ex.Message); }

            return result_obj;
        }


        /// <summary>
        /// DB 에 저장.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // Same default as setReadToDB. A failed open or a caught exception returns this
            // untouched result instead of throwing.
            ObjProcedureResult result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // nid is sent as is. A new notice carries 0 from initObj(), and the
                        // procedure decides between insert and update.
                        conn.addParameter("@_nid", nid);
                        conn.addParameter("@_state_cd", state_cd);
                        conn.addParameter("@_notice_type_cd", notice_type_cd);
                        conn.addParameter("@_target_type_cd", target_type_cd);
                        conn.addParameter("@_target_company_id", target_company_id);
                        conn.addParameter("@_target_id", target_id);
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_reg_user_id", reg_user_id);
                        conn.addParameter("@_reg_user_login_id", reg_user_login_id);
                        conn.addParameter("@_show_flag", show_flag);
                        // The show dates go to the procedure as formatted strings, not DateTime
                        // values. An unset date (DateTime.MinValue) is still formatted and sent,
                        // so the show_flag bits should tell the procedure whether each date
                        // applies.
                        conn.addParameter("@_show_begin_datetime", KnUtil.formatDateTimeYMDHMS(show_begin_datetime));
                        conn.addParameter("@_show_end_datetime", KnUtil.formatDateTimeYMDHMS(show_end_datetime));
                        conn.addParameter("@_notice_head", notice_head);
                        conn.addParameter("@_notice_body", notice_body);
                        conn.addParameter("@_del_user_id", del_user_id);
                        conn.addParameter("@_del_user_login_id", del_user_login_id);
                        conn.addParameter("@_notice_img_url", notice_img_url);

                        //실행
                        DataTable result_table = conn.execDatatableProcedure("ccp_NoticeBoard_ObjSave2");
                        result_obj.setResult(result_table);
                    }
                }//using
            }
            catch (Exception ex) { AppCore.detectException(ex.Message); }

            return result_obj;
        }

        /// <summary>
        /// DB 에서 읽어옴
        /// </summary>
        /// <param name="_obj_id"></param>
        /// <returns></returns>
        public Boolean loadFromDB(long _obj_id)
        {
            Boolean res = false;

            // The object is cleared before the id check and the query. A failed or empty load must
            // never leave stale fields from an earlier notice behind.
            initObj();
            // Ids of zero or below are rejected before any connection is opened. Because initObj()
            // has already run, the caller is left with an empty object, not the previous notice.
            if (0 >= _obj_id) { return res; }

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // 파라메터 설정
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", _obj_id);

                        // 실행
                        DataTable result_table = conn.execDatatableProcedure("ccp_NoticeBoard_ObjLoad");
                        // Only the first row is used. Extra rows from the procedure are ignored.
                        if (result_table != null && 0 < result_table.Rows.Count)
                        {
                            DataRow result_row = result_table.Rows[0];
                            setObj(result_row);
                        }
                    }
                }//using
            }
            catch (Exception ex) { AppCore.detectException(ex.Message); }

            // Success is judged by nid after the load, not by a flag. initObj() resets nid to 0,
            // so a missing row, a failed connection or a swallowed exception all return false. A
            // row whose nid column is 0 or negative also counts as not found.
            return 0 < nid;
        }

        //---------------------------------------------------------------------
        // 기타 ---------------------------------------------------------------
        /// <summary>
        /// 노티스 상태 문자열
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public static string getNoticeStateString(int _type)
        {
            // Any int is cast without checking. Codes outside the enum, such as 2, fall through to
            // "".
            switch ((STATE_TYPE)_type)
            {
                case STATE_TYPE.NORMAL: return "정상";
                case STATE_TYPE.TEMP: return "임시";
                case STATE_TYPE.DELETE: return "삭제";
            }
            return "";
        }

        /// <summary>
        /// 노티스 상태 이미지
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public static Bitmap getNoticeStateImage(int _type)
        {
            // Unknown state codes return null, so callers showing the icon must handle a missing
            // image.
            switch ((STATE_TYPE)_type)
            {
                case STATE_TYPE.NORMAL: return Resources.state_running_16x16;
                case STATE_TYPE.TEMP: return Resources.state_ready_16x16;
                case STATE_TYPE.DELETE: return Resources.state_stop_16x16;
            }
            return null;
        }

        /// <summary>
        /// 타겟타입 문자열
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public static string getNoticeTargetTypeString(TARGET_TYPE _type)
        {
            return getNoticeTargetTypeString((int)_type);
        }

        public static string getNoticeTargetTypeString(int _type)
        {
            // NONE and any undefined code give an empty label.
            switch ((TARGET_TYPE)_type)
            {
                case TARGET_TYPE.COMPANY: return "대리점";
                case TARGET_TYPE.SHOP: return "가맹점";
                case TARGET_TYPE.DRIVER: return "라이더";
                case TARGET_TYPE.BRANCH: return "지사";
                case TARGET_TYPE.ORIGIN: return "본사";
            }
            return "";
        }

        /// <summary>
        /// 타겟타입 이미지
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public static Bitmap getNoticeTargetTypeImage(int _type)
        {
            // NONE and undefined codes return null instead of an icon.
            switch ((TARGET_TYPE)_type)
            {
                case TARGET_TYPE.COMPANY: return Resources.home_16x16;
                case TARGET_TYPE.SHOP: return Resources.home_59472_16x16;
                case TARGET_TYPE.DRIVER: return Resources.order_type_40;
            }
            return null;
        }

        /// <summary>
        /// ShowFlag Set
        /// </summary>
        /// <param name="_flag"></param>
        public void setShowFlag(SHOW_FLAG _flag, bool _is_set)
        {
            // Setting ORs the bit in and clearing ANDs with its complement. Other bits are left
            // alone. For example, with show_flag 3, clearing BEGIN_DATETIME (1) leaves 2.
            if (_is_set == true) { show_flag |= (int)_flag; }
            else { show_flag &= (~(int)_flag); }
        }

        public bool getShowFlag(SHOW_FLAG _flag)
        {
            // A flag counts as set when its bit is non-zero. With show_flag 2, BEGIN_DATETIME
            // gives false and END_DATETIME gives true.
            if (0 < (show_flag & (int)_flag)) { return true; }

            return false;
        }
    }
}
