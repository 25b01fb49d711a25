/*
 * Handles key and grid events for the today's order list form. Enter in the search boxes starts a
 * search, or moves focus to the next box. The grid rewrites the display text of phone, money,
 * time, request-time and pay-type columns from each cell's raw value. The order number and elapsed
 * time columns get custom sort rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Callalio.PcLibrary;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;
using TelsaVan.CompanyUserPc.Object;

using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Base;


namespace TelsaVan.CompanyUserPc.FormView
{
   public partial class FormViewOrderTodayList : FormViewBase
   {
      #region COMPONENT EVENT
      /// <summary>
      /// Enter in the company box clicks the search button, so it runs that button's Click handler
      /// rather than calling searchViewData directly.
      /// </summary>
      private void ctr_tbx_sel_company_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            ctr_btn_search.PerformClick();
         }
      }
      private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
      {
         if ( e.KeyCode == Keys.Return)
         {
            searchViewData();
         }
      }

      /// <summary>
      /// Enter in the search type combo only moves focus to the search-all box, so the user can
      /// type a term and press Enter again to search.
      /// </summary>
      private void ctr_cbx_search_type_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            ctr_tbx_search_all.Focus();
         }
      }
      private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            searchViewData();
         }
      }

      /// <summary>
      /// Only DisplayText is set here, so e.Value stays raw. The custom sort below reads raw row
      /// fields, not this text.
      /// </summary>
      private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
      {
         // A negative list source index has no data row behind it, so there is nothing to format.
         if (e.ListSourceRowIndex < 0) return;
         if (sender.GetType() != typeof(GridView))
         {
            return;
         }
         // Any exception from parsing or casting a cell value is logged and swallowed. That cell
         // then keeps its default text.
         try
         {
            string columnId = e.Column.FieldName;
            switch (columnId)
            {
               case "caller_id":
               case "arv_person_tel_num":
               case "driver_contact_num":
               case "driver_device_num":
                  if (e.Value != null)
                  {
                     e.DisplayText = e.Value.ToString().formatTelNumber();
                  }
                  break;
               case "shop_cost": //주문금액
               case "shop_cost_tax_amount"://거래금액 세액
               case "shop_cost_company_support_amount":// 회사 지원금액
               case "driver_order_fee": //주문수수료
               case "customer_cost": //매출금액
                  if (e.Value != null)
                  {
                     // The value is parsed to Int32 before money formatting, so decimal or very
                     // large amounts depend on parseInt32's handling.
                     e.DisplayText = e.Value.ToString().parseInt32().formatMoney();
                  }
                  break;
               case "date_0":
               case "date_1":
               case "date_2":
               case "date_3":
               case "date_4":
               case "date_5":
               case "date_6":
               case "date_7":
               case "date_8":
               case "date_9":
                  if (e.Value != null)
                  {
                     // A value whose text is shorter than 8 characters is treated as no time and
                     // shown as "-". Otherwise the cast needs a DateTime value; any other type
                     // throws and goes to the catch.
                     DateTime tempDT = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                     e.DisplayText = DateTime.MinValue == tempDT ? "-" : tempDT.ToString("HH:mm");
                  }
                  break;
               case "shop_request_time":
                  if (e.Value != null)
                  {
                     // A request time that parses to 0 is shown as the fixed Korean label. Any
                     // other value is shown as its raw text.
                     e.DisplayText = e.Value.ToString().parseInt32() == 0 ? "즉시" : e.Value.ToString();
                  }
                  break;
               case "shop_cost_pay_type_cd" :
                  if (e.Value != null)
                  {
                     int shop_cost_pay_type_cd = e.Value.ToString().parseInt32() ;
                     e.DisplayText = ObjOrder.getShopCostPayType(shop_cost_pay_type_cd);
                  }
                  break;

                  
            }
         }
         catch (Exception ex)
         {
           
            KnLog.writeLog( ex.Message);
         }
      }
      /// <summary>
      /// Columns not named in this switch are left unhandled and keep the grid's default sort.
      /// </summary>
      void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
      {
         string columnId = e.Column.FieldName;
         switch (columnId)
         {
            case "order_num":
            {
               // Order numbers are compared by the row's numeric order_id rather than by the
               // order_num text.
               long orderId1 = ((DataRowView)e.RowObject1).Row.getDataRowInt64("order_id");
               long orderId2 = ((DataRowView)e.RowObject2).Row.getDataRowInt64("order_id");
               e.Result = Comparer.Default.Compare(orderId1, orderId2);
               e.Handled = true;
            }
            break;
            case "elapsed_time":
            {
               int value1 = 0; int value2 = 0;
               DataRow row1 = ((DataRowView)e.RowObject1).Row;
               DataRow row2 = ((DataRowView)e.RowObject2).Row;

               int state1 = row1.getDataRowInt32("state_cd"); DateTime stateTime1 = row1.getDataRowDateTime("date_2");
               int shopRequestTime1 = row1.getDataRowInt32("shop_request_time");

               // Only state codes 2 through 5 use a time-based value from date_2, the request time
               // and the current time. Since that uses DateTime.Now, results can change between
               // sorts.
               if (2 <= state1 && 6 > state1)
               {
                  value1 = ObjOrder.getOrderElapsedTimeValue(stateTime1, shopRequestTime1, DateTime.Now);
               }
               else if (10 >= state1 )
               {
                  // Other codes up to 10 get a fixed rank that grows with the code, for example
                  // state 7 gives 999 × 8 = 7992.
                  value1 = 999 * (state1 + 1);
               }
               else
               {
                  // Codes above 10 share 99999, so they tie with each other in this comparison.
                  value1 = 99999;
               }

               int state2 = row2.getDataRowInt32("state_cd"); DateTime stateTime2 = row2.getDataRowDateTime("date_2");
               int shopRequestTime2 = row2.getDataRowInt32("shop_request_time");
 
               if (2 <= state2 && 6 > state2)
               {
                  value2 = ObjOrder.getOrderElapsedTimeValue(stateTime2, shopRequestTime2, DateTime.Now);
               }
               else if (10 >= state2)
               {
                  value2 = 999 * (state2 + 1);
               }
               else
               {
                  value2 = 99999;
               }
               // Both rows are ranked by the same rules, so each row compares as value1 versus
               // value2.
               e.Result = Comparer.Default.Compare(value1, value2);
               e.Handled = true;
            }
            break;
         }
      }
      #endregion
   }
}
