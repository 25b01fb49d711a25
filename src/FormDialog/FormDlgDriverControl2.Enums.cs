using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Net.Json;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        /// Processing steps of the dialog, from INIT through IDLE and LOAD_DATA_AND_DRAW to
        /// FINISH_WAIT.
        /// </summary>
        public enum PROC_STEP
        {
            INIT,
            IDLE,
            LOAD_DATA_AND_DRAW,
            FINISH_WAIT,
        }

        /// <summary>
        /// Index of each value in the driver array sent to the map page. Members take implicit values
        /// from 0 in declaration order; this holds for each of these layout enums.
        /// </summary>
        private enum DriverArray
        {
            driverId,
            x,
            y,
            name,
            runningCount,
            isLogin,
            showName,
            runningState,
        }
        /// <summary>
        /// OrderID is 0 here as in OrderLineArray, so either enum may index the order id.
        /// </summary>
        private enum DriverOrderLineArray
        {
            OrderID,
            DriverID,
            DriverX,
            DriverY,
            DriveOrderDepartX,
            DriveOrderDepartY,
            StateCode,
        }
        /// <summary>
        /// Values follow alphabetical order, so a new request name placed in sequence renumbers
        /// those after it.
        /// </summary>
        private enum MapRequestName
        {
            AddDriver,
            AddDriverOrderLine,
            AddOrderLine,
            AddShop,
            ClearDriver,
            ClearDriverOrderLine,
            ClearDriverOrderLines,
            ClearDrivers,
            ClearOrderLine,
            ClearOrderLines,
            ClearShop,
            ClearShops,
            HideDriverName,
            HideShopName,
            SetCenter,
            ShowDriverName,
            ShowShopName,
            UpdateDriver,
            UpdateDriverOrderLine,
            UpdateOrderLine,
        }
        /// <summary>
        /// Largest layout: 15 members, OrderID at 0 through LineDesireType at 14.
        /// </summary>
        private enum OrderLineArray
        {
            OrderID,
            DriverDepartX,
            DriverDepartY,
            DriverArvX,
            DriverArvY,
            StateCode,
            ElapsedTime,
            BlueLineFlag,
            DriverOrderLine_ToolTip,
            DisplayRequester,
            ShopID,
            ShopName,
            ShopOrderCount,
            ShopNameDisplay,
            LineDesireType,
        }
        /// <summary>
        /// Index of each value in the shop array sent to the map page.
        /// </summary>
        private enum ShopArray
        {
            shopId,
            x,
            y,
            name,
            acceptCount,
            showName,
            triggerType,
            accountType,
        }

        /// <summary>
        /// Driver is 0 and Shop is 1.
        /// </summary>
        private enum SelectType
        {
            Driver,
            Shop,
        }
    }
}
