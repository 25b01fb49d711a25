using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        // 종료시 체크하는 주문건수 callback
        public delegate void mainWndOrderCountCallback(ObjMainWndOrderReport _count);
        // 사운드 재생 callback
        public delegate void mainWndSoundPlayCallback(FormMain.PLAY_SOUND_TYPE _type, object _param);
    }

}
