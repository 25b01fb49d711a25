using System.Collections.Concurrent;
using System.Net.Json;
using System.Windows;
using System.Web;
using System.Security.Permissions;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.PropertyGridControl;
using DevExpress.Utils.Menu;

using TelsaVan.CompanyUserPc.Properties;

using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        #region 변수모음

        /// <summary>
        /// Driver ids are passed as int, while order ids in the next callback are long.
        /// </summary>
        public delegate void delegate_GvDriverSelectDriver(int driverId);
        public delegate void delegate_GvOrderSelectOrder(long orderId);

        public enum PROC_STEP
        {
            INIT,
            IDLE,//대기
            LOAD_DATA_AND_DRAW,//데이터 검색후 그리기
            FINISH_WAIT,//종료대기중
        }

        #endregion

        /// <summary>
        /// Index of each value in the driver array sent to the map page. Members take values 0 to 7
        /// in declaration order, so inserting or reordering one shifts every later member.
        /// </summary>
        private enum DriverArray { driver_id, locate_crypt_x, locate_crypt_y, driver_name, baecha_count, is_login, is_show, locateflg }
        /// <summary>
        /// The same rule applies here: values run 0 to 14 in declaration order (order_id 0 through
        /// shop_style_name_class 14), so new members belong at the end.
        /// </summary>
        private enum OrderLineArray { order_id, dpt_locate_crypt_x, dpt_locate_crypt_y, arv_locate_crypt_x, arv_locate_crypt_y, state_cd,
            elapsed_time,
            is_show,
            arv_locate_address,
            is_shop_show, shop_id,
            shop_name, shop_order_same_count,
            is_shop_name_show,

            shop_style_name_class
        }
        private enum MapRequestName { AddDriver, AddOrderLine, ClearDriver, ClearMap, ClearOrderLine, ClearOrderLines, HideArvName, HideDriverName, HideShopName, SetCenter, ShowArvName, ShowDriverName, ShowShopName, UpdateDriver, UpdateOrderLine }
        private enum SelectType {Driver, Shop }
    }
}
