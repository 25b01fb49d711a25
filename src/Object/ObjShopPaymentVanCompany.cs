using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShopPaymentVanCompany
    {
        /// <summary>
        /// The numeric values are what is stored, so existing members must keep their numbers and
        /// new ones go at the end.
        /// </summary>
        public enum SHOP_PAYMENT_VAN_COMPANY
        {
            // 정의 된 순서대로 한다.
            KOCES       = 1, // 한국전자결제 KOCES
            KOCES_PG    = 2, // KOCES_PG
            KICC_VAN    = 3, // KICC(한국정보통신)
            CHECKBILL   = 4, // 채크빌
            FIN_PAY     = 5, // 파인페이
            NICE        = 6, // NICE
            KIS_PAY     = 7, // KIS_PAY
            KOVAN       = 8, // 코반모바일
            NHNKCP      = 9, // NHNKCP
            KSNET_PG    = 10, // KSNET_PG
            KSNET_VAN   = 11, // KS포스
            KIS_MOBILE  = 12, // KIS_MOBILE
            KICC_PG     = 13, // KICC(한국정보통신)
        }   // end of SHOP_PAYMENT_VAN_COMPANY
        /// <summary>
        /// 가맹점 결재 밴사 오브젝트
        /// </summary>
        public int m_van_company_id;
        /// <summary>
        /// Filled only from the van_company_id, van_company_name and memo columns.
        /// </summary>
        public string m_van_company_name;
        public string m_memo;
        /// <summary>
        /// 생성자
        /// </summary>
        public ObjShopPaymentVanCompany()
        {
            initObj();
        }   // end of ObjShopPaymentVanCompany
        /// <summary>
        /// 오브젝트 초기화
        /// </summary>
        public void initObj()
        {
            m_van_company_id   = 0;
            m_van_company_name = "";
            m_memo             = "";
        }   // end of initObj
        /// <summary>
        /// 오브젝트 설정
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjShopPaymentVanCompany _obj)
        {
            this.m_van_company_id   = _obj.m_van_company_id;
            this.m_van_company_name = _obj.m_van_company_name;
            this.m_memo             = _obj.m_memo;
        }   // end of setObj
        /// <summary>
        /// 오브젝트 설정
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            // A missing column stops the reading partway through, leaving the earlier fields set
            // and the later ones unchanged.
            try
            {
                this.m_van_company_id   = Lanlabex.Utility.KnUtil.getDataRowInt32 (_dr, "van_company_id"  );
                this.m_van_company_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "van_company_name");
                this.m_memo             = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "memo"             );
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }   // end of setObj
    }   // end of ObjShopPaymentVanCompany
}   // end of TelsaVan.CompanyUserPc.Object
