/*
 * Keeps an in-memory set of delivery areas for one owner, keyed by nid, plus a flag that says
 * whether the set was edited since the last load. Each Load method clears the list and fetches
 * rows for a company, shop, shop management group or driver. It turns each row into an
 * ObjDeliveryLocateArea through SetObj and AddObj, then clears the flag. AddObj and a successful
 * DelObj are what set the flag; edits made directly on the list returned by GetList leave it
 * untouched.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryLocateAreaList
    {
        /// <summary>
        /// Holds one entry per nid, because AddObj merges an object whose nid is already present
        /// into the existing entry.
        /// </summary>
        private readonly List<ObjDeliveryLocateArea> _deliveryLocateAreaList = new List<ObjDeliveryLocateArea>();

        /// <summary>
        /// Set by AddObj and by a successful DelObj, and cleared only at the end of each Load
        /// method; InitObj does not reset it.
        /// </summary>
        private bool _isChange = false;
        public bool IsChange
        {
            get { return _isChange; }
        }

        public void InitObj()
        {
            _deliveryLocateAreaList.Clear();
        }

        /// <summary>
        /// Inserts or updates by nid. A new nid appends addObj itself; an existing nid copies
        /// addObj's fields into the stored entry, and addObj is not kept. For example, adding two
        /// new areas that both still have nid 0 leaves one entry that holds the second area's data.
        /// </summary>
        public void AddObj(ObjDeliveryLocateArea addObj)
        {
            ObjDeliveryLocateArea removeObj = this.GetSameValueObj(addObj.nid);
            if (null == removeObj)
            {
                _deliveryLocateAreaList.Add(addObj);
            }
            else
            {
                removeObj.SetObj(addObj);
            }

            _isChange = true;
        }

        /// <summary>
        /// When no entry has that nid, returns false and leaves IsChange as it is.
        /// </summary>
        public bool DelObj(long nid)
        {
            ObjDeliveryLocateArea deleteObj = GetSameValueObj(nid);
            if (null != deleteObj)
            {
                _isChange = true;
                _deliveryLocateAreaList.Remove(deleteObj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it skip both the nid merge
        /// and IsChange.
        /// </summary>
        public List<ObjDeliveryLocateArea> GetList()
        {
            return _deliveryLocateAreaList;
        }

        /// <summary>
        /// Linear search that returns the first entry with a matching nid, or null if there is
        /// none.
        /// </summary>
        public ObjDeliveryLocateArea GetSameValueObj(long nid)
        {
            foreach (ObjDeliveryLocateArea objLocateArea in _deliveryLocateAreaList)
            {
                if (objLocateArea.nid == nid)
                {
                    return objLocateArea;
                }
            }
            return null;
        }

        public void LoadCompanyDeliveryLocateAreaListFromDb(int companyId)
        {
            // Clearing first means a failed query leaves an empty list rather than the areas of
            // the previous owner.
            _deliveryLocateAreaList.Clear();
            DataTable table = null;
            try
            {
                var dic = new Dictionary<string, object>();
                dic.Add("@_company_id", companyId);

                table = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryLocateArea_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            // A null table, as on the exception path, or a table with no rows leaves the list
            // empty.
            if (null != table && 0 < table.Rows.Count)
            {
                foreach (DataRow dr in table.Rows)
                {
                    // Each row has its own try block, so a bad row is reported and skipped while
                    // the remaining rows still load.
                    try
                    {
                        ObjDeliveryLocateArea objLocateArea = new ObjDeliveryLocateArea();
                        objLocateArea.SetObj(dr);
                        AddObj(objLocateArea);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }

            // The flag is reset last because the AddObj calls above set it; a fresh load counts as
            // unchanged.
            _isChange = false;
        }

        public void LoadShopDeliveryLocateAreaListFromDb(int shopId)
        {
            _deliveryLocateAreaList.Clear();
            DataTable table = null;
            try
            {
                var dic = new Dictionary<string, object>();
                dic.Add("@_shop_id", shopId);

                table = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.ccp_ShopDeliveryLocateArea_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            if (null != table && 0 < table.Rows.Count)
            {
                foreach (DataRow dr in table.Rows)
                {
                    try
                    {
                        ObjDeliveryLocateArea objLocateArea = new ObjDeliveryLocateArea();
                        objLocateArea.SetObj(dr);
                        AddObj(objLocateArea);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            _isChange = false;
        }

        public void LoadShopManagementDeliveryLocateAreaListFromDb(int groupId)
        {
            _deliveryLocateAreaList.Clear();
            DataTable table = null;
            try
            {
                var dic = new Dictionary<string, object>();
                dic.Add("@_group_id", groupId);

                table = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryLocateArea_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            if (null != table && 0 < table.Rows.Count)
            {
                foreach (DataRow dr in table.Rows)
                {
                    try
                    {
                        ObjDeliveryLocateArea objLocateArea = new ObjDeliveryLocateArea();
                        objLocateArea.SetObj(dr);
                        AddObj(objLocateArea);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            _isChange = false;
        }

        public void LoadDriverDeliveryLocateAreaListFromDb(int driverId)
        {
            _deliveryLocateAreaList.Clear();
            DataTable table = null;
            try
            {
                var dic = new Dictionary<string, object>();
                dic.Add("@_driver_id", driverId);

                table = ModelDBServer.DbConnect(dic, ModelDBServer.PROCEDURE.ccp_DriverDeliveryLocateArea_List, true);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            if (null != table && 0 < table.Rows.Count)
            {
                foreach (DataRow dr in table.Rows)
                {
                    try
                    {
                        ObjDeliveryLocateArea objLocateArea = new ObjDeliveryLocateArea();
                        objLocateArea.SetObj(dr);
                        AddObj(objLocateArea);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            _isChange = false;
        }
    }
}
