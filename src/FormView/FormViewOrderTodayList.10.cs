using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Pairs an event kind with an untyped payload, which readers cast according to what.
        /// </summary>
        private class CHANGE_EVENT
        {
            public EVENT_WHAT what;
            public object obj;
        }

        private enum EVENT_WHAT
        {
            /// <summary>
            /// Later members count up from 0; inserting one shifts the rest.
            /// </summary>
            RECV_ORDER_OBJECT = 0,
            RECV_ORDER_STATE_CHANGE_PACKET,
        }

        // 종료시 체크하는 주문건수 callback
        public delegate void mainWndOrderCountCallback(ObjMainWndOrderReport _count);
        // 사운드 재생 callback
        public delegate void mainWndSoundPlayCallback(FormMain.PLAY_SOUND_TYPE _type, object _param);
    }

}
