/*
 * Holds one event board record for a company and moves it between the database and the screen.
 * loadFromDB resets every field with initObj, runs the list procedure and fills the object from
 * the first returned row through setObj. saveToDB sends the current fields back through the save
 * procedure and hands the returned table to an ObjProcedureResult. show_flag is a bit set whose
 * bits come from SHOW_FLAG, read with getShowFlag and changed with setShowFlag. Database and
 * parsing errors go to AppCore.detectException and are not rethrown, so callers see default or
 * partly filled values instead of an exception.
 */
using System;
using System.Data;
using System.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Fields are public and are read and written directly by callers; this class does not validate
    /// them between load and save.
    /// </summary>
    public class ObjEventBoard
    {
        /// <summary>
        /// Each member is a single bit, so both can be on at once in show_flag; with both set,
        /// show_flag is 3.
        /// </summary>
        public enum SHOW_FLAG
        {
            IS_USE_EVENT_BOARD_BEGIN_DATE = ( 0x00000001 ) ,
            IS_USE_EVENT_BOARD_END_DATE   = ( 0x00000002 ) ,
        }
        /// <summary>
        /// 이벤트 게시판 정보
        /// </summary>
        public long    nid                 ;
        public int     state_cd            ;
        public int     event_type_cd       ;
        public string  target_type         ;
        public int     target_company_id   ;
        public int     target_id           ;
        public int     show_flag           ;     // 노출 시작/종료 일시 사용 플래그
        public string  show_begin_datetime ;
        public string  show_end_datetime   ;
        public string  event_head          ;
        public string  event_body          ;
        public string  event_url           ;
        public int     screen_width        ;
        public int     screen_height       ;
        /// <summary>
        /// 오브젝트 초기화
        /// </summary>
        public void initObj()
        {
            // Strings are set to empty, not null, so code reading them after a reset gets a usable
            // string; loadFromDB calls this first.
            nid                  = 0   ;
            state_cd             = 0   ;
            event_type_cd        = 0   ;
            target_type          = ""  ;
            target_company_id    = 0   ;
            target_id            = 0   ;
            show_flag            = 0   ;
            show_begin_datetime  = ""  ;
            show_end_datetime    = ""  ;
            event_head           = ""  ;
            event_body           = ""  ;
            event_url            = ""  ;
            screen_width         = 0   ;
            screen_height        = 0   ;
        }   // end of initObj
        /// <summary>
        /// 오브젝트 설정
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was; nothing is reset here.
            if (null == _dr)
            {
                return;
            }
            // Fields are assigned in order, so if one read throws, the fields above it hold the
            // new row's values and those below keep their old ones.
            try
            {
                nid                  = KnUtil.getDataRowInt32(_dr, "nid"                 );
                state_cd             = KnUtil.getDataRowInt32(_dr, "state_cd"            );
                event_type_cd        = KnUtil.getDataRowInt32(_dr, "event_type_cd"       );
                target_type          = KnUtil.getDataRowString(_dr, "target_type"        );
                target_company_id    = KnUtil.getDataRowInt32(_dr, "target_company_id"   );
                target_id            = KnUtil.getDataRowInt32(_dr, "target_id"           );
                show_flag            = KnUtil.getDataRowInt32(_dr, "show_flag"           );
                show_begin_datetime  = KnUtil.getDataRowString(_dr, "show_begin_datetime");
                show_end_datetime    = KnUtil.getDataRowString(_dr, "show_end_datetime"  );
                event_head           = KnUtil.getDataRowString(_dr, "event_head"         );
                event_body           = KnUtil.getDataRowString(_dr, "event_body"         );
                event_url            = KnUtil.getDataRowString(_dr, "event_url"          );
                screen_width         = KnUtil.getDataRowInt32(_dr, "screen_width"        );
                screen_height        = KnUtil.getDataRowInt32(_dr, "screen_height"       );
            }
            catch (Exception _e)
            {
                // Only the message is passed on; the exception is not rethrown.
                AppCore.detectException(_e.Message);
            }
        }   // end of setObj
        /// <summary>
        /// DB로부터 로드
        /// </summary>
        /// <param name="_company_level_1_id"></param>
        public void loadFromDB(int _company_level_1_id)
        {
            // Reset first, so that when the connection does not open, the procedure throws or it
            // returns no rows, the object holds the initObj defaults rather than earlier data.
            this.initObj();
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, no query is made and no error is reported.
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key"          , AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_company_level_1_id" , _company_level_1_id);
                        var _dt = _conn.execDatatableProcedure("ccp_EventBoard_List");
                        // Only the first row is used; any further rows are ignored.
                        if (null != _dt && 0 < _dt.Rows.Count)
                        {
                            this.setObj(_dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }   // end of loadFromDB
        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="_company_level_1_id"></param>
        /// <returns></returns>
        public ObjProcedureResult saveToDB(int _company_level_1_id)
        {
            // Created before the try so a result object is returned even when the connection does
            // not open or an exception is caught; in those cases setResult is never called on it.
            var _result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter( "@_login_key"            , AppCore.Instance.getLoginUserLoginKey()  );
                        _conn.addParameter( "@_nid"                  , this.nid                  );
                        _conn.addParameter( "@_company_id"           , _company_level_1_id       );
                        _conn.addParameter( "@_state_cd"             , this.state_cd             );
                        // Event type, the target fields and the event body are sent as fixed
                        // values, not from the object's fields, so whatever those fields hold is
                        // not passed by this call.
                        _conn.addParameter( "@_event_type_cd"        , 0                         );
                        _conn.addParameter( "@_target_type"          , "SHP"                     );
                        _conn.addParameter( "@_target_company_id"    , 0                         );
                        _conn.addParameter( "@_target_id"            , 0                         );
                        _conn.addParameter( "@_show_flag"            , this.show_flag            );
                        _conn.addParameter( "@_show_begin_datetime"  , this.show_begin_datetime  );
                        _conn.addParameter( "@_show_end_datetime"    , this.show_end_datetime    );
                        _conn.addParameter( "@_event_head"           , this.event_head           );
                        _conn.addParameter( "@_event_body"           , ""                        );
                        _conn.addParameter( "@_event_url"            , this.event_url            );
                        _conn.addParameter( "@_screen_height"        , this.screen_height        );
                        _conn.addParameter( "@_screen_width"         , this.screen_width         );
                        DataTable _dt = _conn.execDatatableProcedure("ccp_EventBoard_ObjSave");
                        _result.setResult(_dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return _result;
        }   // end of saveToDB
        /// <summary>
        /// 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        public void setShowFlag(SHOW_FLAG _flag, bool _is_set)
        {
            if (true == _is_set)
            {
                // Example: with show_flag 0, setting IS_USE_EVENT_BOARD_END_DATE gives 0 | 2 = 2,
                // and then setting IS_USE_EVENT_BOARD_BEGIN_DATE gives 2 | 1 = 3.
                this.show_flag |=   (int)_flag;
            }
            else
            {
                // Clearing one bit keeps the other: 3 & ~1 = 2, so only the end-date bit remains.
                this.show_flag &= ~(int)_flag;
            }
        }   // end of setShowFlag
        /// <summary>
        /// 플래그 가져오기
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getShowFlag(SHOW_FLAG _flag)
        {
            // True when any bit of _flag is set in show_flag. For example, with show_flag 2,
            // IS_USE_EVENT_BOARD_BEGIN_DATE gives 2 & 1 = 0 and returns false.
            if (0 < ( this.show_flag & (int)_flag ))
            {
                return true;
            }
            return false;
        }   // end of getShowFlag
    }   // end of ObjEventBoard
}   // end of TelsaVan.CompanyUserPc.Object
