/*
 * Models one tier of extra delivery cost tied to the goods price, made of a start value, an
 * amount, a measure and a company support amount, and stores it for a company, a shop or a shop
 * management group. setTableData also puts the object itself into a source_object column, so a
 * table row can lead back to the instance that filled it. The add methods send this instance's
 * tier values with an owner id supplied by the caller. The delete methods are static and need only
 * the owner id and the tier's nid. Each database call opens its own connection, sends the current
 * login key, and reports exceptions to AppCore.detectException instead of throwing.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostByCustomerCost
    {
        /// <summary>
        /// Row id of a stored tier. The add methods send 0 instead of this value, and the delete
        /// methods take the nid as an argument.
        /// </summary>
        public long nid;
        /// <summary>
        /// Filled from query rows and copied by setObj. The add and delete methods take the owner
        /// id as an argument and do not send this field.
        /// </summary>
        public int target_id;
        /// <summary>
        /// Begin, amount and measure together form the value key that
        /// ObjDeliveryCostByCustomerCostList uses to match tiers; additional_company_support_amount
        /// is not part of that key.
        /// </summary>
        public int additional_cost_by_goods_price_begin;
        public int additional_cost_by_goods_price_amount;
        public int additional_cost_by_goods_price_measure;

        public int additional_company_support_amount;

        /// <summary>
        /// Calls initObj, so every field starts at zero.
        /// </summary>
        public ObjDeliveryCostByCustomerCost()
        {
            initObj();
        }

        public void initObj()
        {
            nid = 0;
            target_id = 0;
            additional_cost_by_goods_price_begin = 0;
            additional_cost_by_goods_price_amount = 0;
            additional_cost_by_goods_price_measure = 0;
            additional_company_support_amount = 0;
        }

        /// <summary>
        /// Each column goes through KnUtil.insureTableColumn. source_object is typed object so that
        /// it can hold the instance itself.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "target_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "additional_cost_by_goods_price_begin", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "additional_cost_by_goods_price_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "additional_cost_by_goods_price_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "additional_company_support_amount", typeof(int));
            // This column has no database counterpart. Only setTableData fills it, and
            // setObj(DataRow) does not read it.
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }

        public static void setTableData(ref System.Data.DataRow _des_row, ObjDeliveryCostByCustomerCost _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "target_id", _src_obj.target_id);
            KnUtil.setDataRowData(_des_row, "additional_cost_by_goods_price_begin", _src_obj.additional_cost_by_goods_price_begin);
            KnUtil.setDataRowData(_des_row, "additional_cost_by_goods_price_amount", _src_obj.additional_cost_by_goods_price_amount);
            KnUtil.setDataRowData(_des_row, "additional_cost_by_goods_price_measure", _src_obj.additional_cost_by_goods_price_measure);
            KnUtil.setDataRowData(_des_row, "additional_company_support_amount", _src_obj.additional_company_support_amount);
            // Stores a reference to the source instance, so later edits to that object show
            // through this cell but not through the value cells copied above.
            KnUtil.setDataRowData(_des_row, "source_object", _src_obj);
        }

        /// <summary>
        /// Copies all six fields, nid and target_id included; the list's AddObj relies on this to
        /// overwrite a matching tier.
        /// </summary>
        public void setObj(ObjDeliveryCostByCustomerCost _obj)
        {
            nid = _obj.nid;
            target_id = _obj.target_id;
            additional_cost_by_goods_price_begin = _obj.additional_cost_by_goods_price_begin;
            additional_cost_by_goods_price_amount = _obj.additional_cost_by_goods_price_amount;
            additional_cost_by_goods_price_measure = _obj.additional_cost_by_goods_price_measure;
            additional_company_support_amount = _obj.additional_company_support_amount;
        }

        public void setObj(System.Data.DataRow _dr)
        {
            // A null row resets every field to zero, unlike a read that fails partway.
            if (_dr == null)
            {
                initObj();
                return;
            }

            // If a read throws, the fields read before it keep the new values and the later ones
            // keep what they had. The error is reported and swallowed.
            try
            {

                nid = KnUtil.getDataRowInt64(_dr, "nid");
                target_id = KnUtil.getDataRowInt32(_dr, "target_id");
                additional_cost_by_goods_price_begin = KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_begin");
                additional_cost_by_goods_price_amount = KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_amount");
                additional_cost_by_goods_price_measure = KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_measure");
                additional_company_support_amount = KnUtil.getDataRowInt32(_dr, "additional_company_support_amount");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }


        public static ObjProcedureResult clearCompanyDeliveryCostByCustomerCostToDB(int _company_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            return _result_obj;
        }

        public static ObjProcedureResult clearShopDeliveryCostByCustomerCostToDB(int _shop_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            return _result_obj;
        }

        public static ObjProcedureResult clearShopManagementGroupDeliveryCostByCustomerCostToDB(int _group_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            return _result_obj;
        }


        /// <summary>
        /// The owner comes from _company_id, not from target_id, and the tier values come from this
        /// instance. The list's company save calls this once per tier after it clears the stored
        /// tiers.
        /// </summary>
        public ObjProcedureResult addCompanyDeliveryCostByCustomerCostToDB(int _company_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        // Always 0 whatever nid the instance holds, so the instance's own id plays
                        // no part in the add.
                        _con.addParameter("@_nid", 0);
                        _con.addParameter("@_company_id", _company_id);
                        _con.addParameter("@_additional_cost_by_goods_price_begin", additional_cost_by_goods_price_begin);
                        _con.addParameter("@_additional_cost_by_goods_price_amount", additional_cost_by_goods_price_amount);
                        _con.addParameter("@_additional_cost_by_goods_price_measure", additional_cost_by_goods_price_measure);
                        _con.addParameter("@_additional_company_support_amount", additional_company_support_amount);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_CompanyDeliveryCostByCustomerCost_ObjSave2");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                // Exceptions from opening the connection, from the call or from setResult are
                // reported and swallowed; callers see only the returned result.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }

        public ObjProcedureResult addShopDeliveryCostByCustomerCostToDB(int _shop_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        _con.addParameter("@_nid", 0);
                        _con.addParameter("@_shop_id", _shop_id);
                        _con.addParameter("@_additional_cost_by_goods_price_begin", additional_cost_by_goods_price_begin);
                        _con.addParameter("@_additional_cost_by_goods_price_amount", additional_cost_by_goods_price_amount);
                        _con.addParameter("@_additional_cost_by_goods_price_measure", additional_cost_by_goods_price_measure);
                        _con.addParameter("@_additional_company_support_amount", additional_company_support_amount);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_ShopDeliveryCostByCustomerCost_ObjSave2");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }

        public ObjProcedureResult addShopManagementGroupDeliveryCostByCustomerCostToDB(int _group_id)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        _con.addParameter("@_nid", 0);
                        _con.addParameter("@_group_id", _group_id);
                        _con.addParameter("@_additional_cost_by_goods_price_begin", additional_cost_by_goods_price_begin);
                        _con.addParameter("@_additional_cost_by_goods_price_amount", additional_cost_by_goods_price_amount);
                        _con.addParameter("@_additional_cost_by_goods_price_measure", additional_cost_by_goods_price_measure);
                        _con.addParameter("@_additional_company_support_amount", additional_company_support_amount);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByCustomerCost_ObjSave2");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }


        /// <summary>
        /// Static because it needs no tier values: the stored row is named by the owner id and nid
        /// alone. Errors are reported and swallowed, so the caller must check the returned result.
        /// </summary>
        public static ObjProcedureResult deleteCompanyDeliveryCostByCustomerCostToDB(int _company_id, long _nid)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        _con.addParameter("@_nid", _nid);
                        _con.addParameter("@_company_id", _company_id);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_CompanyDeliveryCostByCustomerCost_ObjDel");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }

        public static ObjProcedureResult deleteShopDeliveryCostByCustomerCostToDB(int _shop_id, long _nid)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        _con.addParameter("@_nid", _nid);
                        _con.addParameter("@_shop_id", _shop_id);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_ShopDeliveryCostByCustomerCost_ObjDel");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }

        public static ObjProcedureResult deleteShopManagementGroupDeliveryCostByCustomerCostToDB(int _group_id, long _nid)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。
                        _con.addParameter("@_nid", _nid);
                        _con.addParameter("@_group_id", _group_id);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByCustomerCost_ObjDel");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }
    }
}
