/*
 * Loads, saves and copies a delivery cost setup for one owner, which is a company, a shop
 * management group or a shop. LoadSetup records the scope and ids in the base class fields and
 * fills five held objects from the database. Callers read and edit those objects through the
 * getters, and SaveList later writes them back to the same owner. The copy and default methods
 * instead run a stored procedure on the owner and leave the held objects as they were, so
 * LoadSetup must run again to see their effect. Company calls key on the company id; group and
 * shop calls key on the object id.
 */
using System;
using System.Collections.Generic;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerDeliveryCostSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// The five fields are readonly and never reassigned. InitObj and the Load methods refill
        /// the objects they hold.
        /// </summary>
        private readonly ObjDeliveryCostSetup _objCostSetup = new ObjDeliveryCostSetup();
        private readonly ObjDeliveryCostByDistanceList _listCostByDistance = new ObjDeliveryCostByDistanceList();
        private readonly ObjDeliveryAdditionalCostByDay _objCostByDay = new ObjDeliveryAdditionalCostByDay();
        private readonly ObjDeliveryAdditionalCostByTimeList _listCostByTime = new ObjDeliveryAdditionalCostByTimeList();
        private readonly ObjDeliveryCostByCustomerCostList _listCostByCustomerCost = new ObjDeliveryCostByCustomerCostList();

        /// <summary>
        /// Zeroes both ids and empties each held object. The setting type is not reset, but with
        /// the company id at 0, SaveList writes nothing until LoadSetup runs again.
        /// </summary>
        public void InitObj()
        {
            _baseCompanyId = 0;
            _baseObjectId = 0;
            _objCostSetup.InitObj();
            _listCostByDistance.InitObj();
            _objCostByDay.InitObj();
            _listCostByTime.InitObj();
            _listCostByCustomerCost.InitObj();
        }

        /// <summary>
        /// Stores the scope and both ids before loading, because SaveList and the copy methods read
        /// them later. For COMPANY only companyId picks the rows; for a group or shop only objectId
        /// does. DRIVER has no case here, so its ids are stored but nothing is loaded.
        /// </summary>
        public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            switch (settingType)
            {
                case SETTING_TYPE.COMPANY:
                    LoadCompanyDeliveryCostSetup(companyId);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    LoadShopManagementGroupDeliveryCostSetup(objectId);
                    break;

                case SETTING_TYPE.SHOP:
                    LoadShopDeliveryCostSetup(objectId);
                    break;
            }
        }

        /// <summary>
        /// Writes all held objects back to the target chosen by the last LoadSetup. A company id of
        /// 0 means nothing was loaded, so the call saves nothing. It returns false when a list
        /// was not written whole.
        /// </summary>
        public bool SaveList()
        {
            // InitObj leaves the company id at 0, so a controller with nothing loaded reports
            // success without touching the database.
            if (_baseCompanyId == 0) return true;

            // DRIVER, or any type without a case, falls through to return true.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return SaveCompanyDeliveryCostSetup(_baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SaveShopManagementGroupDeliveryCostSetup(_baseObjectId);

                case SETTING_TYPE.SHOP:
                    return SaveShopDeliveryCostSetup(_baseObjectId);
            }
            return true;
        }

        /// <summary>
        /// srcObjectId names a source of the same kind as the loaded scope, and the destination is
        /// the loaded owner. Returns null for a type with no case, such as DRIVER. The held objects
        /// are not refreshed afterwards.
        /// </summary>
        public ObjProcedureResult CopySetupFromOther(int srcObjectId)
        {
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return CopyDeliveryCostSetupFromOtherCompany(srcObjectId, _baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return CopyDeliveryCostSetupFromOtherShopManagementGroup(srcObjectId, _baseObjectId);

                case SETTING_TYPE.SHOP:
                    return CopyDeliveryCostSetupSetupFromOtherShop(srcObjectId, _baseObjectId);
            }

            return null;
        }

        /// <summary>
        /// Resets the loaded owner through the matching SetDefault procedure and returns null for a
        /// type with no case. As with copying, the held objects keep their old values until
        /// LoadSetup runs again.
        /// </summary>
        public ObjProcedureResult CopySetupFromDefault()
        {
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return SetCompanyDefaultDeliveryCostSetup(_baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SetShopManagementGroupDefaultDeliveryCostSetup(_baseObjectId);

                case SETTING_TYPE.SHOP:
                    return SetShopDefaultDeliveryCostSetup(_baseObjectId);
            }

            return null;
        }
        
        private void LoadCompanyDeliveryCostSetup(int companyId)
        {
            _objCostSetup.LoadCompanyCostSetupFromDB(companyId);
            _listCostByDistance.LoadCompanyDeliveryCostByDistanceListFromDb(companyId);
            _listCostByTime.LoadCompanyDeliveryAdditionalCostByTimeListFromDb(companyId);
            _objCostByDay.LoadCompanyDeliveryAdditionalCostByDayFromDB(companyId);
            _listCostByCustomerCost.LoadListCompanyDeliveryCostByCustomerCostFromDb(companyId);
        }

        private bool SaveCompanyDeliveryCostSetup(int companyId)
        {
            bool isSaved = true;
            // The main setup and the by-day object are written on every save, and their outcomes
            // are not captured. Only the three lists are checked for changes, and only their
            // results feed isSaved.
            _objCostSetup.SaveCompanyDeliveryCostSetupToDB(companyId);
            // &= on bool evaluates the right side every time, so a failed list does not stop the
            // later lists from saving. Example: distance changed and fails, time unchanged,
            // customer changed and succeeds gives true & false & true = false.
            if (_listCostByDistance.IsChange)
                isSaved &= _listCostByDistance.SaveCompanyDeliveryCostByDistanceListToDb(companyId);
            if (_listCostByTime.IsChange)
                isSaved &= _listCostByTime.SaveCompanyDeliveryAdditionalCostByTimeListToDb(companyId);
            if (_listCostByCustomerCost.IsChange)
                isSaved &= _listCostByCustomerCost.SaveCompanyDeliveryCostByCustomerCostListToDb(companyId);
            _objCostByDay.SaveCompanyDeliveryAdditionalCostByDayToDB(companyId);            
            return isSaved;
        }

        private ObjProcedureResult CopyDeliveryCostSetupFromOtherCompany(int srcCompanyId, int desCompanyId)
        {
            // Starts from the (0, 0, "") result, which is what returns when the call throws or
            // gives back a null table.
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_company_id", srcCompanyId},
                    {"@_des_company_id", desCompanyId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostSetup_CopyFromOther, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through AppCore and swallowed, so the caller sees only
                // the starting result.
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }
        
        /// <summary>
        /// Same pattern as the company copy, with only the destination company id sent to the
        /// SetDefault procedure.
        /// </summary>
        private ObjProcedureResult SetCompanyDefaultDeliveryCostSetup(int desCompanyId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_des_company_id", desCompanyId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostSetup_SetDefault, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }
        
        private void LoadShopManagementGroupDeliveryCostSetup(int groupId)
        {
            _objCostSetup.LoadShopManagementGroupCostSetupFromDB(groupId);
            _listCostByDistance.LoadShopManagementGroupDeliveryCostByDistanceListFromDb(groupId);
            _listCostByTime.LoadShopManagementGroupDeliveryAdditionalCostByTimeListFromDb(groupId);
            _objCostByDay.LoadShopManagementGroupDeliveryAdditionalCostByDayFromDb(groupId);
            _listCostByCustomerCost.LoadListShopManagementGroupDeliveryCostByCustomerCostFromDb(groupId);
        }

        /// <summary>
        /// Same rules as the company save, with the group methods and the object id as group id.
        /// </summary>
        private bool SaveShopManagementGroupDeliveryCostSetup(int groupId)
        {
            bool isSaved = true;
            _objCostSetup.SaveShopManagementGroupDeliveryCostSetupToDB(groupId);
            if (_listCostByDistance.IsChange)
                isSaved &= _listCostByDistance.SaveShopManagementGroupDeliveryCostByDistanceListToDb(groupId);
            if (_listCostByTime.IsChange)
                isSaved &= _listCostByTime.SaveShopManagementGroupDeliveryAdditionalCostByTimeListToDb(groupId);
            if (_listCostByCustomerCost.IsChange)
                isSaved &= _listCostByCustomerCost.SaveShopManagementGroupDeliveryCostByCustomerCostListToDb(groupId);
            _objCostByDay.SaveShopManagementDeliveryAdditionalCostByDayToDb(groupId);
            return isSaved;
        }

        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShopManagementGroup(int srcGroupId, int desGroupId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_group_id", srcGroupId},
                    {"@_des_group_id", desGroupId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostSetup_CopyFromOther, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        private ObjProcedureResult SetShopManagementGroupDefaultDeliveryCostSetup(int desGroupId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_des_group_id", desGroupId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostSetup_SetDefault, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }
        
        /// <summary>
        /// Shop rows are read by shop id alone; the company id is not passed.
        /// </summary>
        private void LoadShopDeliveryCostSetup(int shopId)
        {
            _objCostSetup.LoadShopCostSetupFromDB(shopId);
            _listCostByDistance.LoadShopDeliveryCostByDistanceListFromDb(shopId);
            _listCostByTime.LoadShopDeliveryAdditionalCostByTimeListFromDb(shopId);
            _objCostByDay.LoadShopDeliveryAdditionalCostByDayFromDb(shopId);
            _listCostByCustomerCost.LoadListShopDeliveryCostByCustomerCostFromDb(shopId);
        }

        /// <summary>
        /// Setup and by-day are written unconditionally, lists only when IsChange is set, and only
        /// the list results decide the return.
        /// </summary>
        private bool SaveShopDeliveryCostSetup(int shopId)
        {
            bool isSaved = true;
            _objCostSetup.SaveShopDeliveryCostSetupToDB(shopId);
            if (_listCostByDistance.IsChange)
                isSaved &= _listCostByDistance.SaveShopDeliveryCostByDistanceListToDb(shopId);
            if (_listCostByTime.IsChange)
                isSaved &= _listCostByTime.SaveShopDeliveryAdditionalCostByTimeListToDb(shopId);
            if (_listCostByCustomerCost.IsChange)
                isSaved &= _listCostByCustomerCost.SaveShopDeliveryCostByCustomerCostListToDb(shopId);
            _objCostByDay.SaveShopDeliveryAdditionalCostByDayToDb(shopId);
            return isSaved;
        }

        private ObjProcedureResult CopyDeliveryCostSetupSetupFromOtherShop(int srcShopId, int desShopId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>
                {
                    { "@_src_shop_id", srcShopId },
                    { "@_des_shop_id", desShopId }
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostSetup_CopyFromOther, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        private ObjProcedureResult SetShopDefaultDeliveryCostSetup(int desShopId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>
                {
                    { "@_des_shop_id", desShopId }
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostSetup_SetDefault, true);
                if (dataTable != null)
                {
                    oResult.setResult(dataTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        /// <summary>
        /// Returns the held setup object, which LoadSetup fills and SaveList writes on every save.
        /// </summary>
        public ObjDeliveryCostSetup GetObjDeliveryCostSetup()
        {
            return _objCostSetup;
        }

        /// <summary>
        /// This list's IsChange flag decides whether SaveList writes it.
        /// </summary>
        public ObjDeliveryCostByDistanceList GetObjDeliveryCostByDistanceList()
        {
            return _listCostByDistance;
        }

        /// <summary>
        /// The by-day object is written on every SaveList whether or not it changed.
        /// </summary>
        public ObjDeliveryAdditionalCostByDay GetObjDeliveryAdditionalCostByDay()
        {
            return _objCostByDay;
        }

        /// <summary>
        /// Written by SaveList only when its IsChange flag is set.
        /// </summary>
        public ObjDeliveryAdditionalCostByTimeList GetObjDeliveryAdditionalCostByTimeList()
        {
            return _listCostByTime;
        }

        /// <summary>
        /// Written by SaveList only when its IsChange flag is set; its save result counts toward
        /// the returned value.
        /// </summary>
        public ObjDeliveryCostByCustomerCostList GetObjDeliveryCostByCustomerCostList()
        {
            return _listCostByCustomerCost;
        }
    }
}
