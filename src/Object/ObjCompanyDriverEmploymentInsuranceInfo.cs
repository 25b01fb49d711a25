/*
 * Holds one transport company's platform-use and payout account details as public fields, and
 * moves them between the database, a DataRow and another instance. loadFromDB resets the fields
 * with initObj, calls the load procedure for the given company id under the current login key, and
 * copies the first returned row through setObj(DataRow). saveToDB sends every field back through
 * the save procedure and returns its outcome. Failures in either direction go to
 * AppCore.detectException and are not thrown, so callers judge success only from the returned bool
 * or ObjProcedureResult.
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
    /// 運送会社ドライバー雇用保険入力情報オブジェクトクラス
    /// </summary>
    public class ObjCompanyDriverEmploymentInsuranceInfo
    {
        /// <summary>
        /// 運送会社ＩＤ
        /// </summary>
        public int company_id = 0;

        /// <summary>
        /// プラットフォーム登録番号
        /// </summary>
        public string platform_registration_code = "";

        /// <summary>
        /// 契約者番号
        /// </summary>
        public string company_registration_code = "";

        /// <summary>
        /// プラットフォーム利用開始日
        /// </summary>
        public string company_platform_use_start_date = "";

        /// <summary>
        /// プラットフォーム利用終了日
        /// </summary>
        public string company_platform_use_end_date = "";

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
        /// コンストラクタ
        /// </summary>
        public ObjCompanyDriverEmploymentInsuranceInfo()
        {
            // Calling initObj here gives the same values as the field initializers, so a new
            // instance and a reset instance look alike.
            initObj();
        }

        /// <summary>
        /// 変数を初期化します
        /// </summary>
        public void initObj()
        {
            // loadFromDB relies on company_id being 0 here, so that a load that finds no row
            // reports false.
            company_id = 0;
            platform_registration_code = "";
            company_registration_code = "";
            company_platform_use_start_date = "";
            company_platform_use_end_date = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
        }

        /// <summary>
        /// オブジェクトをコピーします
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjCompanyDriverEmploymentInsuranceInfo _obj)
        {
            // Copies field by field. A null _obj throws NullReferenceException before any field
            // changes. Strings are immutable, so sharing their references does not tie the two
            // instances together.
            company_id = _obj.company_id;
            platform_registration_code = _obj.platform_registration_code;
            company_registration_code = _obj.company_registration_code;
            company_platform_use_start_date = _obj.company_platform_use_start_date;
            company_platform_use_end_date = _obj.company_platform_use_end_date;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
        }

        /// <summary>
        /// オブジェクトをメンバー変数に格納します
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was, which after loadFromDB's initObj means all
            // defaults.
            if (_dr == null)
            {
                //読み込んだＤＲが無効
                return;
            }
            // Fields are read in order and one catch covers them all, so a failing column leaves
            // the earlier fields filled and the later ones unchanged. For example, if
            // account_bank_name fails, company_id through the end date are set while the three
            // account fields keep their prior values.
            try
            {
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                platform_registration_code = KnUtil.getDataRowString(_dr, "platform_registration_code");
                company_registration_code = KnUtil.getDataRowString(_dr, "company_registration_code");
                company_platform_use_start_date = KnUtil.getDataRowString(_dr, "company_platform_use_start_date");
                company_platform_use_end_date = KnUtil.getDataRowString(_dr, "company_platform_use_end_date");
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed here, so loadFromDB still sees
                // company_id if it was read before the failure.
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
            // Created before the try so the caller always gets an object back, even when the
            // connection does not open or the procedure throws; in those cases setResult is never
            // called.
            obj_result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
                {
                    if (objDB.openDB())
                    {
                        // The login key goes with both the load and the save call, alongside the
                        // company id that names the record.
                        objDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        objDB.addParameter("@_company_id", company_id);
                        objDB.addParameter("@_platform_registration_code", platform_registration_code);
                        objDB.addParameter("@_company_registration_code", company_registration_code);
                        objDB.addParameter("@_company_platform_use_start_date", company_platform_use_start_date);
                        objDB.addParameter("@_company_platform_use_end_date", company_platform_use_end_date);
                        objDB.addParameter("@_account_bank_name", account_bank_name);
                        objDB.addParameter("@_account_num", account_num);
                        objDB.addParameter("@_account_person_name", account_person_name);
                        // The returned table, possibly null, is handed unchanged to setResult,
                        // which turns it into the result returned below.
                        DataTable table = objDB.execDatatableProcedure("ccp_Company_DriverEmploymentInsuranceInfo_ObjSave");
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
                        DataTable table = objDB.execDatatableProcedure("ccp_Company_DriverEmploymentInsuranceInfo_ObjLoad");
                        if (table != null && 0 < table.Rows.Count)
                        {
                            // Only the first row is used; any further rows the procedure returns
                            // are ignored.
                            setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            // Returns true only if a row with a positive company_id was read. No row, an unopened
            // connection, or an exception before company_id was set all leave it at 0 from
            // initObj. A positive id read before a later column failed still returns true, with
            // partial data.
            return (0 < company_id);
        }
    }
}
