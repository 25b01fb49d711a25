/*
 * Holds the scope that the delivery setup controllers share: the kind of owner, whose zero default
 * is COMPANY, plus the company and object ids that subclasses set on load and read on save.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    public class ControllerDeliverySetupBase
    {
        public enum SETTING_TYPE
        {
            COMPANY,
            SHOP_MANAGEMENT_GROUP,
            SHOP,
            DRIVER,
        }

        protected SETTING_TYPE _baseSettingType = 0;
        protected int _baseCompanyId = 0;
        protected int _baseObjectId = 0;

        public SETTING_TYPE GetSettingType()
        {
            return _baseSettingType;
        }
    }
}
