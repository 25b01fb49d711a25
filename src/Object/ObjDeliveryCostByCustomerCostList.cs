/*
 * Keeps an in-memory list of delivery cost tiers in which AddObj lets no two tiers share the same
 * begin, amount and measure, and tracks whether the list differs from what was last loaded or
 * saved. AddObj and DelObj find tiers by that value triple through GetSameValueObj, so adding a
 * tier whose triple is already present overwrites the stored tier instead of adding a second one.
 * The Load methods replace the list from one of three owner queries and clear the change flag. The
 * Save methods clear the owner's stored tiers and add each tier back. The company, shop and shop
 * management group variants differ only in the parameter name and the procedures they use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostByCustomerCostList
    {
        /// <summary>
        /// GetList hands this out as it is, so items changed or added through that reference skip
        /// the duplicate check and leave IsChange untouched.
        /// </summary>
        private readonly List<ObjDeliveryCostByCustomerCost> _objDeliveryCostByCustomerCostList = new List<ObjDeliveryCostByCustomerCost>();

        /// <summary>
        /// Set by AddObj, by a successful DelObj and by DelAll. Cleared at the end of each Load and
        /// after a save in which every tier was added.
        /// </summary>
        private bool _isChange = false;
        public bool IsChange
        {
            get { return this._isChange; }
        }

        /// <summary>
        /// Empties the list without setting IsChange, unlike DelAll.
        /// </summary>
        public void InitObj()
        {
            _objDeliveryCostByCustomerCostList.Clear();
        }

        /// <summary>
        /// Compares begin, amount and measure only. Example: a stored tier 1000/50/1 with support 0
        /// matches a query of 1000/50/1 with support 20, but 1000/50/2 does not match. Returns the
        /// first match or null; obj must not be null.
        /// </summary>
        public ObjDeliveryCostByCustomerCost GetSameValueObj(ObjDeliveryCostByCustomerCost obj)
        {
            foreach (var tarObj in _objDeliveryCostByCustomerCostList)
            {
                if (tarObj.additional_cost_by_goods_price_begin == obj.additional_cost_by_goods_price_begin &&
                    tarObj.additional_cost_by_goods_price_amount == obj.additional_cost_by_goods_price_amount &&
                    tarObj.additional_cost_by_goods_price_measure == obj.additional_cost_by_goods_price_measure)
                {
                    return tarObj;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup, but it takes the three values directly, for callers that have no tier
        /// object.
        /// </summary>
        public ObjDeliveryCostByCustomerCost GetSameValueObj(int additionalCostByGoodsPriceBegin,
            int additionalCostByGoodsPriceAmount, int additionalCostByGoodsPriceMeasure)
        {
            foreach (var tarObj in _objDeliveryCostByCustomerCostList)
            {
                if (tarObj.additional_cost_by_goods_price_begin == additionalCostByGoodsPriceBegin &&
                    tarObj.additional_cost_by_goods_price_amount == additionalCostByGoodsPriceAmount &&
                    tarObj.additional_cost_by_goods_price_measure == additionalCostByGoodsPriceMeasure)
                {
                    return tarObj;
                }
            }
            return null;
        }

        /// <summary>
        /// On a match, the stored object keeps its identity but takes every field of addObj, nid
        /// included; in the example above, the stored tier's support becomes 20. addObj itself is
        /// stored only when nothing matches, and IsChange is set in both cases.
        /// </summary>
        public void AddObj(ObjDeliveryCostByCustomerCost addObj)
        {
            var tarObj = GetSameValueObj(addObj);
            if (tarObj == null)
            {
                _objDeliveryCostByCustomerCostList.Add(addObj);
            }
            else
            {
                tarObj.setObj(addObj);
            }
            this._isChange = true;
        }

        /// <summary>
        /// Removes the stored tier that matches by value, which may be a different instance from
        /// obj. When nothing matches, it returns false and leaves IsChange as it was.
        /// </summary>
        public bool DelObj(ObjDeliveryCostByCustomerCost obj)
        {
            var tarObj = GetSameValueObj(obj);
            if (tarObj != null)
            {
                this._isChange = true;
                _objDeliveryCostByCustomerCostList.Remove(tarObj);
                return true;
            }
            return false;
        }

        public void DelAll()
        {
            _objDeliveryCostByCustomerCostList.Clear();
            this._isChange = true;
        }

        public List<ObjDeliveryCostByCustomerCost> GetList()
        {
            return _objDeliveryCostByCustomerCostList;
        }



        /// <summary>
        /// Because the list is cleared first, a failed query leaves it empty with IsChange false.
        /// </summary>
        public void LoadListCompanyDeliveryCostByCustomerCostFromDb(int companyId)
        {
            _objDeliveryCostByCustomerCostList.Clear();

            DataTable _result = null;
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_company_id", companyId }
                };
                _result = ModelDBServer.DbConnect(parms,
                    ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByCustomerCost_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Rows go through AddObj, so rows that share a triple collapse into one entry holding
            // the last row's values. AddObj sets IsChange, and the method resets it at the end.
            if (_result != null && _result.Rows.Count > 0)
            {
                foreach (DataRow tempRow in _result.Rows)
                {
                    // setObj catches its own read errors, so a row with a bad field is still added
                    // with the fields read so far. This catch reports any other error and skips
                    // only that row.
                    try
                    {
                        var temp = new ObjDeliveryCostByCustomerCost();
                        temp.setObj(tempRow);
                        AddObj(temp);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }

            _isChange = false;
        }


        public void LoadListShopDeliveryCostByCustomerCostFromDb(int shopId)
        {
            _objDeliveryCostByCustomerCostList.Clear();

            DataTable _result = null;
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_shop_id", shopId }
                };
                _result = ModelDBServer.DbConnect(parms,
                    ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByCustomerCost_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            if (_result != null && _result.Rows.Count > 0)
            {
                foreach (DataRow tempRow in _result.Rows)
                {
                    try
                    {
                        var temp = new ObjDeliveryCostByCustomerCost();
                        temp.setObj(tempRow);
                        AddObj(temp);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }

            _isChange = false;
        }


        public void LoadListShopManagementGroupDeliveryCostByCustomerCostFromDb(int groupId)
        {
            _objDeliveryCostByCustomerCostList.Clear();

            DataTable _result = null;
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_group_id", groupId }
                };
                _result = ModelDBServer.DbConnect(parms,
                    ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostByCustomerCost_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            if (_result != null && _result.Rows.Count > 0)
            {
                foreach (DataRow tempRow in _result.Rows)
                {
                    try
                    {
                        var temp = new ObjDeliveryCostByCustomerCost();
                        temp.setObj(tempRow);
                        AddObj(temp);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }

            _isChange = false;
        }

        /// <summary>
        /// Save works as clear then add: every stored tier for the company is removed and the whole
        /// list is written again. If the clear succeeds but an add fails, the stored tiers end up
        /// partly written. It then returns false and the list still counts as changed, so that
        /// the next save writes it again.
        /// </summary>
        public bool SaveCompanyDeliveryCostByCustomerCostListToDb(int companyId)
        {
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_company_id", companyId }
                };
                // Only an exception from the clear stops the save. It then returns false before
                // any tier is added, and IsChange stays as it was.
                ModelDBServer.DbConnect(parms, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByCustomerCost_ClearList, true);

                // With an empty list the clear still runs, so the save removes every stored tier,
                // returns true and clears IsChange.
                bool isSaved = true;
                foreach (var tempObj in _objDeliveryCostByCustomerCostList)
                {
                    // A tier that is rejected or not sent fails the save; the other tiers are still
                    // added.
                    if (1 != tempObj.addCompanyDeliveryCostByCustomerCostToDB(companyId).ResultCode)
                    {
                        isSaved = false;
                    }
                }

                // Cleared only when every tier was added and no exception was thrown.
                if (isSaved)
                {
                    this._isChange = false;
                }
                return isSaved;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return false;
        }

        /// <summary>
        /// Shop variant of the company save, with the same clear-then-add behaviour against the
        /// shop procedures.
        /// </summary>
        public bool SaveShopDeliveryCostByCustomerCostListToDb(int shopId)
        {
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_shop_id", shopId },
                };
                ModelDBServer.DbConnect(parms, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByCustomerCost_ClearList, true);

                bool isSaved = true;
                foreach (var tempObj in _objDeliveryCostByCustomerCostList)
                {
                    if (1 != tempObj.addShopDeliveryCostByCustomerCostToDB(shopId).ResultCode)
                    {
                        isSaved = false;
                    }
                }

                if (isSaved)
                {
                    this._isChange = false;
                }
                return isSaved;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return false;
        }

        /// <summary>
        /// Shop management group variant of the company save, clearing and adding through the group
        /// procedures.
        /// </summary>
        public bool SaveShopManagementGroupDeliveryCostByCustomerCostListToDb(int groupId)
        {
            try
            {
                var parms = new Dictionary<string, object>
                {
                    {"@_group_id", groupId },
                };
                ModelDBServer.DbConnect(parms, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostByCustomerCost_ClearList, true);

                bool isSaved = true;
                foreach (var tempObj in _objDeliveryCostByCustomerCostList)
                {
                    if (1 != tempObj.addShopManagementGroupDeliveryCostByCustomerCostToDB(groupId).ResultCode)
                    {
                        isSaved = false;
                    }
                }

                if (isSaved)
                {
                    this._isChange = false;
                }
                return isSaved;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return false;
        }
    }
}
