/*
 * Declares the nested types of the partial FormDlgCompany dialog: a tab index enumeration and a
 * delegate that takes an integer object id.
 */
using System.Net.Json;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Values count up by one in declaration order from zero.
        /// </summary>
        public enum TAB_INDEX_TYPE
        {
            /// <summary>
            /// Because this is pinned to 0, BALANCE_SETUP is 1 and EXTEN_OPTION is 7.
            /// </summary>
            BASIC_INFO = 0,
            BALANCE_SETUP,
            COMPANY_OPTION,
            DRIVER_OPTION,
            LEVEL_1_RUNNIG_OPTION,
            EVENT_BOARD,
            LEVEL_BRAND_OPTION,
            EXTEN_OPTION
        }
        /// <summary>
        /// 사업지 변경 이벤트
        /// </summary>
        /// <param name="_object_id"></param>
        public delegate void OnChangeObjectDelegate(int _object_id);
    }
}
