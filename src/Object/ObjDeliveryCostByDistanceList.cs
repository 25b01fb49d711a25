/*
 * Keeps an in-memory list of distance-band delivery costs and syncs it with the database for one
 * of three owners: a company, a shop or a shop management group. Each entry is identified by its
 * arrival location name plus its from and to distance. Load methods clear the list, read rows
 * through a list procedure and pass each row to AddObj, so rows with a repeated key collapse into
 * one. Save methods run a clear procedure and then insert every held entry. The change flag is
 * raised by edits, reset after a load, and reset after a save only when every insert returns
 * result code 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostByDistanceList
    {
        /// <summary>
        /// Entries stay in insertion order. There is at most one entry per key of location name,
        /// from distance and to distance, as long as every entry is added through AddObj.
        /// </summary>
        private List<ObjDeliveryCostByDistance> _objDeliveryCostByDistanceList = new List<ObjDeliveryCostByDistance>();

        /// <summary>
        /// Raised by AddObj, DelObj and DelAll, and cleared after a load or a fully successful
        /// save. InitObj and edits made through the list from GetList leave it untouched, so
        /// IsChange reports only edits made through this class's methods.
        /// </summary>
        private bool _isChange;
        public bool IsChange { get { return _isChange; } }

        /// <summary>
        /// 초기화
        /// </summary>
        public void InitObj()
        {
            // Empties the list without touching the change flag, unlike DelAll, so an unsaved
            // state from earlier edits is still reported.
            _objDeliveryCostByDistanceList.Clear();
        }

        /// <summary>
        /// 추가
        /// </summary>
        public void AddObj(ObjDeliveryCostByDistance addObj)
        {
            // Adds or replaces by key. With an entry (A, 0, 3), adding another (A, 0, 3) with a
            // new cost copies the new values into the stored entry through setObj, and the count
            // stays 1. Adding (A, 3, 5) appends a second entry. The passed object itself is stored
            // only when it is appended.
            ObjDeliveryCostByDistance obj = GetSameValueObj(addObj);
            if (obj == null)
            {
                _objDeliveryCostByDistanceList.Add(addObj);
            }
            else
            {
                obj.setObj(addObj);                
            }
            // The flag is raised even when the replacement carries the same values as the stored
            // entry.
            _isChange = true;
        }

        /// <summary>
        /// 삭제
        /// </summary>
        public bool DelObj(ObjDeliveryCostByDistance obj)
        {
            // Matching is by key, so the entry removed is the stored instance with the same
            // location and distances, which may be a different object from the one passed in. When
            // no entry has that key, false is returned and the flag is left as it was.
            ObjDeliveryCostByDistance delObj = GetSameValueObj(obj);
            if (delObj != null)
            {
                _isChange = true;
                _objDeliveryCostByDistanceList.Remove(delObj);
                return true;
            }
            return false;
        }

        public void DelAll()
        {
            _objDeliveryCostByDistanceList.Clear();
            _isChange = true;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so additions or removals made on it bypass the
        /// duplicate-key check and the change flag.
        /// </summary>
        public List<ObjDeliveryCostByDistance> GetList()
        {
            return _objDeliveryCostByDistanceList;
        }

        /// <summary>
        /// 검색기준을 만족하는 객체 검색
        /// </summary>
        public ObjDeliveryCostByDistance GetSameValueObj(ObjDeliveryCostByDistance obj)
        {
            // Scans the list in order and returns the first entry whose location name matches by
            // string Equals (case-sensitive) and whose from and to distances are both equal.
            // Returns null when no entry matches.
            foreach(ObjDeliveryCostByDistance row in _objDeliveryCostByDistanceList)
            {
                if (row.arv_locate_name.Equals(obj.arv_locate_name) &&
                    row.delivery_distance_from == obj.delivery_distance_from && 
                    row.delivery_distance_to == obj.delivery_distance_to)
                    { return row; }
            }
            return null;
        }

        /// <summary>
        /// 검색기준을 만족하는 객체 검색
        /// </summary>
        public ObjDeliveryCostByDistance GetSameValueObj(string arvLocateName, int deliveryDistanceFrom, int deliveryDistanceTo)
        {
            // Uses the same key match as the overload above but takes the three key values
            // directly, so a caller can look up an entry without building an object.
            foreach (ObjDeliveryCostByDistance row in _objDeliveryCostByDistanceList)
            {
                if (row.arv_locate_name.Equals(arvLocateName) &&
                    row.delivery_distance_from == deliveryDistanceFrom &&
                    row.delivery_distance_to == deliveryDistanceTo)
                { return row; }
            }
            return null;
        }


        /// <summary>
        /// 본사 거리별 배달비용 가져오기
        /// </summary>
        public void LoadCompanyDeliveryCostByDistanceListFromDb(int companyId)
        {
            // Because the list is cleared first, a failed query leaves an empty list rather than
            // entries from an earlier load.
            _objDeliveryCostByDistanceList.Clear();

            DataTable dResult = null;
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_company_id", companyId }
                };

                // If this call throws, the error is logged and dResult stays null, so no rows are
                // added.
                dResult = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByDistance_List, true);
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }

            if (dResult != null && 0 < dResult.Rows.Count)
            {
                foreach (DataRow dr in dResult.Rows)
                {
                    // Each row is converted inside its own try, so a row that fails is logged and
                    // skipped while the remaining rows still load.
                    try
                    {
                        ObjDeliveryCostByDistance newObj = new ObjDeliveryCostByDistance();
                        newObj.setObj(dr);
                        // Because rows go through AddObj, a later row with the same key overwrites
                        // the earlier one instead of adding a duplicate.
                        AddObj(newObj);
                    }
                    catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
                }
            }

            // AddObj raised the flag for every loaded row, so it is reset here to mark the list as
            // matching the server.
            _isChange = false;
        }

        /// <summary>
        /// 로컬 리스트를 서버에 저장
        /// </summary>
        /// <param name="companyId"></param>
        public bool SaveCompanyDeliveryCostByDistanceListToDb(int companyId)
        {
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_company_id", companyId }
                };

                // The server rows are cleared first and then rewritten one by one. If an insert
                // fails partway through, the server keeps only the rows written without failure,
                // false is returned and the flag stays set, so the next save writes them again.
                ModelDBServer.DbConnect(
                    dicParam,
                    ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByDistance_ClearList, true);

                bool isSaved = true;
                // The loop continues after a failed insert, so every entry is attempted, and
                // isSaved records whether any insert returned a result code other than 1. With an
                // empty list, the server rows are cleared and true is still returned.
                foreach (ObjDeliveryCostByDistance obj in _objDeliveryCostByDistanceList)
                    {
                        if (1 != obj.addCompanyDeliveryCostByDistanceToDB(companyId).ResultCode)
                        {
                            isSaved = false;
                        }
                    }
                    // This is reached only when the clear and every insert completed without
                    // throwing; the flag is cleared only when every insert succeeded.
                    if (isSaved)
                    {
                        _isChange = false;
                    }
                    return isSaved;
                }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
            // Reached only when the clear or an insert throws. The exception is logged and the
            // change flag is left as it was.
            return false;
        }



        /// <summary>
        /// 매장 지역별 차등 배달비용 가져오기
        /// </summary>
        public void LoadShopDeliveryCostByDistanceListFromDb(int shopId)
        {
            // Follows the same load flow as the company version, using the shop list procedure
            // keyed by shop id.
            _objDeliveryCostByDistanceList.Clear();

            DataTable dResult = null;
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_shop_id", shopId }
                };

                dResult = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByDistance_List, true);
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }

            if (dResult != null && 0 < dResult.Rows.Count)
            {
                foreach (DataRow dr in dResult.Rows)
                {
                    try
                    {
                        ObjDeliveryCostByDistance newObj = new ObjDeliveryCostByDistance();
                        newObj.setObj(dr);
                        AddObj(newObj);
                    }
                    catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
                }
            }

            _isChange = false;
        }

        /// <summary>
        /// 로컬 리스트를 서버에 저장
        /// </summary>
        /// <param name="shopId"></param>
        public bool SaveShopDeliveryCostByDistanceListToDb(int shopId)
        {
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_shop_id", shopId }
                };

                // Follows the same clear-then-insert order as the company save. This shop's server
                // rows are removed before any held entry is written, so a failure after this point
                // leaves the server with fewer rows than the local list.
                ModelDBServer.DbConnect(
                    dicParam,
                    ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByDistance_ClearList, true);

                bool isSaved = true;
                foreach (ObjDeliveryCostByDistance obj in _objDeliveryCostByDistanceList)
                {
                    if (1 != obj.addShopDeliveryCostByDistanceToDB(shopId).ResultCode)
                    {
                        isSaved = false;
                    }
                }
                if (isSaved)
                {
                    _isChange = false;
                }
                return isSaved;
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
            // Returned when the clear or an insert throws, in which case the flag is not reset.
            return false;
        }




        /// <summary>
        /// 매장관리그룹 지역별 차등 배달비용 가져오기
        /// </summary>
        public void LoadShopManagementGroupDeliveryCostByDistanceListFromDb(int groupId)
        {
            // Follows the same load flow, keyed by management group id through the group list
            // procedure.
            _objDeliveryCostByDistanceList.Clear();

            DataTable dResult = null;
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_group_id", groupId }
                };

                dResult = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostByDistance_List, true);
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }

            if (dResult != null && 0 < dResult.Rows.Count)
            {
                foreach (DataRow dr in dResult.Rows)
                {
                    try
                    {
                        ObjDeliveryCostByDistance newObj = new ObjDeliveryCostByDistance();
                        newObj.setObj(dr);
                        AddObj(newObj);
                    }
                    catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
                }
            }

            _isChange = false;
        }

        /// <summary>
        /// 로컬 리스트를 서버에 저장
        /// </summary>
        /// <param name="groupId"></param>
        public bool SaveShopManagementGroupDeliveryCostByDistanceListToDb(int groupId)
        {
            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                {
                    { "@_group_id", groupId }
                };

                // Clears and then inserts for the group, with the same partial-write outcome and
                // flag handling as the company and shop saves.
                ModelDBServer.DbConnect(
                    dicParam,
                    ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostByDistance_ClearList, true);

                bool isSaved = true;
                foreach (ObjDeliveryCostByDistance obj in _objDeliveryCostByDistanceList)
                {
                    if (1 != obj.addShopManagementGroupDeliveryCostByDistanceToDB(groupId).ResultCode)
                    {
                        isSaved = false;
                    }
                }
                if (isSaved)
                {
                    _isChange = false;
                }
                return isSaved;
            }
            catch (Exception exp) { AppMain.AppCore.detectException(exp.Message); }
            return false;
        }
    }
}
