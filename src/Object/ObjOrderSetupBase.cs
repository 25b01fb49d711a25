using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Base for order setup records keyed by an integer Id that also carry additional cost
    /// settings. Subclasses supply the Id storage, loading and saving. InitObj resets the Id and
    /// the cost fields. SetObj fills only the cost fields from a row. additional_cost_flag is a bit
    /// set of ADDITIONAL_COST_FLAG values, changed and tested through SetAdditionalCostFlag and
    /// GetAdditionalCostFlag.
    /// </summary>
    abstract internal class ObjOrderSetupBase
    {
        abstract protected int Id { get; set; }
        abstract public bool LoadFromDB(int tmpId);
        abstract public ObjProcedureResult SaveToDB(bool isIncludeSub = false, bool isShopCostSetupClear = false, bool isGroupCostSetupClear = false);

        virtual protected void InitObj()
        {
            Id = 0;
            additional_cost_flag = 0;
            additional_cost = 0;
            additional_cost_measure = 0;
            additional_cost_memo = "";
            additional_company_support_amount = 0;
        }

        /// <summary>
        /// The Id is not read here, so each subclass reads its own key column. A null row changes
        /// nothing.
        /// </summary>
        virtual protected void SetObj(DataRow dr)
        {
            if (null == dr)
            {
                return;
            }

            this.additional_cost_flag = KnUtil.getDataRowInt32(dr, "additional_cost_flag");
            this.additional_cost = KnUtil.getDataRowInt32(dr, "additional_cost");
            this.additional_cost_measure = KnUtil.getDataRowInt32(dr, "additional_cost_measure");
            this.additional_cost_memo = KnUtil.getDataRowString(dr, "additional_cost_memo");
            this.additional_company_support_amount = KnUtil.getDataRowInt32(dr, "additional_company_support_amount");
        }

        public void SetAdditionalCostFlag(ADDITIONAL_COST_FLAG flag, bool isSet)
        {
            if (isSet)
            {
                // Only the given bit changes. For example, 1 with ADDITIONAL_COST_BY_TIME set
                // becomes 1 | 4 = 5. Clearing ADDITIONAL_COST_USE from 5 gives 5 & ~1 = 4. Setting
                // a bit that is already on leaves the value unchanged.
                additional_cost_flag |= (int)flag; //add
            }
            else
            {
                additional_cost_flag &= ~(int)flag;  //remove
            }
        }

        public bool GetAdditionalCostFlag(ADDITIONAL_COST_FLAG flag)
        {
            // Any nonzero AND counts as set. For example, 5 & 4 = 4 gives true, and 5 & 2 = 0
            // gives false.
            if(0 < (this.additional_cost_flag & (int)flag))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int additional_cost_flag;
        public int additional_cost;
        public int additional_cost_measure;
        public string additional_cost_memo;
        public int additional_company_support_amount;

        /// <summary>
        /// Each value is a distinct power of two, so each one owns a single bit and they can be
        /// combined with OR.
        /// </summary>
        public enum ADDITIONAL_COST_FLAG
        {
            ADDITIONAL_COST_USE = 1,
            ADDITIONAL_COST_BY_DAY = 2,
            ADDITIONAL_COST_BY_TIME = 4,
            ADDITIONAL_COST_BY_EXTRA = 8,
            ADDITIONAL_COST_BY_WEATHER = 16
        }
    }
}
