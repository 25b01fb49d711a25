/*
 * Builds an Excel export of customer order history through Office interop. The constructor stores
 * two search values and the data table to export; makeExcel then creates the Excel application and
 * passes it to makeExcelSheet. Private helpers turn a data row into request date and time text and
 * a total cost, and draw the outer edges of a cell range.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Runtime.InteropServices;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using Newtonsoft.Json;
using System.Drawing;

namespace TelsaVan.CompanyUserPc.Controller
{
    /********************************************************************************
     * =============================================================================*
     * 배달회사 - 내가등록한주문/배차현황(B안) - 엑셀 > 컨트롤러
     * 클래스 : ControllerExcelCustomerOrderHistory
     * 최초작성일 : 시트 2개로 출력한다. 배차번호, 배차사용자정보, 주문번호, 주문사용자정보
     * 상세설명 : 
     * 
     * ------ Structure ------
     * makeExcel()
     * 
     * 주의사항 : 
     * 수정내역 : 
     * =============================================================================*
     ********************************************************************************/
    partial class ControllerExcelCustomerOrderHistory
    {
        // ------------------------------------------------------------//
        // 자료 선언 
        // 상수 선언 
        // 외부 객체
        // 내부 사용 객체
        private Microsoft.Office.Interop.Excel.Application m_xlapp = null;
        /// <summary>
        /// Set only by the constructor, from _search_df and _search_dt.
        /// </summary>
        private int m_search_df = 0;
        private int m_search_dt = 0;
        /// <summary>
        /// The rows to export, stored as given by the caller.
        /// </summary>
        private System.Data.DataTable m_dt = null;
        private ObjCompanyAccountList m_obj_order_company_customer_receipts_account_list = new ObjCompanyAccountList();
        private ObjCompany m_company = new ObjCompany();
        private ObjCompanyFranchiseInfo m_franchise_info = new ObjCompanyFranchiseInfo();


        // 내부 변수 선언 
        //---------------------------------------------------------------//
        //생성자 함수.
        public ControllerExcelCustomerOrderHistory(int _search_df, int _search_dt, System.Data.DataTable _dt)
        {
            this.m_search_df = _search_df;
            this.m_search_dt = _search_dt;
            this.m_dt = _dt;
        }


        // ▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶▶
        //만들기. 
        public bool makeExcel()
        {
            // The Excel application is created through the interop type, which stands for the
            // Excel stand-in (stubs/Excel) here: there is no COM server to start.
            this.m_xlapp = new Microsoft.Office.Interop.Excel.Application();
            if (this.m_xlapp == null)
            {
                return false;
            }

            //시트 만들기.
            this.makeExcelSheet(this.m_xlapp);
            return true;
        }


        //엑셀 열기.
        public void openExcel()
        {
            return;
        }


        //” 고객의뢰일시 : 날짜/시간 Date ”
        private string getCustRequestDateTime(DataRow _dr)
        {
            // Both values are parsed from the row's text with KnUtil.parseInt32.
            int request_date = KnUtil.parseInt32(_dr["customer_request_date"].ToString());
            int request_time = KnUtil.parseInt32(_dr["customer_request_time"].ToString());
            // Integer division drops the last two digits: a time value from 100 to 199 gives 1.
            int request_bunb = request_time / 100;

            // A date of 0 is checked first and shown as "즉시", whatever the time value is.
            if (request_date == 0)
            {
                return "즉시";
            }
            else if (1 == request_bunb)
            {
                DateTime n_date_time = KnUtil.getDateTimeFromYMD(request_date);
                return (n_date_time.ToString("MM-dd 오전중"));
            }
            else
            {
                // Any other case uses the date and the time together in month-day hour:minute
                // format.
                DateTime n_date_time = KnUtil.getDateTimeFromYMDHM(request_date, request_time);
                return (n_date_time.ToString("MM-dd HH:mm"));
            }
        }


        //” 합계비용 : 고객금액+추가비 Integer ”
        private int getCustCost(DataRow _dr)
        {
            // Both amounts are read from money-formatted text through KnUtil before they are
            // added.
            int cust_cost = KnUtil.formatInt32FromMoneyFormat(_dr["customer_cost"].ToString());
            int cust_additional_cost = KnUtil.formatInt32FromMoneyFormat(_dr["customer_additional_cost"].ToString());
            // For example, a cost of 12000 and an additional cost of 3000 give 15000.
            int total_value = cust_cost + cust_additional_cost;

            return (total_value);
        }


        //getRange후 셀에 boarder 설정
        private void setAllBorders(Microsoft.Office.Interop.Excel.Borders _borders) 
        {
            // Only the four outer edges of the range are set, so cells inside a multi-cell range
            // get no inner lines.
            _borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            _borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            _borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            _borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            // The color is set once on the Borders collection after the line styles.
            _borders.Color = Color.Black;
        }

    }
}
