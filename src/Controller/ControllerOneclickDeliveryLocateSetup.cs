/*
 * Holds and saves the one-click delivery location settings for one scope at a time: a company, a
 * shop management group or a shop. loadSetup records the scope in the inherited _baseSettingType,
 * _baseCompanyId and _baseObjectId fields and fills two held objects, the location list and the
 * additional cost. Later save, copy and default calls dispatch on that recorded scope, so
 * loadSetup must run first. Copy and default calls go straight to stored procedures and return an
 * ObjProcedureResult, leaving the held objects as they were until the next load.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerOneclickDeliveryLocateSetup : ControllerDeliverySetupBase
    {        
        /// <summary>
        /// Clears the scope ids and empties both held objects. _baseSettingType is kept. With
        /// _baseCompanyId at 0, both save methods do nothing until loadSetup runs again, while copy
        /// and default still dispatch on the old type.
        /// </summary>
        public void initObj()
        {
            _baseCompanyId = 0;
            _baseObjectId = 0;
            m_list_oneclick.initObj();
            m_obj_oneclick_additional_cost.initObj();            
        }

        /// <summary>
        /// The scope is stored before loading so later saves target the same ids. _object_id is the
        /// group id for SHOP_MANAGEMENT_GROUP and the shop id for SHOP, while COMPANY uses only
        /// _company_id. A type outside the three cases stores the scope but loads nothing.
        /// </summary>
        public void loadSetup(SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            _baseSettingType = _setting_type;
            _baseCompanyId = _company_id;
            _baseObjectId = _object_id;

            switch(_setting_type)
            {
                case SETTING_TYPE.COMPANY:
                    loadCompanyOneclickDeliveryLocateSetup(_company_id);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupOneclickDeliveryLocateSetup(_object_id);
                    break;
                case SETTING_TYPE.SHOP:
                    loadShopOneclickDeliveryLocateSetup(_company_id, _object_id);
                    break;
            }
        }

        /// <summary>
        /// Writes the location list for the recorded scope and returns whether that succeeded. With
        /// no loaded company (id 0) or an unrecognized type it returns true without writing, so
        /// true alone does not prove anything reached the database.
        /// </summary>
        public bool saveList()
        {
            if (_baseCompanyId == 0) return true;

            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return saveCompanyOneclickDeliveryLocateSetup(_baseCompanyId);
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return saveShopManagementGroupOneclickDeliveryLocateSetup(_baseObjectId);
                case SETTING_TYPE.SHOP:
                    return saveShopOneclickDeliveryLocateSetup(_baseCompanyId, _baseObjectId);
            }
            return true;
        }

        /// <summary>
        /// Writes the additional cost for the recorded scope. Unlike saveList it has no change
        /// check and reports no result, though it also returns early when _baseCompanyId is 0.
        /// </summary>
        public void saveOneclickLocateAdditionalCost()
        {
            if (_baseCompanyId == 0) return;

            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    saveCompanyOneclickDeliveryLocateAdditionalCost(_baseCompanyId);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    saveShopManagementGroupOneclickDeliveryLocateAdditionalCost(_baseObjectId);
                    break;
                case SETTING_TYPE.SHOP:
                    saveShopOneclickDeliveryLocateAdditionalCost(_baseCompanyId, _baseObjectId);
                    break;
            }
        }

        /// <summary>
        /// Copies settings from another object of the same kind into the current scope, reading
        /// _src_object_id as a company, group or shop id according to _baseSettingType. COMPANY
        /// uses _baseCompanyId as the destination and the others use _baseObjectId. For example,
        /// with SHOP scope on shop 12, copySetupFromOther(7) copies shop 7 into shop 12. Returns
        /// null for an unrecognized type, and the held objects are not reloaded.
        /// </summary>
        public Object.ObjProcedureResult copySetupFromOther(int _src_object_id)
        {            
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY: return copyDeliveryCostSetupFromOtherCompany(_src_object_id, _baseCompanyId);
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP: return copyDeliveryCostSetupFromOtherShopManagementGroup(_src_object_id, _baseObjectId);
                case SETTING_TYPE.SHOP: return copyDeliveryCostSetupSetupFromOtherShop(_src_object_id, _baseObjectId);
            }
            return null;
        }

        /// <summary>
        /// Resets the current scope through a stored procedure. It uses the same destination rule
        /// as copySetupFromOther and returns null for an unrecognized type.
        /// </summary>
        public Object.ObjProcedureResult copySetupFromDefault()
        {
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY: return setCompanyDefaultDeliveryCostSetup(_baseCompanyId);
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP: return setShopManagementGroupDefaultDeliveryCostSetup(_baseObjectId);
                case SETTING_TYPE.SHOP: return setShopDefaultDeliveryCostSetup(_baseObjectId);
            }
            return null;
        }

        //회사 원클릭배송 위치
        private void loadCompanyOneclickDeliveryLocateSetup(int _company_id)
        {
            m_list_oneclick.loadCompanyOneclickDeliveryLocateListFromDB(_company_id);
            m_obj_oneclick_additional_cost.loadCompanyOneclickDeliveryAdditionalCostFromDB(_company_id);
        }

        /// <summary>
        /// When the list reports no change, the save is skipped and true is returned; otherwise the
        /// list's own save result is returned. The group and shop versions below work the same way.
        /// </summary>
        private bool saveCompanyOneclickDeliveryLocateSetup(int _company_id)
        {
            return !m_list_oneclick.IS_CHANGE || m_list_oneclick.saveCompanyOneclickDeliveryLocateListToDB(_company_id);
        }

        private void saveCompanyOneclickDeliveryLocateAdditionalCost(int _company_id)
        {
            m_obj_oneclick_additional_cost.saveCompanyOneclickDeliveryAdditionalCostToDB(_company_id);
        }

        /// <summary>
        /// Starts from a result of zeros and an empty message. That value is returned unchanged if
        /// the connection does not open or an exception occurs; otherwise setResult fills it from
        /// the table the procedure returns. The using block disposes the connection in every case,
        /// and exceptions go to AppCore.detectException by message instead of being rethrown. The
        /// other five copy and default helpers follow this pattern with their own procedures and
        /// parameters.
        /// </summary>
        private Object.ObjProcedureResult copyDeliveryCostSetupFromOtherCompany(int _src_company_id, int _des_company_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        // Each procedure call sends the login key first, then the ids it works on.
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_src_company_id", _src_company_id);
                        Conn.addParameter("@_des_company_id", _des_company_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_CopyFromOther");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the copy helper, with only the destination company id after the login
        /// key.
        /// </summary>
        private Object.ObjProcedureResult setCompanyDefaultDeliveryCostSetup(int _des_company_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_des_company_id", _des_company_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_CompanyDeliveryCostByArea_SetDefault");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        //매장관리그룹 원클릭배송 위치
        private void loadShopManagementGroupOneclickDeliveryLocateSetup(int _group_id)
        {
            m_list_oneclick.loadShopManagementGroupOneclickDeliveryLocateListFromDB(_group_id);
            m_obj_oneclick_additional_cost.loadShopManagementGroupOneclickDeliveryAdditionalCostFromDB(_group_id);
        }

        private bool saveShopManagementGroupOneclickDeliveryLocateSetup(int _group_id)
        {
            return !m_list_oneclick.IS_CHANGE || m_list_oneclick.saveShopManagementGroupOneclickDeliveryLocateListToDB(_group_id);
        }

        private void saveShopManagementGroupOneclickDeliveryLocateAdditionalCost(int _group_id)
        {
            m_obj_oneclick_additional_cost.saveShopManagementGroupOneclickDeliveryAdditionalCostToDB(_group_id);
        }

        private Object.ObjProcedureResult copyDeliveryCostSetupFromOtherShopManagementGroup(int _src_group_id, int _des_group_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_src_group_id", _src_group_id);
                        Conn.addParameter("@_des_group_id", _des_group_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_ShopManagementGroupOneClickDeliveryLocate_CopyFromOther");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        private Object.ObjProcedureResult setShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_des_group_id", _des_group_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_SetDefault");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        //매장 원클릭배송 위치
        private void loadShopOneclickDeliveryLocateSetup(int _company_id, int _shop_id)
        {
            // For SHOP scope, both objects load by shop id alone.
            m_list_oneclick.loadShopOneclickDeliveryLocateListFromDB(_shop_id);
            m_obj_oneclick_additional_cost.loadShopOneclickDeliveryAdditionalCostFromDB(_shop_id);
        }

        private bool saveShopOneclickDeliveryLocateSetup(int _company_id, int _shop_id)
        {
            return !m_list_oneclick.IS_CHANGE || m_list_oneclick.saveShopOneclickDeliveryLocateListToDB(_shop_id);
        }

        private void saveShopOneclickDeliveryLocateAdditionalCost(int _company_id, int _shop_id)
        {
            m_obj_oneclick_additional_cost.saveShopOneclickDeliveryAdditionalCostToDB(_shop_id);
        }

        private Object.ObjProcedureResult copyDeliveryCostSetupSetupFromOtherShop(int _src_shop_id, int _des_shop_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_src_shop_id", _src_shop_id);
                        Conn.addParameter("@_des_shop_id", _des_shop_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_ShopOneClickDeliveryLocate_CopyFromOther");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        private Object.ObjProcedureResult setShopDefaultDeliveryCostSetup(int _des_shop_id)
        {
            Object.ObjProcedureResult result = new Object.ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_des_shop_id", _des_shop_id);

                        DataTable dt = Conn.execDatatableProcedure("ccp_ShopOneClickDeliveryLocate_SetDefault");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns the list field this controller loads and saves. Edits made through it are what
        /// saveList later writes.
        /// </summary>
        public Object.ObjOneclickDeliveryLocateList getObjOneclickDeliveryLocateList()
        {
            return m_list_oneclick;
        }

        /// <summary>
        /// Returns the additional-cost field that saveOneclickLocateAdditionalCost writes.
        /// </summary>
        public Object.ObjOneclickDeliveryAdditionalCost getObjOneclickDeliveryAdditionalCost()
        {
            return m_obj_oneclick_additional_cost;
        }

        /// <summary>
        /// Both objects are created with the controller and never replaced; initObj and the load
        /// methods change their contents instead.
        /// </summary>
        private Object.ObjOneclickDeliveryLocateList m_list_oneclick = new Object.ObjOneclickDeliveryLocateList();
        private Object.ObjOneclickDeliveryAdditionalCost m_obj_oneclick_additional_cost = new Object.ObjOneclickDeliveryAdditionalCost();
    }
}
