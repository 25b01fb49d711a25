/*
 * Loads, saves and copies the operating time setup for order requests at one setting level
 * (company, shop management group or shop). One held ObjDeliveryShopOrderRequestTime object
 * carries the setup: LoadSetup stores the level and ids in the base fields and loads into that
 * object, and SaveList writes the same object back for the stored level, with an optional alarm
 * message. Callers are expected to call LoadSetup, then edit the object returned by
 * GetObjShopOrderRequestTime, then call SaveList. CopySetupFromOther and CopySetupFromDefault run
 * stored procedures and return their result but do not reload the held object.
 */
using System;
using System.Collections.Generic;
//--- db 변경추가
using System.Data;
using System.Device.Location;
using System.Media;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    /********************************************************************************
     * =============================================================================*
     * 배달회사 - 배달운영세팅 - 주문 배차 요청 운영시간 > 컨트롤러
     * 클래스 : ControllerDeliveryShopOrderRequestTimeSetup
     * 상세설명 : 
     * 
     * ------ Structure ------
     * LoadSetup()
     * SaveList()
     *              - SaveCompanyShopOrderRequestTimeSetup()
     *              - SaveShopManagementGroupShopOrderRequestTimeSetup()
     *              - SaveShopShopOrderRequestTimeSetup()
     * CopySetupFromOther()
     *              - CopyCompanyShopOrderRequestTimeSetup()
     *              - CopyShopManagementGroupShopOrderRequestTimeSetup()
     *              - CopyShopShopOrderRequestTimeSetup()
     * CopySetupFromDefault()  
     
     *              - SetCompanyDefaultShopOrderRequestTimeSetup()
     *              - SetShopManagementGroupDefaultShopOrderRequestTimeSetup()
     *              - SetShopDefaultShopOrderRequestTimeSetup()
     * 주의사항 : 기능 시 유효성 검사 주의
     * 수정내역 : 
     * =============================================================================*
     ********************************************************************************/
    public class ControllerDeliveryShopOrderRequestTimeSetup : ControllerDeliverySetupBase
    {
        // ------------------------------------------------------------//
        // 자료 선언 
        // 상수 선언 
        // 외부 객체
        // 내부 사용 객체
        private readonly ObjDeliveryShopOrderRequestTime _objDeliveryShopOrderRequestTime = new ObjDeliveryShopOrderRequestTime();

        // 내부 변수 선언 - 입력/정렬/조회조건 등은 여기에서 처리

        //--------------------------------------------------------------//
        //컨트롤러 초기화
        public void InitObj()
        {
            // Setting the ids to 0 makes SaveList do nothing until LoadSetup runs again. The held
            // object is reset in place, not replaced.
            _baseCompanyId = 0;
            _baseObjectId = 0;
            _objDeliveryShopOrderRequestTime.initObj();
        }


        //셋업 로딩
        public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            // Stored first, because SaveList and the copy methods read these fields and not their
            // own arguments.
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            // The company level loads by companyId, while the group and shop levels load by
            // objectId. An unknown type loads nothing.
            switch (settingType)
            {
                case SETTING_TYPE.COMPANY:
                    LoadCompanyShopOrderRequestTimeSetup(companyId);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    LoadShopManagementGroupShopOrderRequestTimeSetup(objectId);
                    break;
                case SETTING_TYPE.SHOP:
                    LoadShopShopOrderRequestTimeSetup(objectId);
                    break;
            }
        }


        //셋업저장
        public void SaveList(string shopAlarmMessage = "")
        {
            // With no company loaded nothing is saved. Because SaveList returns void, the caller
            // is not told about this or about a failed write.
            if (_baseCompanyId == 0)
            {
                return;
            }

            // Each level saves the held object under its own id and passes shopAlarmMessage
            // through; the default is an empty string.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    SaveCompanyShopOrderRequestTimeSetup(_baseCompanyId, shopAlarmMessage);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    SaveShopManagementGroupShopOrderRequestTimeSetup(_baseObjectId, shopAlarmMessage);
                    break;
                case SETTING_TYPE.SHOP:
                    SaveShopShopOrderRequestTimeSetup(_baseObjectId, shopAlarmMessage);
                    break;
            }
        }


        //타 회사에서 배달세팅복사
        public ObjProcedureResult CopySetupFromOther(int srcObjectId)
        {
            // Only a source id is taken, so the source is always the same kind as the target: a
            // company copies from a company, a group from a group, a shop from a shop.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return CopyCompanyShopOrderRequestTimeSetup(srcObjectId, _baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return CopyShopManagementGroupShopOrderRequestTimeSetup(srcObjectId, _baseObjectId);

                case SETTING_TYPE.SHOP:
                    return CopyShopShopOrderRequestTimeSetup(srcObjectId, _baseObjectId);

                default:
                    // A setting type outside the three levels returns null, not a result object.
                    return null;
            }
        }


        //디폴트 배달세팅복사
        public ObjProcedureResult CopySetupFromDefault()
        {
            // The default setup is applied on the database side only. Reload with LoadSetup to see
            // it in the held object.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return SetCompanyDefaultShopOrderRequestTimeSetup(_baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SetShopManagementGroupDefaultShopOrderRequestTimeSetup(_baseObjectId);

                case SETTING_TYPE.SHOP:
                    return SetShopDefaultShopOrderRequestTimeSetup(_baseObjectId);

                default:
                    return null;
            }
        }


        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶ 
        //회사 운영시간 정책 불러오기
        private void LoadCompanyShopOrderRequestTimeSetup(int companyId)
        {
            // Fills the held object from the company's stored setup.
            _objDeliveryShopOrderRequestTime.loadCompanyShopOrderRequestTimeFlagFromDB(companyId);
        }


        //회사 운영시간 정책 저장하기
        private void SaveCompanyShopOrderRequestTimeSetup(int companyId, string shopAlarmMessage="")
        {
            // Writes the current state of the held object, so edits made through
            // GetObjShopOrderRequestTime are what gets saved.
            _objDeliveryShopOrderRequestTime.saveCompanyShopOrderRequestTimeFlagToDB(companyId, shopAlarmMessage);
        }


        //타 회사에서 배달세팅 가져오기
        private ObjProcedureResult CopyCompanyShopOrderRequestTimeSetup(int srcCompanyId, int desCompanyId)
        {
            // This zero-filled result is returned if DbConnect throws.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The source and target company ids go to the company-to-company copy procedure.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_src_company_id", srcCompanyId},
                    {"@_des_company_id", desCompanyId}
                }, ModelDBServer.PROCEDURE.ccp_Company_ShopOrderRequestTime_CopyFromOther);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                // Only the message is reported, and the caller gets the default result.
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        //디폴트 배달세팅 가져오기
        private ObjProcedureResult SetCompanyDefaultShopOrderRequestTimeSetup(int desCompanyId)
        {
            // Applies the company default setup to desCompanyId and passes the procedure's table
            // into the result.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_des_company_id", desCompanyId},
                }, ModelDBServer.PROCEDURE.ccp_Company_ShopOrderRequestTime_SetDefault);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }



        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶   
        //상점그룹별 운영시간 정책 불러오기
        private void LoadShopManagementGroupShopOrderRequestTimeSetup(int groupId)
        {
            // Loads the group's setup into the same held object used by the other levels.
            _objDeliveryShopOrderRequestTime.loadShopManagementGroupShopOrderRequestTimeFlagFromDB(groupId);
        }


        //상점그룹 운영시간 정책 저장하기
        private void SaveShopManagementGroupShopOrderRequestTimeSetup(int groupId, string shopAlarmMessage="")
        {
            _objDeliveryShopOrderRequestTime.saveShopManagementGroupShopOrderRequestTimeFlagToDB(groupId, shopAlarmMessage);
        }


        //상점그룹 타 환경 배달세팅 가져오기
        private ObjProcedureResult CopyShopManagementGroupShopOrderRequestTimeSetup(int srcGroupId, int desGroupId)
        {
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The group procedures take the ids as company shop group ids, both for the source
                // and for the target.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_src_company_shop_group_id", srcGroupId},
                    {"@_des_company_shop_group_id", desGroupId}
                }, ModelDBServer.PROCEDURE.ccp_ShopManagementGroup_ShopOrderRequestTime_CopyFromOther);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        // 상점그룹 디폴트 배달세팅 가져오기
        private ObjProcedureResult SetShopManagementGroupDefaultShopOrderRequestTimeSetup(int desGroupId)
        {
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The group default procedure takes only the target id, under a different
                // parameter name from the copy.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_des_group_id", desGroupId},
                }, ModelDBServer.PROCEDURE.ccp_ShopManagementGroup_ShopOrderRequestTime_SetDefault);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }



        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶ 
        //상점 운영시간 정책 불러오기
        private void LoadShopShopOrderRequestTimeSetup(int shopId)
        {
            // Loads the shop's setup by shop id.
            _objDeliveryShopOrderRequestTime.loadShopShopOrderRequestTimeFlagFromDB(shopId);
        }


        //상점 운영시간 정책 저장하기
        private void SaveShopShopOrderRequestTimeSetup(int shopId, string shopAlarmMessage = "")
        {
            // Saves under the shop id. The company id is checked in SaveList but is not sent.
            _objDeliveryShopOrderRequestTime.saveShopShopOrderRequestTimeFlagToDB(shopId, shopAlarmMessage);
        }


        //상점 타 환경 배달세팅 가져오기
        private ObjProcedureResult CopyShopShopOrderRequestTimeSetup(int srcShopId, int desShopId)
        {
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // Shop-to-shop copy with the source and target shop ids.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_src_shop_id", srcShopId},
                    {"@_des_shop_id", desShopId}
                }, ModelDBServer.PROCEDURE.ccp_Shop_ShopOrderRequestTime_CopyFromOther);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        //상점 디폴트 배달세팅 가져오기
        private ObjProcedureResult SetShopDefaultShopOrderRequestTimeSetup(int desShopId)
        {
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // Applies the shop default setup to desShopId and returns the procedure's result.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_des_shop_id", desShopId}
                }, ModelDBServer.PROCEDURE.ccp_Shop_ShopOrderRequestTime_SetDefault);

                result.setResult(resultDt);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        // ▲▲▲▲▲▲▲▲▲▲▲▲▲▲▶▶▶ Get/Set 함수들 ◀◀◀▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲ 
        //주문요청 시 사용할 운영정책정보를 반환한다.
        public ObjDeliveryShopOrderRequestTime GetObjShopOrderRequestTime()
        {
            // Returns the single held instance, so changes made by the caller show up in the next
            // SaveList.
            return _objDeliveryShopOrderRequestTime;
        }
    }
}
