/*
 * Keeps an in-memory set of area delivery cost rules with at most one entry per nid. Each load
 * method clears the set and refills it from one stored procedure, for a company, a shop or a shop
 * management group. Adding and deleting set a change flag, which callers read through IsChange,
 * and a completed load clears that flag again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Json;

using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostByAreaList
    {
        /// <summary>
        /// Readonly only fixes the reference. The contents change through AddObj, DelObj, the load
        /// methods and any caller of GetList.
        /// </summary>
        readonly private List<ObjDeliveryCostByArea> _objDeliveryCostByAreaList = new List<ObjDeliveryCostByArea>();

        /// <summary>
        /// Becomes true on each AddObj and each successful DelObj. Each load method sets it back to
        /// false when it finishes, even though the rows it loads pass through AddObj.
        /// </summary>
        private bool _isChange = false;
        public bool IsChange
        {
            get { return _isChange; }
        }

        /// <summary>
        /// Empties the set and leaves IsChange unchanged.
        /// </summary>
        public void InitObj()
        {
            _objDeliveryCostByAreaList.Clear();
        }

        /// <summary>
        /// An entry with the same nid is overwritten in place through SetObj, and addObj itself is
        /// not stored. Two new objects that both have nid 0 therefore merge into one entry holding
        /// the later values.
        /// </summary>
        public void AddObj(ObjDeliveryCostByArea addObj)
        {
            ObjDeliveryCostByArea foundObj = GetSameValueObj(addObj.nid);
            if (foundObj == null)
            {
                _objDeliveryCostByAreaList.Add(addObj);
            }
            else
            {
                foundObj.SetObj(addObj);
            }

            _isChange = true;
        }

        /// <summary>
        /// Returns false and leaves IsChange unchanged when no entry has that nid.
        /// </summary>
        public bool DelObj(long nid)
        {
            ObjDeliveryCostByArea foundObj = GetSameValueObj(nid);
            if (foundObj != null)
            {
                _isChange = true;
                _objDeliveryCostByAreaList.Remove(foundObj);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the internal list itself, not a copy. Changes made through it do not set
        /// IsChange.
        /// </summary>
        public List<ObjDeliveryCostByArea> GetList()
        {
            return _objDeliveryCostByAreaList;
        }

        /// <summary>
        /// Linear search that returns the first entry with this nid, or null if there is none.
        /// </summary>
        public ObjDeliveryCostByArea GetSameValueObj(long nid)
        {
            foreach (ObjDeliveryCostByArea obj in _objDeliveryCostByAreaList)
            {
                if (obj.nid == nid)
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the set first, so the set ends up empty if the query throws or returns no table.
        /// Each row becomes a new object added through AddObj, so rows sharing an nid collapse into
        /// one entry.
        /// </summary>
        public void LoadCompanyDeliveryCostByAreaListFromDB(int companyId)
        {
            _objDeliveryCostByAreaList.Clear();

            DataTable dt = null;

            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                if (dicParam != null)
                {
                    dicParam.Add("@_company_id", companyId);
                    dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_CompanyDeliveryCostByArea_List);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A row that throws is reported and skipped, and the remaining rows still
                        // load.
                        try
                        {
                            ObjDeliveryCostByArea obj = new ObjDeliveryCostByArea();
                            obj.SetObj(dr);
                            AddObj(obj);
                        }
                        catch (Exception ex)
                        {
                            AppCore.detectException(ex.Message, false);
                        }
                    }
                }
            }

            // Loaded data counts as unchanged. Without this reset, the AddObj calls above would
            // leave IsChange true.
            _isChange = false;
        }

        /// <summary>
        /// Same clear, load and reset sequence, filtered by shop id through the shop list
        /// procedure.
        /// </summary>
        public void LoadShopDeliveryCostByAreaListFromDB(int shopId)
        {
            _objDeliveryCostByAreaList.Clear();

            DataTable dt = null;

            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                if (dicParam != null)
                {
                    dicParam.Add("@_shop_id", shopId);
                    dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_ShopDeliveryCostByArea_List);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            ObjDeliveryCostByArea obj = new ObjDeliveryCostByArea();
                            obj.SetObj(dr);
                            AddObj(obj);
                        }
                        catch (Exception ex)
                        {
                            AppCore.detectException(ex.Message, false);
                        }
                    }
                }
            }

            _isChange = false;
        }

        /// <summary>
        /// Same sequence, filtered by group id through the shop management group list procedure.
        /// </summary>
        public void LoadShopManagementDeliveryCostByAreaListFromDB(int groupId)
        {
            _objDeliveryCostByAreaList.Clear();

            DataTable dt = null;

            try
            {
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                if (dicParam != null)
                {
                    dicParam.Add("@_group_id", groupId);
                    dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_ShopManagementGroupDeliveryCostByArea_List);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            ObjDeliveryCostByArea obj = new ObjDeliveryCostByArea();
                            obj.SetObj(dr);
                            AddObj(obj);
                        }
                        catch (Exception ex)
                        {
                            AppCore.detectException(ex.Message, false);
                        }
                    }
                }
            }

            _isChange = false;
        }
    }
}
