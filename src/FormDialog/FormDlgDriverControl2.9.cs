using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json;
using CallalioBizLogic;
using CallalioPcLibrary;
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
        /// Callbacks for list selection; order ids are long while driver and shop ids are int.
        /// </summary>
        public delegate void delegate_gridViewSelecteDriver(int driverId);
        public delegate void delegate_gridViewSelecteOrder(long orderId);
        public delegate void delegate_gridViewSelecteShop(int shopId);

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
        /// Members take implicit values from 0 in declaration order, so inserting or reordering one
        /// shifts every later value; this holds for each of these layout enums. DriverState is 7.
        /// </summary>
        private enum DriverArray
        {
            DriverId,               // ID
            LocateX,                // 座標(X)
            LocateY,                // 座標(Y)
            TopCaption,             // PINテキスト
            TopCaptionAdd,          // 追加テキスト
            IsLogin,                // ログイン日時存在
            IsShowTopCaption,       // テキスト表示の有無
            DriverState,            // 状態区分（Drivers.DispStatus）
        }
        /// <summary>
        /// Same field set as OrderLineArray with DriverId at 1, so DptX is 2 here but 1 there; the
        /// two layouts cannot share indexes.
        /// </summary>
        private enum DriverOrderLineArray
        {
            OrderId,                // 注文番号
            DriverId,               // ドライバーID
            DptX,                   // 出発地点(X)
            DptY,                   // 出発地点(Y)
            ArvX,                   // 到着地点(X)
            ArvY,                   // 到着地点(Y)
            StateCd,                // 状態区分（Orders.ReceiptStatus）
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
        /// Largest layout: 15 members, OrderId at 0 through SelectType at 14.
        /// </summary>
        private enum OrderLineArray
        {
            OrderId,                // 注文番号
            DptX,                   // 出発地点(X)
            DptY,                   // 出発地点(Y)
            ArvX,                   // 到着地点(X)
            ArvY,                   // 到着地点(Y)
            StateCd,                // 状態区分（Orders.ReceiptStatus）
            ArvMarkerCenterCaption, // 到着地点マーカー内テキスト
            IsShowArvMarkerTopCaption,   // 到着地点マーカーの上部追加情報の有無
            ArvMarkerTopCaption,    // 到着地点マーカー上テキスト
            ShopVisible,            // 店は見えている
            ShopId,                 // 店ID
            DptMarkerTopCaption,    // 出発地点マーカー上テキスト
            DptMarkerTopCaptionAdd, // 出発地点上部追加情報
            IsShowDptMarkerTopCaption,   // 出発地点マーカーの上部追加情報の有無
            SelectType,             // 選択タイプ
        }
        /// <summary>
        /// OrderId at 6 lets a shop entry carry an order number alongside its own ShopId at 0.
        /// </summary>
        private enum ShopArray
        {
            ShopId,                 // ID
            LocateX,                // 座標(X)
            LocateY,                // 座標(Y)
            TopCaption,             // PINテキスト
            TopCaptionAdd,          // 追加テキスト
            IsShowTopCaption,       // テキスト表示の有無
            OrderId,                // 注文ID
            SelectType,             // 選択タイプ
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
