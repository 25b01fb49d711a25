/*
 * Keeps a list of per-area delivery cost entries for one of three setting levels: a company, a
 * shop management group or a shop. LoadSetup stores the level and ids in the base fields
 * _baseSettingType, _baseCompanyId and _baseObjectId, then fills the in-memory list from the
 * database. SaveObj, DelObj, CopySetupFromOther and CopySetupFromDefault all switch on those
 * stored values, so LoadSetup has to run before any of them. Save and delete write one entry
 * through the entry object and change the list only when the returned ResultCode is 1. Copy and
 * default calls run stored procedures and return their result without touching the list, so the
 * list shows the old data until LoadSetup runs again.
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
     * 배달회사 - 배달운영세팅 - 배달구역별 배달비 > 컨트롤러
     * 클래스 : ControllerDeliveryCostByAreaSetup
     * 상세설명 : 
     * 
     * ------ Structure ------
     * InitObj()
     * LoadSetup()
     * SaveObj()
     * DelObj()
     * CopySetupFromOther()
     * CopySetupFromDefault()
     * 
     * LoadCompanyDeliveryCostByAreaSetup()
     *              - SaveCompanyDeliveryCostByArea()
     *              - DeleteCompanyDeliveryCostByArea()
     *              - CopyDeliveryCostSetupFromOtherCompany()
     *              - SetCompanyDefaultDeliveryCostSetup()
     *              
     * LoadShopManagementGroupDeliveryCostByAreaSetup()
     *              - SaveShopManagementGroupDeliveryCostByArea()
     *              - DeleteShopManagementGroupDeliveryCostByArea()
     *              - CopyDeliveryCostSetupFromOtherShopManagementGroup()
     *              - SetShopManagementGroupDefaultDeliveryCostSetup()
     *              
     * LoadShopDeliveryCostByAreaSetup()
     *              - SaveShopDeliveryCostByArea()
     *              - DeleteShopDeliveryCostByArea()
     *              - CopyDeliveryCostSetupSetupFromOtherShop()
     *              - SetShopDefaultDeliveryCostSetup()
     * 
     * 주의사항 : 
     * 수정내역 : 
     * =============================================================================*
     ********************************************************************************/
    public class ControllerDeliveryCostByAreaSetup : ControllerDeliverySetupBase
    {
        // 내부 목록 데이터
        private readonly ObjDeliveryCostByAreaList _objDeliveryCostByAreaList = new ObjDeliveryCostByAreaList();


        //컨트롤러 초기화
        public void InitObj()
        {
            // Setting both ids back to 0 makes SaveObj and DelObj return early until LoadSetup
            // runs again. _baseSettingType is not reset here and keeps its last value.
            _baseCompanyId  = 0;
            _baseObjectId  = 0;
            //리스트 객체 초기화
            _objDeliveryCostByAreaList.InitObj();
        }


        //셋업 로딩
        public void LoadSetup(SETTING_TYPE settingType, int companyId, int objectId)
        {
            // These values are stored before the load because every later save, delete and copy
            // reads them and not its own arguments.
            _baseSettingType = settingType;
            _baseCompanyId = companyId;
            _baseObjectId = objectId;

            // A setting type outside the three cases loads nothing and leaves the list as it was.
            // For the shop level both ids are passed on, but the shop loader only uses objectId.
            switch (settingType) {
                case SETTING_TYPE.COMPANY:
                    LoadCompanyDeliveryCostByAreaSetup(companyId);
                    break;
                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    LoadShopManagementGroupDeliveryCostByAreaSetup(objectId);
                    break;
                case SETTING_TYPE.SHOP:
                    LoadShopDeliveryCostByAreaSetup(companyId, objectId);
                    break;
            }
        }


        //배달세팅저장(개별)
        public ObjProcedureResult SaveObj(ObjDeliveryCostByArea newObj)
        {
            // A zero company id returns null, not a result object, so callers must handle null.
            // The check applies at every level, because LoadSetup stores companyId for group and
            // shop setups too.
            if (_baseCompanyId == 0)
            {
                return null;
            }

            // The company level writes under the company id, while the group and shop levels write
            // under _baseObjectId; the shop saver also gets the company id but does not use it.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return SaveCompanyDeliveryCostByArea(_baseCompanyId, newObj);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SaveShopManagementGroupDeliveryCostByArea(_baseObjectId, newObj);

                case SETTING_TYPE.SHOP:
                    return SaveShopDeliveryCostByArea(_baseCompanyId, _baseObjectId, newObj);

                default:
                    // An unknown setting type also returns null, the same as a zero company id.
                    return null;
            }
        }


        //배달세팅삭제(개별)
        public void DelObj(ObjDeliveryCostByArea delObj)
        {
            // With no company loaded the delete does nothing, and the caller is not told.
            if (_baseCompanyId == 0)
            {
                return;
            }

            // DelObj returns nothing. A failed delete leaves the list unchanged, and the caller
            // can only find out by reloading.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    DeleteCompanyDeliveryCostByArea(_baseCompanyId, delObj);
                    break;

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    DeleteShopManagementGroupDeliveryCostByArea(_baseObjectId, delObj);
                    break;

                case SETTING_TYPE.SHOP:
                    DeleteShopDeliveryCostByArea(_baseCompanyId, _baseObjectId,delObj);
                    break;
            }
        }


        //타 회사에서 배달세팅복사
        public ObjProcedureResult CopySetupFromOther(int srcObjectType, int srcObjectId)
        {
            // There is no zero-id check on this path, so after InitObj the stored ids go to the
            // procedure as 0. The source can be of a different kind, because its type is passed as
            // srcObjectType.
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    return CopyDeliveryCostSetupFromOtherCompany(srcObjectType, srcObjectId, this._baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return CopyDeliveryCostSetupFromOtherShopManagementGroup(srcObjectType, srcObjectId, this._baseObjectId);

                case SETTING_TYPE.SHOP:
                    // At the shop level the target is _baseObjectId, which is the shop id.
                    return CopyDeliveryCostSetupSetupFromOtherShop(srcObjectType, srcObjectId, this._baseObjectId);

                default:
                    return null;
            }
        }


        //디폴트 배달세팅복사
        public ObjProcedureResult CopySetupFromDefault()
        {
            switch (_baseSettingType)
            {
                case SETTING_TYPE.COMPANY:
                    // Each level's default procedure is given only the target id. The list is not
                    // refreshed afterward.
                    return SetCompanyDefaultDeliveryCostSetup(_baseCompanyId);

                case SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    return SetShopManagementGroupDefaultDeliveryCostSetup(_baseObjectId);

                case SETTING_TYPE.SHOP:
                    return SetShopDefaultDeliveryCostSetup(_baseObjectId);

                default:
                    return null;
            }
        }



        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶ 
        //회사 배달구역별요금 설정 불러오기
        private void LoadCompanyDeliveryCostByAreaSetup(int companyId)
        {
            // Fills the list from the database for the given company.
            _objDeliveryCostByAreaList.LoadCompanyDeliveryCostByAreaListFromDB(companyId);
        }


        //회사 배달구역별요금 설정 저장하기
        private ObjProcedureResult SaveCompanyDeliveryCostByArea(int companyId, ObjDeliveryCostByArea newObj)
        {
            // ResultCode 1 means the insert worked, and ResultValue then holds the id of the new
            // row.
            var result = newObj.AddCompanyDeliveryCostByAreaToDB(companyId);
            if (result.ResultCode == 1)
            {
                //insert성공 -- 로컬DB 업데이트
                newObj.nid = result.ResultValue;
                // The new id is set on the entry before it goes into the list, because a later
                // delete removes list entries by nid. The list changes only after the insert
                // succeeds, so it never holds rows that were not written.
                _objDeliveryCostByAreaList.AddObj(newObj);
            }

            return result;
        }


        //회사 배달구역별요금 설정 삭제하기
        private void DeleteCompanyDeliveryCostByArea(int companyId, ObjDeliveryCostByArea delObj)
        {
            // The database delete runs first, and the local entry is removed only if that delete
            // reports ResultCode 1.
            var result = delObj.DelCompanyDeliveryCostByAreaFromDB(companyId);

            if (result.ResultCode == 1)
            {
                //delete성공 -- 로컬DB 업데이트
                _objDeliveryCostByAreaList.DelObj(delObj.nid);
            }
        }


        //회사에서 배달세팅복사
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherCompany(int srcObjectType, int srcObjectId, int desCompanyId)
        {
            // This zero-filled result is returned unchanged if DbConnect returns null or throws.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The procedure gets the source type and id and the target company id, so a
                // company can copy from a source of any kind.
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_src_object_type", srcObjectType},
                    {"@_src_object_id", srcObjectId},
                    {"@_des_company_id", desCompanyId}
                }, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByArea_CopyFromOther2);

                // A null table leaves the default result in place.
                if (resultDt != null) {
                    result.setResult(resultDt);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message goes to AppCore.detectException. The exception is not
                // rethrown, and the caller gets the default result.
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        //회사 배달세팅을 디폴트로 설정
        private ObjProcedureResult SetCompanyDefaultDeliveryCostSetup(int desCompanyId)
        {
            // Like the copy above, this returns the zero-filled result if the call fails or
            // returns no table.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_des_company_id", desCompanyId}
                }, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByArea_SetDefault);

                if (resultDt != null)
                {
                    result.setResult(resultDt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶ 
        //상점그룹 배달구역별요금 설정 불러오기
        private void LoadShopManagementGroupDeliveryCostByAreaSetup(int _group_id)
        {
            // Fills the list for the given group id.
            _objDeliveryCostByAreaList.LoadShopManagementDeliveryCostByAreaListFromDB(_group_id);
        }


        //상점그룹 배달구역별요금 설정 저장하기
        private ObjProcedureResult SaveShopManagementGroupDeliveryCostByArea(int _group_id, ObjDeliveryCostByArea _new_obj)
        {
            // Same insert-then-mirror rule as at the company level: the list gets the entry only
            // on ResultCode 1, with nid taken from ResultValue.
            var result = _new_obj.AddShopManagementGroupDeliveryCostByAreaToDB(_group_id);
            if (result.ResultCode == 1)
            {
                //insert성공 -- 로컬DB 업데이트
                _new_obj.nid = result.ResultValue;
                _objDeliveryCostByAreaList.AddObj(_new_obj);
            }

            return result;
        }


        //상점그룹 배달구역별요금 설정 삭제하기
        private void DeleteShopManagementGroupDeliveryCostByArea(int _group_id, ObjDeliveryCostByArea _del_obj)
        {
            // The group row is deleted in the database first, and the entry is removed from the
            // list only when that delete reports ResultCode 1.
            var result = _del_obj.DelShopManagementGroupDeliveryCostByAreaFromDB(_group_id);

            if (result.ResultCode == 1)
            {
                //delete성공 -- 로컬DB 업데이트
                _objDeliveryCostByAreaList.DelObj(_del_obj.nid);
            }
        }


        // 상점그룹 타환경 배달세팅 가져오기
        private ObjProcedureResult CopyDeliveryCostSetupFromOtherShopManagementGroup(int _src_object_type, int _src_object_id, int _des_group_id)
        {
            // Unlike the company and shop copies, this one opens its own connection and calls the
            // procedure by its string name.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The using block disposes the connection even when the call throws.
                using (var conn = ModelDBServer.getConnection())
                {
                    // If openDB returns false, nothing runs and the zero-filled default result is
                    // returned.
                    if (conn.openDB())
                    {
                        // The logged-in user's login key is added as a parameter on this path, in
                        // addition to the source and target ids.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_src_object_type", _src_object_type);
                        conn.addParameter("@_src_object_id", _src_object_id);
                        conn.addParameter("@_des_group_id", _des_group_id);

                        var queryResult = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_CopyFromOther2");

                        result.setResult(queryResult);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        // 상점그룹 배달세팅을 디폴트로 설정
        private ObjProcedureResult SetShopManagementGroupDefaultDeliveryCostSetup(int _des_group_id)
        {
            // Same connection pattern as the group copy: the login key and target group id are
            // sent, and the default result is returned if the connection fails to open.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var conn = ModelDBServer.getConnection())

                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_des_group_id", _des_group_id);

                        var queryResult = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_SetDefault");

                        result.setResult(queryResult);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶ 
        //상점 배달구역별요금 설정 불러오기
        private void LoadShopDeliveryCostByAreaSetup(int companyId, int shopId)
        {
            // Only the shop id is used to load; companyId is accepted here but not read.
            _objDeliveryCostByAreaList.LoadShopDeliveryCostByAreaListFromDB(shopId);
        }


        //상점 배달구역별요금 설정 저장하기
        private ObjProcedureResult SaveShopDeliveryCostByArea(int companyId, int shopId, ObjDeliveryCostByArea newObj)
        {
            // Insert for the shop. On ResultCode 1 the entry gets its new nid and is added to the
            // list.
            var result = newObj.AddShopDeliveryCostByAreaToDB(shopId);
            if (result.ResultCode == 1)
            {
                //insert성공 -- 로컬DB 업데이트
                newObj.nid = result.ResultValue;
                _objDeliveryCostByAreaList.AddObj(newObj);
            }
            
            return result;
        }


        //상점 배달구역별요금 설정 삭제하기
        private void DeleteShopDeliveryCostByArea(int companyId, int shopId, ObjDeliveryCostByArea delObj)
        {
            // Deletes by shop id, and removes the entry from the list only on ResultCode 1.
            var result = delObj.DelShopDeliveryCostByAreaFromDB(shopId);

            if (result.ResultCode == 1)
            {
                //delete성공 -- 로컬DB 업데이트
                _objDeliveryCostByAreaList.DelObj(delObj.nid);
            }
        }


        // 상점에서 배달세팅 가져오기
        private ObjProcedureResult CopyDeliveryCostSetupSetupFromOtherShop(int srcObjectType, int srcObjectId, int desShopId)
        {
            // Copies into the shop given by desShopId from a source whose kind is given by
            // srcObjectType.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_src_object_type", srcObjectType},
                    {"@_src_object_id", srcObjectId},
                    {"@_des_shop_id", desShopId}
                }, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByArea_CopyFromOther2);

                if (resultDt != null)
                {
                    result.setResult(resultDt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }


        // 상점 배달세팅을 디폴트로 설정
        private ObjProcedureResult SetShopDefaultDeliveryCostSetup(int desShopId)
        {
            // Resets the shop's per-area costs through the default procedure. On a null table or
            // an exception, the zero-filled result comes back.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                DataTable resultDt = ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    {"@_des_shop_id", desShopId}
                }, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByArea_SetDefault);

                if (resultDt != null)
                {
                    result.setResult(resultDt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        // ▲▲▲▲▲▲▲▲▲▲▲▶▶▶ Get/Set 함수들 ◀◀◀▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲▲
        // 목록리턴 - 리턴한 데이터를 담을 리스트
        public ObjDeliveryCostByAreaList GetObjDeliveryCostByAreaList()
        {
            // Returns the same readonly list instance each time, so it reflects later loads, saves
            // and deletes without being fetched again.
            return _objDeliveryCostByAreaList;
        }
    }
}
