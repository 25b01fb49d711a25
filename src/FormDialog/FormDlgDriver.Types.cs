/*
 * Adds a delegate that takes an integer object id, and an enum naming five tabs with fixed values
 * 0 to 4, to the driver dialog's partial class.
 */
using System.Windows.Forms;


using DevExpress.XtraGrid.Columns;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    // =================================================================================
    public partial class FormDlgDriver : FormDlgBase
    {
        // -----------------------------------------------------------------------------
        public delegate void OnChangeObjectDelegate(int _object_id);

        // -----------------------------------------------------------------------------
        public enum TAB_INDEX_TYPE
        {
            /// <summary>
            /// Each value is set explicitly, so reordering members keeps their numbers; for
            /// example, (int)BASIC_INFO is 0 and (int)EXTERNAL_PARTER is 4.
            /// </summary>
            BASIC_INFO = 0,
            COMPLAIN_MEMO = 1,
            DRIVER_HISTORY = 2,
            SAVE_LOG = 3,
            EXTERNAL_PARTER = 4
        }



        // -----------------------------------------------------------------------------
    } // end of class FormDlgDriver
}
