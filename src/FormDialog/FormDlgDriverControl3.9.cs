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
        /// Members take values 0 to 7 in declaration order, so inserting or reordering one shifts
        /// the value of every later member.
        /// </summary>
        private enum DriverArray { DriverId, LocateX, LocateY, TopCaption, TopCaptionAdd, IsLogin, IsShowTopCaption, DriverState }
        /// <summary>
        /// The same rule applies here: values run 0 to 14 in declaration order, making SelectType
        /// 14, so new members belong at the end.
        /// </summary>
        private enum OrderLineArray { OrderId, DptX, DptY, ArvX, ArvY, StateCd, 
            ArvMarkerCenterCaption, 
            IsShowArvMarkerTopCaption, 
            ArvMarkerTopCaption, 
            ShopVisible,ShopId,
            DptMarkerTopCaption, DptMarkerTopCaptionAdd,
            IsShowDptMarkerTopCaption,

            SelectType
        }
        private enum MapRequestName { AddDriver, AddOrderLine, ClearDriver, ClearMap, ClearOrderLine, ClearOrderLines, HideArvName, HideDriverName, HideShopName, SetCenter, ShowArvName, ShowDriverName, ShowShopName, UpdateDriver, UpdateOrderLine }
        private enum SelectType {Driver, Shop }
    }
}
