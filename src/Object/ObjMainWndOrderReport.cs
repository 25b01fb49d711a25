using System;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// The order counts shown in the main window's status bar: one count per order state code
    /// (ObjOrder.STATE_TYPE 0..9), their total, and the login company's cash amount when shown.
    /// </summary>
    public class ObjMainWndOrderReport
    {
        public const int STATE_COUNT_MAX = (int)ObjOrder.ORDER_STATUS.Max;

        public int[] m_state_count = new int[STATE_COUNT_MAX];     // 상태별 오더 건수
        public int m_order_total_count;                             // 전체 오더 건수
        public bool m_is_use_cash_amount;                           // 적립금 표시 여부
        public long m_company_cash_amount;                          // 회원사 적립금


        public ObjMainWndOrderReport()
        {
            initObj();
        }


        public void initObj()
        {
            Array.Clear(m_state_count, 0, m_state_count.Length);
            m_order_total_count = 0;
            m_is_use_cash_amount = false;
            m_company_cash_amount = 0;
        }


        /// <summary>
        /// 상태별 오더 건수 (범위 밖의 상태는 0)
        /// </summary>
        public int getOrderCount(int _state_cd)
        {
            if (0 > _state_cd || m_state_count.Length <= _state_cd)
            {
                return 0;
            }

            return m_state_count[_state_cd];
        }


        public long getCompanyCashAmount()
        {
            return m_company_cash_amount;
        }
    }
}
