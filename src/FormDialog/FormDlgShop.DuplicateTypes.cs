/*
 * Nested types for the shop dialog: a callback signature taking one integer object id, and four
 * numbered tab positions.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Device.Location;
    using System.Drawing.Drawing2D;
    using System.Management;
    using System.Net.Json;
    using System.Web;
    using System.Windows.Forms;

    public partial class FormDlgShop : FormDlgBase
    {
        public delegate void OnChangeObjectDelegate(int _object_id);

        /// <summary>
        /// Casting an int 0 to 3 yields these members in order; other ints give unnamed values.
        /// </summary>
        public enum TAB_INDEX_TYPE
        {
            BASIC_INFO = 0,

            RUNNING_SETUP = 1,

            CARD_PAYMENT_SETUP = 2,

            EXTERN_LINK_SETUP = 3,
        }
    }
}
