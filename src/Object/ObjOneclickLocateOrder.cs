namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 원클릭 위치 오더: the calculation flag that the delivery-order screens add to an order's
    /// calculate_info_flag beside ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG (its bit does not
    /// overlap those).
    /// </summary>
    public class ObjOneclickLocateOrder
    {
        public enum CALCULATE_INFO_FLAG
        {
            FORCE_NOT_INCLUDE_TAX = 0x100,      // 부가세 포함 안함 (주류 배달)
        }
    }
}
