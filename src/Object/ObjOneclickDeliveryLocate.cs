/*
 * Holds one one-click delivery area: its name, base delivery cost, memo, ARS number and view
 * order. Values come in from a database row or from another instance through the two setObj
 * overloads. They go out to a display table through makeTableSchema followed by setTableData. They
 * reach the database through one of three add methods that differ only in the owner id they pass
 * (company, shop or group) and the procedure they run. getSaveValidCheckMessage returns null when
 * the record may be saved and a message otherwise, and errors go to AppCore.detectException
 * without being rethrown.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Fields stay null on a new instance until initObj or a setObj overload runs, because no
    /// constructor sets them.
    /// </summary>
    public class ObjOneclickDeliveryLocate
    {
        /// <summary>
        /// 지역명
        /// </summary>
        public string locate_name;
        /// <summary>
        /// 기본배달요금
        /// </summary>
        public int delivery_cost;
        /// <summary>
        /// 메모
        /// </summary>
        public string memo;
        /// <summary>
        /// ARS 지정 번호
        /// </summary>
        public string ars_number;
        /// <summary>
        /// 보기 순서
        /// </summary>
        public int view_seq;
        /// <summary>
        /// 오브젝트 초기화
        /// </summary>
        public void initObj()
        {
            // getSaveValidCheckMessage reads locate_name.Length, so locate_name must be non-null
            // before that call; this reset gives it an empty string.
            locate_name = "";
            delivery_cost = 0;
            memo = "";
            ars_number = "";
            view_seq = 0;
        }   // end of initObj
        /// <summary>
        /// 테이블 구조 생성
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // 지역명
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "locate_name"  , typeof(System.String));
            // 기본배달요금
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "delivery_cost", typeof(System.Int32));
            // 메모
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "memo"         , typeof(System.String));
            // ARS 지정 번호
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "ars_number"   , typeof(System.String));
            // 보기 순서
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "view_seq"     , typeof(System.Int32));
            // 원본 오브젝트
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }
        /// <summary>
        /// 테이블 데이터 값 설정
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjOneclickDeliveryLocate _src_obj)
        {
            // The row must come from a table prepared by makeTableSchema, because the DataRow
            // indexer throws ArgumentException for a column it does not have; a null _src_obj
            // throws here too.
            _des_row["locate_name"]   = _src_obj.locate_name;
            _des_row["delivery_cost"] = _src_obj.delivery_cost;
            _des_row["memo"]          = _src_obj.memo;
            _des_row["ars_number"]    = _src_obj.ars_number;
            _des_row["view_seq"]      = _src_obj.view_seq;
            // The instance itself is stored, not a copy, so code holding the row can reach and
            // edit the object; the other columns are copies of the values at this moment and do
            // not follow later edits.
            _des_row["source_object"] = _src_obj;
        }
        /// <summary>
        /// 저장시 유효 체크
        /// </summary>
        /// <returns></returns>
        public string getSaveValidCheckMessage()
        {
            /*
             * 유효 체크 해준다.
             */
            if (0 == this.locate_name.Length)
            {
                // Checks run in order and the first failure is returned, so an empty name hides a
                // zero cost.
                return "지역명을 입력 해 주십시오";
            }
            // Only exactly zero is rejected; any other value, including a negative one, passes.
            if (0 == this.delivery_cost)
            {
                return "기본요금 값을 입력 해 주십시오";
            }
            // 성공
            return null;
        }
        /// <summary>
        /// 오브젝트 설정
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjOneclickDeliveryLocate _obj)
        {
            // Copies every field from _obj into this instance;
            // ObjOneclickDeliveryLocateList.addObj uses this to overwrite an entry whose
            // locate_name matches. _obj must not be null.
            this.locate_name   = _obj.locate_name;
            this.delivery_cost = _obj.delivery_cost;
            this.memo          = _obj.memo;
            this.ars_number    = _obj.ars_number;
            this.view_seq      = _obj.view_seq;
        }   // end of setObj
        /// <summary>
        /// 오브젝트 설정
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields unchanged. Fields are not reset before the row is read,
            // so if a read below throws, earlier fields hold new values and later ones keep their
            // old ones.
            if (null == _dr)
            {
                return;
            }
            try
            {
                // 지역명
                this.locate_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "locate_name");
                // 기본배달요금
                this.delivery_cost = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "delivery_cost");
                // 메모
                this.memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "memo");
                // ARS 지정 번호
                this.ars_number = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "ars_number");
                // 보기 순서
                this.view_seq = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }   // end of setObj
        /// <summary>
        /// 업체지역원클릭배달지역 추가
        /// </summary>
        /// <param name="_company_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addCompanyOneclickDeliveryLocateToDB(int _company_id)
        {
            // Returned unfilled if the connection does not open or an exception is caught; the
            // list save methods count any ResultCode other than 1 as a failed add.
            ObjProcedureResult _result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key"       , AppCore.Instance.getLoginUserLoginKey());
                        // The record is added under this company id, and view_seq is sent exactly
                        // as the object holds it.
                        _conn.addParameter("@_company_id"      , _company_id);
                        _conn.addParameter("@_locate_name"     , this.locate_name);
                        _conn.addParameter("@_delivery_cost"   , this.delivery_cost);
                        _conn.addParameter("@_memo"            , this.memo);
                        _conn.addParameter("@_ars_number"      , this.ars_number);
                        _conn.addParameter("@_view_seq"        , this.view_seq);
                        DataTable _dt = _conn.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_ObjAdd");
                        _result.setResult(_dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return _result;
        }   // end of addCompanyOneclickDeliveryLocateToDB
        /// <summary>
        /// 가맹점지역원클릭배달지역 추가
        /// </summary>
        /// <param name="_shop_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addShopOneclickDeliveryLocateToDB(int _shop_id)
        {
            // Same flow as addCompanyOneclickDeliveryLocateToDB but keyed by shop id with its own
            // procedure; the list's shop save sets view_seq from 0 upward in list order before
            // each call, so the value sent is the object's list position.
            ObjProcedureResult _result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key"       , AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_shop_id"         , _shop_id);
                        _conn.addParameter("@_locate_name"     , this.locate_name);
                        _conn.addParameter("@_delivery_cost"   , this.delivery_cost);
                        _conn.addParameter("@_memo"            , this.memo);
                        _conn.addParameter("@_ars_number"      , this.ars_number);
                        _conn.addParameter("@_view_seq"        , this.view_seq);
                        DataTable _dt = _conn.execDatatableProcedure("ccp_ShopOneclickDeliveryLocate_ObjAdd");
                        _result.setResult(_dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return _result;
        }   // end of addShopOneclickDeliveryLocateToDB
        /// <summary>
        /// 가맹점그룹원클릭배달지역 추가
        /// </summary>
        /// <param name="_group_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addShopManagementOneclickDeliveryLocateToDB(int _group_id)
        {
            // Same flow keyed by group id; the list's group save also sets view_seq from 0 upward
            // in list order before calling this.
            ObjProcedureResult _result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (true == _conn.openDB())
                    {
                        _conn.addParameter("@_login_key"       , AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_group_id"        , _group_id);
                        _conn.addParameter("@_locate_name"     , this.locate_name);
                        _conn.addParameter("@_delivery_cost"   , this.delivery_cost);
                        _conn.addParameter("@_memo"            , this.memo);
                        _conn.addParameter("@_ars_number"      , this.ars_number);
                        _conn.addParameter("@_view_seq"        , this.view_seq);
                        // The procedure name is what separates this group-level add from the
                        // company and shop adds; the parameters otherwise match apart from
                        // @_group_id.
                        DataTable _dt = _conn.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_ObjAdd");
                        _result.setResult(_dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return _result;
        }   // end of addShopManagementOneclickDeliveryLocateToDB
    }   // end of ObjOneclickDeliveryLocate
}   // end of TelsaVan.CompanyUserPc.Object
