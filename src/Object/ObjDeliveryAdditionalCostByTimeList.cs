/*
 * Keeps an in-memory list of time bands for one owner, with at most one band per (req_time_from,
 * req_time_to) pair. It also tracks whether the list has changed since the last load or successful
 * save. AddObj and DelObj find entries by that pair and set the change flag. Each Load method
 * clears the list, fills it from the owner's list procedure through AddObj, then clears the flag.
 * Each Save method runs the owner's clear procedure and then adds every band back through the
 * matching add method on ObjDeliveryAdditionalCostByTime.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByTimeList
    {
        private readonly List<ObjDeliveryAdditionalCostByTime> _objDeliveryAdditionalCostByTimeList = new List<ObjDeliveryAdditionalCostByTime>();
        /// <summary>
        /// Set by AddObj, by DelObj when it removes an entry, and by DelAll. Cleared by every Load
        /// and by a Save that succeeds. InitObj leaves it alone.
        /// </summary>
        private bool _isChange = false;

        public bool IsChange
        {
            get { return _isChange; }
        }

        /// <summary>
        /// Empties the list but leaves IsChange as it is, unlike DelAll, which marks the list
        /// changed.
        /// </summary>
        public void InitObj()
        {
            _objDeliveryAdditionalCostByTimeList.Clear();
        }

        /// <summary>
        /// If a band with the same from/to pair is already stored, its fields are overwritten in
        /// place and that instance is kept. The list therefore never holds two entries with one
        /// pair. A new band is stored by reference.
        /// </summary>
        public void AddObj(ObjDeliveryAdditionalCostByTime addObj)
        {
            ObjDeliveryAdditionalCostByTime sameObj = GetSameValueObj(addObj);
            if (sameObj == null)
            {
                _objDeliveryAdditionalCostByTimeList.Add(addObj);
            } else {
                sameObj.setObj(addObj);
            }
            // The flag is set even when the copied values equal the old ones.
            _isChange = true;
        }

        /// <summary>
        /// Matches by time pair, not by reference, so any object with the same from and to removes
        /// the stored entry. When nothing matches, it returns false and leaves the flag as it was.
        /// </summary>
        public bool DelObj(ObjDeliveryAdditionalCostByTime obj)
        {
            ObjDeliveryAdditionalCostByTime sameObj = GetSameValueObj(obj);
            if (sameObj != null)
            {
                _isChange = true;
                _objDeliveryAdditionalCostByTimeList.Remove(sameObj);
                return true;
            }
            return false;
        }

        public void DelAll()
        {
            _objDeliveryAdditionalCostByTimeList.Clear();
            _isChange = true;
        }

        /// <summary>
        /// Returns the internal list itself. Adding or removing through it changes this object
        /// without setting IsChange and without the duplicate check.
        /// </summary>
        public List<ObjDeliveryAdditionalCostByTime> GetList()
        {
            return _objDeliveryAdditionalCostByTimeList;
        }

        /// <summary>
        /// Scans the list in order and returns the first entry whose from and to both match. For
        /// example, with bands (900,1200) and (1800,2200), a lookup of (900,1200) returns the first
        /// band, while (900,1300) returns null because the end differs.
        /// </summary>
        public ObjDeliveryAdditionalCostByTime GetSameValueObj(ObjDeliveryAdditionalCostByTime obj)
        {
            foreach ( ObjDeliveryAdditionalCostByTime sameObj in _objDeliveryAdditionalCostByTimeList)
            {
                if (sameObj.req_time_from == obj.req_time_from && sameObj.req_time_to == obj.req_time_to)
                {
                    return sameObj;
                }
            }
            return null;
        }

        /// <summary>
        /// Does the same pair check as the overload above but takes the two times directly, so the
        /// caller needs no object.
        /// </summary>
        public ObjDeliveryAdditionalCostByTime GetSameValueObj(int reqTimeFrom, int reqTimeTo)        {
            foreach ( ObjDeliveryAdditionalCostByTime sameObj in _objDeliveryAdditionalCostByTimeList)
            {
                if (sameObj.req_time_from == reqTimeFrom && sameObj.req_time_to == reqTimeTo)
                {
                    return sameObj;
                }
            }
            return null;
        }

        /// <summary>
        /// If the procedure call throws, dt stays null and the list is left empty. Rows go through
        /// AddObj, so two rows with the same pair merge and the later row's values win.
        /// </summary>
        public void LoadCompanyDeliveryAdditionalCostByTimeListFromDb(int companyId) {
            _objDeliveryAdditionalCostByTimeList.Clear();

            System.Data.DataTable dt = null;
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_company_id", companyId);

                dt = ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryAdditionalCostByTime_List, true);
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }

            if (dt != null && 0 < dt.Rows.Count) {
                foreach (DataRow dr in dt.Rows) {
                    try {
                        ObjDeliveryAdditionalCostByTime addObj = new ObjDeliveryAdditionalCostByTime();
                        // Each row becomes its own new object, so entries never share an instance
                        // with one another.
                        addObj.setObj(dr);

                        AddObj(addObj);
                    }
                    catch (System.Exception ex) {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            // Reset last because each AddObj above set it, so a freshly loaded list reads as
            // unchanged.
            _isChange = false;
        }

        /// <summary>
        /// This deletes every saved range for the company, then adds back each entry one call at a
        /// time. The calls are not shown to share one transaction, so a failure partway through
        /// leaves only the rows added so far. It returns false when an add was not answered with
        /// success, and the change flag then stays set so that the next save writes the list again.
        /// </summary>
        public bool SaveCompanyDeliveryAdditionalCostByTimeListToDb(int companyId) {
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_company_id", companyId);

                // The clear call's result is not read. Only an exception from it stops the save,
                // through the catch below, before any band is added.
                ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryAdditionalCostByTime_ClearList, true);

                bool isSaved = true;
                foreach ( ObjDeliveryAdditionalCostByTime saveObj in _objDeliveryAdditionalCostByTimeList) {
                    // A rejected or unsent row does not stop the loop, so the other rows are still
                    // added, but it fails the save.
                    if (1 != saveObj.addCompanyDeliveryAdditionalCostByTimeToDB(companyId).ResultCode) {
                        isSaved = false;
                    }
                }

                // With an empty list the loop does nothing and isSaved stays true, so the save
                // just clears the stored bands and resets the flag.
                if (isSaved) {
                    _isChange = false;
                }
                return isSaved;
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// The shop counterpart of the company load, with the same clear-fill-reset order and the
        /// same empty result when the call throws.
        /// </summary>
        public void LoadShopDeliveryAdditionalCostByTimeListFromDb(int shopId) {
            _objDeliveryAdditionalCostByTimeList.Clear();

            System.Data.DataTable dt = null;
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_shop_id", shopId);

                dt = ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_ShopDeliveryAdditionalCostByTime_List, true);
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }

            if (dt != null && 0 < dt.Rows.Count) {
                foreach (DataRow dr in dt.Rows) {
                    try {
                        ObjDeliveryAdditionalCostByTime addObj = new ObjDeliveryAdditionalCostByTime();
                        addObj.setObj(dr);

                        AddObj(addObj);
                    }
                    catch (System.Exception ex) {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            _isChange = false;
        }

        public bool SaveShopDeliveryAdditionalCostByTimeListToDb(int shopId) {
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_shop_id", shopId);

                ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_ShopDeliveryAdditionalCostByTime_ClearList, true);

                bool isSaved = true;
                foreach ( ObjDeliveryAdditionalCostByTime saveObj in _objDeliveryAdditionalCostByTimeList) {
                    if (1 != saveObj.addShopDeliveryAdditionalCostByTimeToDB(shopId).ResultCode) {
                        isSaved = false;
                    }
                }

                if (isSaved) {
                    _isChange = false;
                }
                return isSaved;
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }
            return false;
        }

        public void LoadShopManagementGroupDeliveryAdditionalCostByTimeListFromDb(int groupId) {
            _objDeliveryAdditionalCostByTimeList.Clear();

            System.Data.DataTable dt = null;
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_group_id", groupId);

                dt = ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryAdditionalCostByTime_List, true);
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }

            if (dt != null && 0 < dt.Rows.Count) {
                foreach (DataRow dr in dt.Rows) {
                    try {
                        ObjDeliveryAdditionalCostByTime addObj = new ObjDeliveryAdditionalCostByTime();
                        addObj.setObj(dr);

                        AddObj(addObj);
                    }
                    catch (System.Exception ex) {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            _isChange = false;
        }

        /// <summary>
        /// The group counterpart of the company save. The flag stays set if any add is not answered
        /// with result code 1.
        /// </summary>
        public bool SaveShopManagementGroupDeliveryAdditionalCostByTimeListToDb(int groupId) {
            try {
                Dictionary<string, object> dbAddValue = new Dictionary<string, object>();
                dbAddValue.Add("@_group_id", groupId);

                ModelDBServer.DbConnect(dbAddValue, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryAdditionalCostByTime_ClearList, true);

                bool isSaved = true;
                foreach ( ObjDeliveryAdditionalCostByTime saveObj in _objDeliveryAdditionalCostByTimeList) {
                    if (1 != saveObj.addShopManagementGroupDeliveryAdditionalCostByTimeToDB(groupId).ResultCode) {
                        isSaved = false;
                    }
                }

                if (isSaved) {
                    _isChange = false;
                }
                return isSaved;
            }
            catch (System.Exception ex) {
                AppCore.detectException(ex.Message);
            }
            return false;
        }
    }
}
