/*
 * Declares three int-backed enums nested in the partial FormMain class. Each member has an
 * explicit value, counted up from zero.
 */
namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        public enum FORM_MODE : int
        {
            MODE_NONE = 0,
            MODE_INIT = 1,
            MODE_RUNNING = 2,
            MODE_EXIT = 3,
        }

        /// <summary>
        /// Code elsewhere can cast these members to and from int, so changing a value changes what
        /// any stored or compared number means.
        /// </summary>
        public enum PLAY_SOUND_TYPE : int
        {
            ORDER_RUN = 0,
            ORDER_STATE_CHANGE = 1,
            ORDER_INFO_CHANGE = 2,
            NOTIFY = 3,
            STATE_NOTIFY = 4,
            MESSAGE_RECV = 5,
        }

        public enum RIBBON_PAGE_INDEX : int
        {
            ORDER = 0,
            DRIVER = 1,
            SHOP = 2,
            COMPANY_USER = 3,
            COMPANY = 4,
            NOTICE = 5,
            GROUP = 6,
        }
    }
}
