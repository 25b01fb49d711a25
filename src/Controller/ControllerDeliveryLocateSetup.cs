/*
 * Loads, edits and saves the delivery-locate list for one setting scope: a company, a shop
 * management group or a shop. LoadList records the scope (setting type, company id, object id) in
 * the base-class fields and fills the list from a stored procedure. Callers then edit the list
 * through AddDeliveryLocate and DelDeliveryLocate, and SaveList writes it back by clearing the
 * stored rows for that scope and inserting each entry again. CopySetupFromOther and
 * CopySetupFromDefault change only the database, so the list shows their effect only after
 * LoadList runs again. Database exceptions go to AppCore.detectException and are not rethrown.
 */
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    /// <summary>
    /// _baseSettingType, _baseCompanyId and _baseObjectId come from ControllerDeliverySetupBase;
    /// the save and copy operations read their scope from these fields and not from parameters, so
    /// LoadList must run first.
    /// </summary>
    public class ControllerDeliveryLocateSetup : ControllerDeliverySetupBase
    {
        /// <summary>
        /// Working copy of the entries. GetList hands out this same instance, so callers change it
        /// in place. LoadList and InitObj clear it.
        /// </summary>
        private readonly List<ObjDeliveryLocate> _objDeliveryLocateList = new List<ObjDeliveryLocate>();

        /// <summary>
        /// Sets both ids to 0 and empties the list. With _baseCompanyId at 0 a following SaveList
        /// writes nothing. _baseSettingType is left as it was, so the copy methods still dispatch
        /// on the earlier type, now with zero ids.
        /// </summary>
        public void InitObj()
        {
            _baseCompanyId = 0;
            _baseObjectId = 0;
            _objDeliveryLocateList.Clear();
        }

        /// <summary>
        /// Clears first so a reload never appends to entries from an earlier scope. Company scope
        /// queries by companyId only, group scope by objectId only, and shop scope by both. A
        /// setting type outside the switch leaves the list empty but still records the scope.
        /// </summary>
        public void LoadList(SETTING_TYPE settingType, int companyId, int objectId)
        {
            _objDeliveryLocateList.Clear();
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            switch(settingType)
            {
                case SETTING_TYPE.COMPANY:
                    LoadCompanyDeliveryLocateList(companyId);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    LoadShopManagementGroupDeliveryLocateList(objectId);
                    break;
                case SETTING_TYPE.SHOP:
                    LoadShopDeliveryLocateList(companyId, objectId);
                    break;
            }
        }

        /// <summary>
        /// Returns without writing when the recorded company id is 0. This also applies to group
        /// scope, which otherwise uses only _baseObjectId.
        /// </summary>
        public void SaveList()
        {
            if (_baseCompanyId == 0)
            {
                return;
            }

            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    SaveCompanyDeliveryLocateList(_baseCompanyId);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    SaveShopManagementGroupDeliveryLocateList(_baseObjectId);
                    break;
                case SETTING_TYPE.SHOP:
                    SaveShopDeliveryLocateList(_baseCompanyId, _baseObjectId);
                    break;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; changes made by the caller are what SaveList writes.
        /// </summary>
        public List<ObjDeliveryLocate> GetList()
        {
            return _objDeliveryLocateList;
        }

        /// <summary>
        /// srcObjectId is read as a source company, group or shop id according to the recorded
        /// setting type. The destination is the recorded company id for company scope and the
        /// recorded object id otherwise. Returns null for a setting type outside the switch.
        /// Otherwise a result object always comes back, because the helpers catch their own
        /// exceptions.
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
                    return CopyDeliveryCostSetupFromOtherShop(srcObjectId, _baseObjectId);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Destination ids are chosen as in CopySetupFromOther. Returns null for a setting type
        /// outside the switch.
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
                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns each returned row into an ObjDeliveryLocate through initObj and then setObj, and
        /// appends it. If an exception is thrown partway, the rows already added stay in the list.
        /// </summary>
        private void LoadCompanyDeliveryLocateList(int companyId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_company_id", companyId);

                DataTable dt = ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocate_List);
                foreach (DataRow dr in dt.Rows)
                {
                    var locate = new ObjDeliveryLocate();
                    locate.initObj();
                    locate.setObj(dr);

                    _objDeliveryLocateList.Add(locate);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Clears every stored row for the company first, then inserts each list entry, so an empty
        /// list leaves the company with no entries. If an insert throws, the loop stops and the
        /// remaining entries are not written, although the clear has already run.
        /// </summary>
        private void SaveCompanyDeliveryLocateList(int companyId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_company_id", companyId);

                ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocate_ClearList);

                foreach (ObjDeliveryLocate locate in _objDeliveryLocateList)
                {
                    locate.addCompanyDeliveryLocateToDB(companyId);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Passes the source and destination company ids to the copy procedure and hands the
        /// returned table to ObjProcedureResult.setResult. On an exception, the new result object
        /// is returned without setResult having been called.
        /// </summary>
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherCompany(int srcCompanyId, int desCompanyId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_src_company_id", srcCompanyId);
                inputParam.Add("@_des_company_id", desCompanyId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocate_CopyFromOther);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Same shape as the company copy, with only a destination id.
        /// </summary>
        private ObjProcedureResult SetCompanyDefaultDeliveryCostSetup(int desCompanyId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_des_company_id", desCompanyId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocate_SetDefault);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Same row-to-object pattern as the company load, keyed by group id only.
        /// </summary>
        private void LoadShopManagementGroupDeliveryLocateList(int groupId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_group_id", groupId);

                DataTable dt = ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocate_List);
                foreach (DataRow dr in dt.Rows)
                {
                    var locate = new ObjDeliveryLocate();
                    locate.initObj();
                    locate.setObj(dr);

                    _objDeliveryLocateList.Add(locate);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Clears the stored rows for the group, then inserts each entry; an insert failure stops
        /// the remaining inserts.
        /// </summary>
        private void SaveShopManagementGroupDeliveryLocateList(int groupId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_group_id", groupId);

                ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocate_ClearList);

                foreach (ObjDeliveryLocate locate in _objDeliveryLocateList)
                {
                    locate.addShopManagementGroupDeliveryLocateToDB(groupId);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Copies between groups; the result is built as in the company copy.
        /// </summary>
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShopManagementGroup(int srcGroupId, int desGroupId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_src_group_id", srcGroupId);
                inputParam.Add("@_des_group_id", desGroupId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocate_CopyFromOther);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Applies the default setup to the group through the procedure; the result is built as in
        /// the company copy.
        /// </summary>
        private ObjProcedureResult SetShopManagementGroupDefaultDeliveryCostSetup(int desGroupId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_des_group_id", desGroupId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocate_SetDefault);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Keyed by both company and shop id, unlike the group load.
        /// </summary>
        private void LoadShopDeliveryLocateList(int companyId, int shopId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_company_id", companyId);
                input.Add("@_shop_id", shopId);

                DataTable dt = ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocate_List);
                foreach (DataRow dr in dt.Rows)
                {
                    var locate = new ObjDeliveryLocate();
                    locate.initObj();
                    locate.setObj(dr);

                    _objDeliveryLocateList.Add(locate);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// The clear and each insert both take company and shop id. The ordering rule matches the
        /// company save.
        /// </summary>
        private void SaveShopDeliveryLocateList(int companyId, int shopId)
        {
            try
            {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("@_company_id", companyId);
                input.Add("@_shop_id", shopId);

                ModelDBServer.DbConnect(input, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocate_ClearList);

                foreach (ObjDeliveryLocate locate in _objDeliveryLocateList)
                {
                    locate.addShopDeliveryLocateToDB(companyId, shopId);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Only shop ids are passed; no company id is part of this copy.
        /// </summary>
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShop(int srcShopId, int desShopId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_src_shop_id", srcShopId);
                inputParam.Add("@_des_shop_id", desShopId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocate_CopyFromOther);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Applies the default setup to the shop by shop id only.
        /// </summary>
        private ObjProcedureResult SetShopDefaultDeliveryCostSetup(int desShopId)
        {
            ObjProcedureResult objProcedureResult = new ObjProcedureResult();

            try
            {
                Dictionary<string, object> inputParam = new Dictionary<string, object>();
                inputParam.Add("@_des_shop_id", desShopId);

                DataTable dt = ModelDBServer.DbConnect(inputParam, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocate_SetDefault);
                objProcedureResult.setResult(dt);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return objProcedureResult;
        }

        /// <summary>
        /// Reports whether any entry has locateCode at the given level (0 to 3), whatever its other
        /// levels hold. For example, level 2 with code 15 returns true if some entry has
        /// arv_locate_level_2_code 15. Any level outside 0–3 matches nothing and gives false.
        /// </summary>
        public bool IsHaveDeliveryLocate(int locateLevel, int locateCode)
        {
            foreach(ObjDeliveryLocate locate in _objDeliveryLocateList)
            {
                switch(locateLevel)
                {
                    case 0:
                        if(locateCode == locate.arv_locate_level_0_code) return true;
                        break ;

                    case 1:
                        if (locateCode == locate.arv_locate_level_1_code) return true;
                        break;

                    case 2:
                        if (locateCode == locate.arv_locate_level_2_code) return true;
                        break;

                    case 3:
                        if (locateCode == locate.arv_locate_level_3_code) return true;
                        break;
                }
            }

            return false ;
        }

        /// <summary>
        /// Exact match on all four level codes. Returns the first such entry in list order, or
        /// null. AddDeliveryLocate relies on it to reject duplicates.
        /// </summary>
        public ObjDeliveryLocate GetSameDeliveryLocate(int arvLocateLevel0Code, int arvLocateLevel1Code, int arvLocateLevel2Code, int arvLocateLevel3Code)
        {
            foreach (ObjDeliveryLocate locate in _objDeliveryLocateList)
            {
                if( locate.arv_locate_level_0_code == arvLocateLevel0Code &&
                    locate.arv_locate_level_1_code == arvLocateLevel1Code &&
                    locate.arv_locate_level_2_code == arvLocateLevel2Code &&
                    locate.arv_locate_level_3_code == arvLocateLevel3Code )
                {
                    return locate;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches on one level only, so when several entries share that code, list order decides
        /// which one is returned. A level outside 0–3 returns null.
        /// </summary>
        public ObjDeliveryLocate GetSameDeliveryLocate(int locateLevel, int locateCode)
        {
            foreach (ObjDeliveryLocate locate in _objDeliveryLocateList)
            {
                switch (locateLevel)
                {
                    case 0:
                        if (locateCode == locate.arv_locate_level_0_code) return locate;
                        break;

                    case 1:
                        if (locateCode == locate.arv_locate_level_1_code) return locate;
                        break;

                    case 2:
                        if (locateCode == locate.arv_locate_level_2_code) return locate;
                        break;

                    case 3:
                        if (locateCode == locate.arv_locate_level_3_code) return locate;
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Appends only when no entry has the same four codes. A duplicate is dropped with no
        /// signal to the caller. Entries filled in by LoadList do not pass through this check.
        /// </summary>
        public void AddDeliveryLocate(ObjDeliveryLocate locate)
        {
            if(GetSameDeliveryLocate(locate.arv_locate_level_0_code, locate.arv_locate_level_1_code, locate.arv_locate_level_2_code, locate.arv_locate_level_3_code) == null)
            {
                _objDeliveryLocateList.Add(locate);
            }
        }

        /// <summary>
        /// List.Remove uses ObjDeliveryLocate's Equals, which is reference equality unless that
        /// type overrides it. Only the first match is removed, and the method returns false when
        /// nothing matched.
        /// </summary>
        public bool DelDeliveryLocate(ObjDeliveryLocate locate)
        {
            return _objDeliveryLocateList.Remove(locate);
        }
    }
}
