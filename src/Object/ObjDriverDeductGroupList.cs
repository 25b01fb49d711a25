/*
 * Keeps a list of ObjDriverDeductGroup entries with at most one entry per group_id when entries
 * are added through addObj. A new entry with a known group_id updates the stored entry instead of
 * being appended. Lookups and removals scan the list linearly by group_id, and an opaque
 * caller-supplied object can be attached and cleared alongside.
 */
using System;
using System.Collections.Generic;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDriverDeductGroupList
    {
        /// <summary>
        /// Held for the caller and never inspected here. initObj resets it to null together with
        /// the list.
        /// </summary>
        private object m_extra_object = null;

        //================================================================
        // Init, SetExtraObject, GetExtraObject
        public void initObj()
        {
            m_list.Clear();
            m_extra_object = null;
        }
        public void setExtraObject(object _obj)
        {
            m_extra_object = _obj;
        }
        public object getExtraObject()
        {
            return m_extra_object;
        }

        //================================================================
        // AddObj, DelObj, GetList, GetSameValueObj
        private List<ObjDriverDeductGroup> m_list = new List<ObjDriverDeductGroup>();
        /// <summary>
        /// Upsert by group_id. If a match exists, that stored instance keeps its place and receives
        /// the new values through its setObj; otherwise _add_obj itself is appended. _add_obj must
        /// not be null, since its group_id is read first.
        /// </summary>
        public void addObj(ObjDriverDeductGroup _add_obj)
        {
            ObjDriverDeductGroup obj = getSameValueObj(_add_obj.group_id);
            if (null == obj)
            {
                this.m_list.Add(_add_obj);
            }
            else
            {
                obj.setObj(_add_obj);
            }
        }
        /// <summary>
        /// Matches by group_id, not by reference, so a different instance with the same id removes
        /// the stored one. Returns false when no entry has that id.
        /// </summary>
        public bool delObj(ObjDriverDeductGroup _obj)
        {
            ObjDriverDeductGroup obj = getSameValueObj(_obj.group_id);
            if (null != obj)
            {
                this.m_list.Remove(obj);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the live list, not a copy. Additions made through it bypass the one-per-group_id
        /// check in addObj.
        /// </summary>
        public List<ObjDriverDeductGroup> getList()
        {
            return this.m_list;
        }
        /// <summary>
        /// Returns the first entry whose group_id equals the argument, or null when none matches,
        /// including when the list is empty.
        /// </summary>
        public ObjDriverDeductGroup getSameValueObj(Int64 _group_id)
        {
            foreach (ObjDriverDeductGroup obj in this.m_list)
            {
                if (obj.group_id == _group_id)
                {
                    return obj;
                }
            }
            return null;
        }
    }
}
