/*
 * Declares two enums nested in the quick-order form: one names the bottom tabs by selection index,
 * the other names which key a shop search uses.
 */
using Newtonsoft.Json;
using System.Device.Location;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderQuick : FormSubOrderBase
    {
        /// <summary>
        /// 下方タブの選択インデックスの種類
        /// </summary>
        public enum BOTTOM_TAB_INDEX_TYPE
        {
            /// <summary>
            /// Members take implicit values 0, 1 and 2 in declaration order, so reordering them
            /// changes each member's value.
            /// </summary>
            ORDER_CHANGE_LOG,              // 配達キャンセル履歴
            SHOP_ORDER_HISTORY_TODAY,      // 当日分注文
            SHOP_ORDER_HISTORY_PAST,       // 過去注文履歴
        }


        /// <summary>
        /// 店舗検索の種類
        /// </summary>
        private enum SHOP_SEARCH_TYPE
        {
            /// <summary>
            /// These values are also implicitly numbered from zero.
            /// </summary>
            TEL_NO ,    // 電話番号指定
            NAME ,      // 店舗名指定
            CODE ,      // 店舗コード指定
        }
    }
}
