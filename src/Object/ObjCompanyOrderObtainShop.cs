/*
 * Holds a shop id, an obtain company id and an obtain company order fee read from a DataRow, with
 * initObj to zero them again.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    using Callalio.PcLibrary;
    using static Lanlabex.Utility.KnUtil;

    /// <summary>
    /// There is no constructor; the field initializers already give all three fields zero.
    /// </summary>
    class ObjCompanyOrderObtainShop
    {
        /// <summary>
        /// 商業所ＩＤ
        /// </summary>
        public int shop_id = 0;

        /// <summary>
        /// 受注元会社ＩＤ
        /// </summary>
        public int obtain_company_id = 0;

        /// <summary>
        /// 受注運賃
        /// </summary>
        public int obtain_company_order_fee = 0;


        public void initObj()
        {
            shop_id = 0;
            obtain_company_id = 0;
            obtain_company_order_fee = 0;
        }

        /// <summary>
        /// A null row is ignored. On a failed column read, the message goes to KnLog.writeLog, and
        /// fields read before it keep their new values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                //読み込んだＤＲが無効
                return;
            }

            try
            {
                shop_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_id");
                obtain_company_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "obtain_company_id");
                obtain_company_order_fee = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

    }
}
