using Lanlabex;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 장치정보class
    /// </summary>
    public class ObjDevice
    {
        // 시간 갱신.
        public void updateLocalDateTime(System.DateTime _datetime)
        {
        }
    }
}
