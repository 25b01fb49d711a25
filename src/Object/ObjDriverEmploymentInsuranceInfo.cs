/*
 * Keeps one driver's employment and accident insurance details, related codes and dates, payout
 * account and a memo, and moves them between the database, a DataRow and other instances.
 * loadFromDB clears the object, runs the load procedure for a driver id under the current login
 * key, and copies the first row through setObj(DataRow). saveToDB sends all twelve fields to the
 * save procedure and hands back its result. Exceptions on either path are reported through
 * AppCore.detectException and not rethrown, so success shows only in the returned bool or
 * ObjProcedureResult.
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
    /// ドライバー雇用保険入力情報オブジェクトクラス
    /// </summary>
    public class ObjDriverEmploymentInsuranceInfo
    {
        /// <summary>
        /// ドライバーＩＤ
        /// </summary>
        public int driver_id = 0;

        /// <summary>
        /// 雇用保険種類区分
        /// </summary>
        public int employment_insurance_type_cd = 0;

        /// <summary>
        /// 労災保険種類区分
        /// </summary>
        public int accident_insurance_type_cd = 0;

        /// <summary>
        /// 業務コード
        /// </summary>
        public string occupational_code = "";

        /// <summary>
        /// 国籍区分
        /// </summary>
        public string nationality_code = "";

        /// <summary>
        /// 在留状態区分
        /// </summary>
        public string residence_status_code = "";

        /// <summary>
        /// 雇用保険取得日
        /// </summary>
        public string insurance_gain_date = "";

        /// <summary>
        /// 雇用保険喪失日
        /// </summary>
        public string insurance_lose_date = "";

        /// <summary>
        /// 振込口座金融機関
        /// </summary>
        public string account_bank_name = "";

        /// <summary>
        /// 振込口座番号
        /// </summary>
        public string account_num = "";

        /// <summary>
        /// 振込口座名義
        /// </summary>
        public string account_person_name = "";

        /// <summary>
        /// メモ
        /// </summary>
        public string memo = "";

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public ObjDriverEmploymentInsuranceInfo()
        {
            // Matches the field initializers, so a freshly made instance and one reset by initObj
            // hold the same values.
            initObj();
        }

        /// <summary>
        /// 変数を初期化します
        /// </summary>
        public void initObj()
        {
            // driver_id returns to 0 here, which is what makes loadFromDB return false when no row
            // is found.
            driver_id = 0;
            employment_insurance_type_cd = 0;
            accident_insurance_type_cd = 0;
            occupational_code = "";
            nationality_code = "";
            residence_status_code = "";
            insurance_gain_date = "";
            insurance_lose_date = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            memo = "";
        }

        /// <summary>
        /// オブジェクトをコピーします
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjDriverEmploymentInsuranceInfo _obj)
        {
            // Copies all twelve fields one by one. A null _obj throws at the first line with
            // nothing changed. A field added to the class must also be added here to be copied.
            driver_id = _obj.driver_id;
            employment_insurance_type_cd = _obj.employment_insurance_type_cd;
            accident_insurance_type_cd = _obj.accident_insurance_type_cd;
            occupational_code = _obj.occupational_code;
            nationality_code = _obj.nationality_code;
            residence_status_code = _obj.residence_status_code;
            insurance_gain_date = _obj.insurance_gain_date;
            insurance_lose_date = _obj.insurance_lose_date;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            memo = _obj.memo;
        }

        /// <summary>
        /// オブジェクトをメンバー変数に格納します
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row changes nothing; after loadFromDB's initObj, that leaves every field at
            // its default.
            if (_dr == null)
            {
                //読み込んだＤＲが無効
                return;
            }
            // One catch covers all twelve reads, so a failing column stops the rest. For example,
            // if nationality_code fails, driver_id, the two type codes and occupational_code are
            // set, while residence_status_code onward keep their previous values.
            try
            {
                driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                employment_insurance_type_cd = KnUtil.getDataRowInt32(_dr, "employment_insurance_type_cd");
                accident_insurance_type_cd = KnUtil.getDataRowInt32(_dr, "accident_insurance_type_cd");
                occupational_code = KnUtil.getDataRowString(_dr, "occupational_code");
                nationality_code = KnUtil.getDataRowString(_dr, "nationality_code");
                residence_status_code = KnUtil.getDataRowString(_dr, "residence_status_code");
                insurance_gain_date = KnUtil.getDataRowString(_dr, "insurance_gain_date");
                insurance_lose_date = KnUtil.getDataRowString(_dr, "insurance_lose_date");
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                memo = KnUtil.getDataRowString(_dr, "memo");
            }
            catch (Exception ex)
            {
                // The exception is swallowed after reporting, so loadFromDB cannot tell a partial
                // read from a full one; it only checks driver_id.
                AppCore.detectException(ex.Message, false);
            }
        }

        /// <summary>
        /// このオブジェクトを保存します
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult obj_result;
            // Built before the try so it is returned even if openDB is false or an exception is
            // caught, in which case setResult never runs.
            obj_result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
                {
                    if (objDB.openDB())
                    {
                        // The login key is sent with every save, alongside the driver id that
                        // names the record.
                        objDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        objDB.addParameter("@_driver_id", driver_id);
                        objDB.addParameter("@_employment_insurance_type_cd", employment_insurance_type_cd);
                        objDB.addParameter("@_occupational_code", occupational_code);
                        objDB.addParameter("@_nationality_code", nationality_code);
                        objDB.addParameter("@_residence_status_code", residence_status_code);
                        objDB.addParameter("@_insurance_gain_date", insurance_gain_date);
                        objDB.addParameter("@_insurance_lose_date", insurance_lose_date);
                        objDB.addParameter("@_account_bank_name", account_bank_name);
                        objDB.addParameter("@_account_num", account_num);
                        objDB.addParameter("@_account_person_name", account_person_name);
                        objDB.addParameter("@_accident_insurance_type_cd", accident_insurance_type_cd);
                        objDB.addParameter("@_memo", memo);

                        // The procedure's table, possibly null, goes straight to setResult, which
                        // is how the caller learns the save outcome.
                        DataTable table = objDB.execDatatableProcedure("ccp_Driver_EmploymentInsuranceInfo_ObjSave");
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
                        objDB.addParameter("@_driver_id", _obj_id);
                        DataTable table = objDB.execDatatableProcedure("ccp_Driver_EmploymentInsuranceInfo_ObjLoad");
                        // A null table or no rows leaves every field at the initObj defaults. Only
                        // row 0 is used when several rows come back.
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

            // Returns true only when a positive driver_id was read. No row, a failed openDB, or an
            // exception before driver_id was set all give 0 and false. A failure on a later column
            // still gives true, because driver_id is read first.
            return (0 < driver_id);
        }
    }
}
