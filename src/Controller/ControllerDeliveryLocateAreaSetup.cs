/*
 * Keeps the list of delivery locate areas for one owner, which may be a company, a shop management
 * group, a shop or a driver, and edits it one area at a time. LoadSetup records the scope and ids
 * in the base class fields and fills the list from the database. SaveObj and DelObj write a single
 * area to the database first, and change the held list only when the database call reports result
 * code 1, so the list follows what was stored. CopySetupFromOther runs a copy procedure for the
 * loaded owner and does not refresh the list.
 */
using System;
using System.Collections.Generic;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerDeliveryLocateAreaSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// Readonly and never reassigned: loading refills this list, and SaveObj and DelObj add or
        /// remove single entries.
        /// </summary>
        private readonly ObjDeliveryLocateAreaList _deliveryLocateAreaList = new ObjDeliveryLocateAreaList();

        /// <summary>
        /// Zeroes both ids, which makes SaveObj return null and DelObj do nothing until LoadSetup
        /// runs again. The setting type is kept.
        /// </summary>
        public void InitObj()
        {
            _baseCompanyId = 0;
            _baseObjectId = 0;
            _deliveryLocateAreaList.InitObj();
        }

        /// <summary>
        /// For SHOP the company id is passed along, but the list is read by shop id only. DRIVER
        /// uses the object id as the driver id.
        /// </summary>
        public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            switch (settingType)
            {
                case SETTING_TYPE.COMPANY:
                    LoadCompanyDeliveryLocateAreaSetup(companyId);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    LoadShopManagementGroupDeliveryLocateAreaSetup(objectId);
                    break;

                case SETTING_TYPE.SHOP:
                    LoadShopDeliveryLocateAreaSetup(companyId, objectId);
                    break;

                case SETTING_TYPE.DRIVER:
                    LoadDriverDeliveryLocateAreaSetup(objectId);
                    break;
            }
        }

        /// <summary>
        /// Returns the database result so the caller can check it, or null when nothing is loaded
        /// or the type has no case. Each save path sets nid and appends the area only on result
        /// code 1.
        /// </summary>
        public ObjProcedureResult SaveObj(ObjDeliveryLocateArea newObj)
        {
            if (_baseCompanyId == 0) return null;

            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return SaveCompanyDeliveryLocateArea(_baseCompanyId, newObj);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SaveShopManagementGroupDeliveryLocateArea(_baseObjectId, newObj);

                case SETTING_TYPE.SHOP:
                    return SaveShopDeliveryLocateArea(_baseCompanyId, _baseObjectId, newObj);

                case SETTING_TYPE.DRIVER:
                    return SaveDriverDeliveryLocateArea(_baseObjectId, newObj);
            }
            return null;
        }

        /// <summary>
        /// Returns nothing to the caller. Whether the delete worked shows only in whether the area
        /// left the held list.
        /// </summary>
        public void DelObj(ObjDeliveryLocateArea delObj)
        {
            if (_baseCompanyId == 0) return;

            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    DeleteCompanyDeliveryLocateArea(_baseCompanyId, delObj);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    DeleteShopManagementGroupDeliveryLocateArea(_baseObjectId, delObj);
                    break;

                case SETTING_TYPE.SHOP:
                    DeleteShopDeliveryLocateArea(_baseCompanyId, _baseObjectId, delObj);
                    break;

                case SETTING_TYPE.DRIVER:
                    DeleteDriverDeliveryLocateArea(_baseObjectId, delObj);
                    break;
            }
        }

        /// <summary>
        /// The source is given by its own type and id, and the destination is the loaded owner.
        /// Returns null for a type with no case, and the held list is not reloaded.
        /// </summary>
        public ObjProcedureResult CopySetupFromOther(int srcObjectType, int srcObjectId)
        {
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return CopyDeliveryCostSetupFromOtherCompany(srcObjectType, srcObjectId, _baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return CopyDeliveryCostSetupFromOtherShopManagementGroup(srcObjectType, srcObjectId, _baseObjectId);

                case SETTING_TYPE.SHOP:
                    return CopyDeliveryCostSetupFromOtherShop(srcObjectType, srcObjectId, _baseObjectId);

                case SETTING_TYPE.DRIVER:
                    return CopyDeliveryCostSetupFromOtherDriver(srcObjectType, srcObjectId, _baseObjectId);
            }
            return null;
        }

        private void LoadCompanyDeliveryLocateAreaSetup(int companyId)
        {
            _deliveryLocateAreaList.LoadCompanyDeliveryLocateAreaListFromDb(companyId);
        }

        private ObjProcedureResult SaveCompanyDeliveryLocateArea(int companyId, ObjDeliveryLocateArea newObj)
        {
            var result = newObj.AddCompanyDeliveryLocateAreaToDB(companyId);
            // Example: a result with ResultCode 1 and ResultValue 57 gives the area nid 57 and
            // appends it. Any other code leaves the area and the list unchanged, and the result
            // still goes back to the caller.
            if (1 == result.ResultCode)
            {
                newObj.nid = result.ResultValue;
                _deliveryLocateAreaList.AddObj(newObj);
            }
            return result;
        }

        private void DeleteCompanyDeliveryLocateArea(int companyId, ObjDeliveryLocateArea delObj)
        {
            var result = delObj.DelCompanyDeliveryLocateAreaFromDB(companyId);
            // The area is removed from the held list by its nid only after the database delete
            // reports code 1.
            if (1 == result.ResultCode)
            {
                _deliveryLocateAreaList.DelObj(delObj.nid);
            }
        }

        /// <summary>
        /// Copies areas from the given source into the company through the company locate-area copy
        /// procedure.
        /// </summary>
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherCompany(int srcObjectType, int srcObjectId, int desCompanyId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_object_type", srcObjectType},
                    {"@_src_object_id", srcObjectId},
                    {"@_des_company_id", desCompanyId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocateArea_CopyFromOther, true);
                oResult.setResult(dataTable);
            }
            catch (Exception ex)
            {
                // The exception is reported through AppCore and swallowed, leaving the (0, 0, "")
                // result for the caller.
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        private void LoadShopManagementGroupDeliveryLocateAreaSetup(int groupId)
        {
            _deliveryLocateAreaList.LoadShopManagementDeliveryLocateAreaListFromDb(groupId);
        }

        private ObjProcedureResult SaveShopManagementGroupDeliveryLocateArea(int groupId, ObjDeliveryLocateArea newObj)
        {
            var result = newObj.AddShopManagementGroupDeliveryLocateAreaToDB(groupId);
            if (1 == result.ResultCode)
            {
                newObj.nid = result.ResultValue;
                _deliveryLocateAreaList.AddObj(newObj);
            }
            return result;
        }

        private void DeleteShopManagementGroupDeliveryLocateArea(int groupId, ObjDeliveryLocateArea delObj)
        {
            var result = delObj.DelShopManagementGroupDeliveryLocateAreaFromDB(groupId);
            if (1 == result.ResultCode)
            {
                _deliveryLocateAreaList.DelObj(delObj.nid);
            }
        }

        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShopManagementGroup(int srcObjectType, int srcObjectId, int desGroupId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_object_type", srcObjectType},
                    {"@_src_object_id", srcObjectId},
                    {"@_des_group_id", desGroupId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocateArea_CopyFromOther, true);
                oResult.setResult(dataTable);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        /// <summary>
        /// companyId is accepted, but the list is loaded by shopId alone.
        /// </summary>
        private void LoadShopDeliveryLocateAreaSetup(int companyId, int shopId)
        {
            _deliveryLocateAreaList.LoadShopDeliveryLocateAreaListFromDb(shopId);
        }

        /// <summary>
        /// Shop saves and deletes key on the shop id; the company id parameter is not used.
        /// </summary>
        private ObjProcedureResult SaveShopDeliveryLocateArea(int companyId, int shopId, ObjDeliveryLocateArea newObj)
        {
            var result = newObj.AddShopDeliveryLocateAreaToDB(shopId);
            if (1 == result.ResultCode)
            {
                newObj.nid = result.ResultValue;
                _deliveryLocateAreaList.AddObj(newObj);
            }
            return result;
        }

        private void DeleteShopDeliveryLocateArea(int companyId, int shopId, ObjDeliveryLocateArea delObj)
        {
            var result = delObj.DelShopDeliveryLocateAreaFromDB(shopId);
            if (1 == result.ResultCode)
            {
                _deliveryLocateAreaList.DelObj(delObj.nid);
            }
        }

        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShop(int srcObjectType, int srcObjectId, int desShopId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_object_type", srcObjectType},
                    {"@_src_object_id", srcObjectId},
                    {"@_des_shop_id", desShopId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocateArea_CopyFromOther, true);
                oResult.setResult(dataTable);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        /// <summary>
        /// Loads the areas held for one driver, keyed by the loaded object id.
        /// </summary>
        private void LoadDriverDeliveryLocateAreaSetup(int driverId)
        {
            _deliveryLocateAreaList.LoadDriverDeliveryLocateAreaListFromDb(driverId);
        }

        private ObjProcedureResult SaveDriverDeliveryLocateArea(int driverId, ObjDeliveryLocateArea newObj)
        {
            var result = newObj.AddDriverDeliveryLocateAreaToDB(driverId);
            if (1 == result.ResultCode)
            {
                newObj.nid = result.ResultValue;
                _deliveryLocateAreaList.AddObj(newObj);
            }
            return result;
        }

        private void DeleteDriverDeliveryLocateArea(int driverId, ObjDeliveryLocateArea delObj)
        {
            var result = delObj.DelDriverDeliveryLocateAreaFromDB(driverId);
            if (1 == result.ResultCode)
            {
                _deliveryLocateAreaList.DelObj(delObj.nid);
            }
        }

        private ObjProcedureResult CopyDeliveryCostSetupFromOtherDriver(int srcObjectType, int srcObjectId, int driverId)
        {
            var oResult = new ObjProcedureResult(0, 0, "");
            try
            {
                var sqlParameters = new Dictionary<string, object>()
                {
                    {"@_src_object_type", 0},
                    {"@_src_object_id", srcObjectId},
                    {"@_driver_id", driverId},
                };

                var dataTable = ModelDBServer.DbConnect(sqlParameters, ModelDBServer.PROCEDURE.ccp_DriverDeliveryLocateArea_CopyFromOther, true);
                oResult.setResult(dataTable);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return oResult;
        }

        /// <summary>
        /// Returns the held list, which SaveObj and DelObj change only when the database reports
        /// result code 1.
        /// </summary>
        public ObjDeliveryLocateAreaList GetObjDeliveryLocateAreaList()
        {
            return _deliveryLocateAreaList;
        }
    }
}
