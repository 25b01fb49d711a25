/*
 * Loads the special delivery cost rules for specific places at one setting level (company, shop
 * management group or shop) into a list. LoadSetup stores the level and ids in the base fields,
 * picks the list procedure for that level and rebuilds the list with one object per returned row.
 * If the procedure returns no table, the previous list is kept; if an exception is thrown, it is
 * reported and whatever the list holds at that moment stays.
 */
using System;
using System.Collections.Generic;
using System.Data;
//--- db 변경추가
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.Controller
{
    /********************************************************************************
     * =============================================================================*
     * 배달회사 - 배달운영세팅 - 특정장소별 배달비 설정 > 컨트롤러
     * 클래스 : ControllerDeliveryCostBySpecificPlaceSetup
     * 최초작성일 : 선택한 특정 장소에 대하여 특정배달비 부과 정책 설정
     *              배달세팅 > 특정장소별배달비 화면에서 추가, 삭제, 사용여부 수정한다
     * 상세설명 : 
     * 
     * ------ Structure ------
     * LoadSetup()
     *              - LoadDeliverySetup()
     * 주의사항 : 
     * 수정내역 : 
     * =============================================================================*
     ********************************************************************************/
    class ControllerDeliveryCostBySpecificPlaceSetup : ControllerDeliverySetupBase
    {
        //특정장소별 배달비 설정 리스트
        private List<ObjDeliveryCostBySpecificPlace> _specificPlaceList = new List<ObjDeliveryCostBySpecificPlace>();


        //특정장소별 배달비 설정 리스트 가져오기
        public List<ObjDeliveryCostBySpecificPlace> GetList()
        {
            // Each successful load replaces this list with a new instance, so call it again after
            // LoadSetup instead of keeping an older reference.
            return _specificPlaceList;
        }


        //배달설정타입에 따른 셋업세팅 변수 리턴.
        public SETTING_TYPE GetSettingType()
        {
            // Returns the level stored by the last LoadSetup.
            return _baseSettingType;
        }


        //셋업 로딩
        public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            LoadDeliverySetup(settingType, companyId, objectId);
        }


        //특정장소별 배달비 설정 정보 조회
        private void LoadDeliverySetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            // The level and ids are stored before the query, so they are updated even when the
            // query fails or returns nothing.
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            try
            {
                DataTable resultDt = null;
                Dictionary<string, object> parameter = new Dictionary<string, object>();

                // The company level queries by companyId, while the group and shop levels query by
                // objectId. Any other type leaves resultDt null and exits at the check below.
                switch (settingType)
                {
                    case SETTING_TYPE.COMPANY:
                        parameter.Add("@_company_id", companyId);
                        resultDt = ModelDBServer.DbConnect(parameter, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryShopCostBySpecificPlace_List);
                        break;

                    case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                        parameter.Add("@_group_id", objectId);
                        resultDt = ModelDBServer.DbConnect(parameter, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_List);
                        break;

                    case SETTING_TYPE.SHOP:
                        parameter.Add("@_shop_id", objectId);
                        resultDt = ModelDBServer.DbConnect(parameter, ModelDBServer.PROCEDURE.ccp_ShopDeliveryShopCostBySpecificPlace_List);
                        break;
                }


                // Returning here keeps the old list instead of clearing it.
                if(resultDt is null)
                {
                    return;
                }

                //기존 설정리스트 날리고 새로 만들기
                _specificPlaceList = new List<ObjDeliveryCostBySpecificPlace>();
                foreach (DataRow row in resultDt.Rows)
                {
                    // Each row becomes a new object that is initialized and then filled from that
                    // row.
                    var newObj = new ObjDeliveryCostBySpecificPlace();
                    newObj.InitObj();
                    newObj.SetObj(row);

                    _specificPlaceList.Add(newObj);
                }

            }
            catch (Exception ex)
            {
                // An exception thrown partway through the loop leaves the new list partly filled,
                // with only the rows read so far.
                AppCore.detectException(ex.Message);
            }
        }
    }
}
