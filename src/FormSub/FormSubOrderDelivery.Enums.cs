using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Newtonsoft.Json;
using System.Media;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 配送ドライバーデータ作成
    /// </summary>
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {

        #region サブクラス

        /// <summary>
        /// 下部タブインデックス
        /// </summary>
        public enum BOTTOM_TAB_INDEX_TYPE : int
        {
            /// <summary>オーダー変更ログ</summary>
            ORDER_CHANGE_LOG = 0,   
            /// <summary>店舗注文履歴(本日まで)</summary>
            SHOP_ORDER_HISTORY_TODAY=1,
            /// <summary>店舗注文履歴(過去注文)</summary>
            SHOP_ORDER_HISTORY_PAST=2
        }

        /// <summary>
        /// 店舗検索タイプ
        /// </summary>
        private enum SHOP_SEARCH_TYPE : int
        {
            /// <summary>店舗検索タイプ：電話番号</summary>
            TEL_NO = 0,
            /// <summary>店舗検索タイプ：店舗名</summary>
            NAME = 1,
            /// <summary>店舗検索タイプ：店舗コード</summary>
            CODE = 2
        }
        #endregion
    }
}
