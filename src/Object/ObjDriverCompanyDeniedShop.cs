/*
 * Represents one shop in a driver restriction: shop and shop-company identity, plus two flags.
 * is_denied is as read from the data; is_denying is the value saveToDB sends. Instances are filled
 * from DataRows or copied, and can be written into a DataTable whose columns makeTableSchema
 * prepares. saveToDB sends this single shop to the batch deny procedure as a one-element JSON
 * array.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Newtonsoft.Json;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjDriverCompanyDeniedShop
    {
        public int shop_id;

        public string shop_name;
        public string tel_num;
        public int shop_company_id;
        public string shop_company_name;
        public int is_denied;
        public int is_denying;
        /// <summary>
        /// None of the fields have initializers, so this initObj call is what makes the strings
        /// start as "" rather than null.
        /// </summary>
        public ObjDriverCompanyDeniedShop()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;

            shop_name = "";
            tel_num = "";
            shop_company_id = 0;
            shop_company_name = "";
            is_denied = 0;
            is_denying = 0;
        }

        public void setObj(ObjDriverCompanyDeniedShop _obj)
        {
            shop_id = _obj.shop_id;

            shop_name = _obj.shop_name;
            tel_num = _obj.tel_num;
            shop_company_id = _obj.shop_company_id;
            shop_company_name = _obj.shop_company_name;
            is_denied = _obj.is_denied;
            is_denying = _obj.is_denying;
        }

        /// <summary>
        /// No try/catch here, so a missing or unreadable column throws to the caller after the
        /// earlier fields have been set.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");

            shop_name = KnUtil.getDataRowString(_dr, "shop_name");
            tel_num = KnUtil.getDataRowString(_dr, "tel_num");
            shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id");
            shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name");
            is_denied = KnUtil.getDataRowInt32(_dr, "is_denied");
            is_denying = KnUtil.getDataRowInt32(_dr, "is_denying");
        }

        /// <summary>
        /// Saves this shop's new state (is_denying) for the rider _deny_driver_id, as the batch
        /// restriction dialog does for each changed shop.
        /// </summary>
        public ObjProcedureResult saveToDB(int _deny_driver_id, string _deny_memo)
        {
            // Created up front so that an unopened connection or a caught exception still returns
            // an object, without setResult having run.
            ObjProcedureResult obj_result;
            obj_result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
                {
                    if (objDB.openDB())
                    {
                        objDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        objDB.addParameter("@_deny_driver_id", _deny_driver_id);
                        // Newtonsoft.Json turns the anonymous object's property names into keys,
                        // so the is_denying value is sent under the key is_denied. For example,
                        // shop_id 12 with is_denying 1 becomes [{"shop_id":12,"is_denied":1}].
                        objDB.addParameter("@_shop_json", JsonConvert.SerializeObject(new[] { new { shop_id = shop_id, is_denied = is_denying } }));
                        objDB.addParameter("@_deny_memo", _deny_memo);
                        DataTable table = objDB.execDatatableProcedure("ccp_ShopDenyDriverBatchWithDriver_ObjSave");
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
        /// Adds the seven columns through KnUtil.insureTableColumn, using the same names the
        /// DataRow reader uses. The ref parameter allows the helper to replace the _des_table
        /// reference.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_denied", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_denying", typeof(int));
        }

        /// <summary>
        /// Writes all seven fields into _des_row by column name, so the row should belong to a
        /// table set up by makeTableSchema. A null _src_obj throws before anything is written.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverCompanyDeniedShop _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);
            KnUtil.setDataRowData(_des_row, "is_denied", _src_obj.is_denied);
            KnUtil.setDataRowData(_des_row, "is_denying", _src_obj.is_denying);
        }
    }
}
