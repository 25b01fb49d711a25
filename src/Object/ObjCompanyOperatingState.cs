/*
 * Carries a transport company's operating-state values (a work delay time, a shop notify flag, and
 * shop notify text and memo) and loads or saves them through stored procedures keyed by company id
 * and the current login key. loadFromDB clears the fields, reads the first returned row through
 * setObj(DataRow), and reports success by whether company_id ended up positive. saveToDB sends all
 * five fields and returns the procedure's outcome.
 */
using System;
using System.Data;
using System.Linq;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 運送会社の運行状況オブジェクトクラス
    /// </summary>
    class ObjCompanyOperatingState
    {
        /// <summary>
        /// 運送会社ＩＤ
        /// </summary>
        public int company_id = 0;

        /// <summary>
        /// 作業遅延時間
        /// </summary>
        public int work_delay_time;

        /// <summary>
        /// 店舗通知フラグ
        /// </summary>
        public int shop_notify_flag;

        /// <summary>
        /// 店舗通知テキスト
        /// </summary>
        public string shop_notify_text;

        /// <summary>
        /// 店舗通知メモ
        /// </summary>
        public string shop_notify_memo;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public ObjCompanyOperatingState()
        {
            // Only company_id has an initializer, so this call is what gives the two strings ""
            // instead of null.
            initObj();
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="_obj"></param>
        public ObjCompanyOperatingState(ObjCompanyOperatingState _obj)
        {
            // The copy constructor skips initObj because setObj alone assigns every field. A null
            // _obj throws here.
            setObj(_obj);
        }

        /// <summary>
        /// 変数を初期化します
        /// </summary>
        public void initObj()
        {
            company_id = 0;
            work_delay_time = 0;
            shop_notify_flag = 0;
            shop_notify_text = "";
            shop_notify_memo = "";
        }

        /// <summary>
        /// オブジェクトをコピーします
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjCompanyOperatingState _obj)
        {
            company_id = _obj.company_id;
            work_delay_time = _obj.work_delay_time;
            shop_notify_flag = _obj.shop_notify_flag;
            shop_notify_text = _obj.shop_notify_text;
            shop_notify_memo = _obj.shop_notify_memo;
        }

        /// <summary>
        /// オブジェクトをメンバー変数に格納します
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                //読み込んだＤＲが無効
                return;
            }

            // There is no try/catch here, so a failure on any column propagates to the caller.
            // loadFromDB catches it after company_id may already be set, so loadFromDB can return
            // true with the later fields still at their initObj defaults.
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            work_delay_time = KnUtil.getDataRowInt32(_dr, "work_delay_time");
            shop_notify_flag = KnUtil.getDataRowInt32(_dr, "shop_notify_flag");
            shop_notify_text = KnUtil.getDataRowString(_dr, "shop_notify_text");
            shop_notify_memo = KnUtil.getDataRowString(_dr, "shop_notify_memo");
        }

        /// <summary>
        /// このオブジェクトを保存します
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult obj_result;
            // Returned as-is when openDB fails or an exception is caught, so an unopened
            // connection yields an ObjProcedureResult on which setResult was never called.
            obj_result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
                {
                    if (objDB.openDB())
                    {
                        objDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        objDB.addParameter("@_company_id", company_id);
                        objDB.addParameter("@_work_delay_time", work_delay_time);
                        objDB.addParameter("@_shop_notify_flag", shop_notify_flag);
                        objDB.addParameter("@_shop_notify_text", shop_notify_text);
                        objDB.addParameter("@_shop_notify_memo", shop_notify_memo);
                        // All five fields and the login key are sent on each save, and the
                        // procedure's table goes to setResult unchanged.
                        DataTable table = objDB.execDatatableProcedure("ccp_CompanyOperatingState_ObjSave");
                        obj_result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return obj_result;
        }

        /// <summary>
        /// このオブジェクトをDBから読み込みます
        /// </summary>
        /// <param name="_obj_id"></param>
        /// <returns></returns>
        public bool loadFromDB(int _obj_id)
        {
            //一旦オブジェクトを初期化
            initObj();

            //DBからロードする
            try
            {
                using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
                {
                    if (objDB.openDB())
                    {
                        objDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        objDB.addParameter("@_company_id", _obj_id);
                        DataTable table = objDB.execDatatableProcedure("ccp_CompanyOperatingState_ObjLoad");
                        // A null table or zero rows leaves the defaults from initObj, so the
                        // return below is false.
                        if (table != null && 0 < table.Rows.Count)
                        {
                            setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            // Success is judged only by company_id being above 0, not by the other fields. For
            // example, a row with company_id 7 but empty shop_notify_text still counts as loaded.
            return (0 < company_id);
        }
    }
}
