using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.IO;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Controller
{
    partial class ControllerExcelCustomerOrderHistory
    {
        /// <summary>
        /// 시트 만들기: 배차 정보 시트와 주문 정보 시트
        /// The first sheet lists each order's number, state and rider, the second its customer
        /// (request time, total customer cost, addresses). Both get a bordered header row. The
        /// workbook is saved in the user's documents folder and Excel is closed.
        /// </summary>
        private void makeExcelSheet(Microsoft.Office.Interop.Excel.Application _xlapp)
        {
            Workbook workbook = _xlapp.Workbooks.Add(Type.Missing);

            // Sheets.Add puts a new sheet in front, so the order sheet is added first and the
            // dispatch sheet ends up as the first one.
            Worksheet sheet_order = (Worksheet)workbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Worksheet sheet_run = (Worksheet)workbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            string[] run_titles = { "배차번호", "상태", "라이더", "라이더 연락처", "가맹점" };
            string[] order_titles = { "주문번호", "고객의뢰일시", "고객명", "고객 연락처", "도착지", "합계비용" };
            writeTitles(sheet_run, run_titles);
            writeTitles(sheet_order, order_titles);

            int row = 2;
            if (null != this.m_dt)
            {
                foreach (DataRow dr in this.m_dt.Rows)
                {
                    sheet_run.Cells[row, 1] = KnUtil.getDataRowInt64(dr, "order_id").ToString();
                    sheet_run.Cells[row, 2] = ObjOrder.getStateString(KnUtil.getDataRowInt32(dr, "state_cd"));
                    sheet_run.Cells[row, 3] = KnUtil.getDataRowString(dr, "driver_name");
                    sheet_run.Cells[row, 4] = KnUtil.formatTelNumber(KnUtil.getDataRowString(dr, "driver_contact_num"));
                    sheet_run.Cells[row, 5] = KnUtil.getDataRowString(dr, "shop_name");

                    sheet_order.Cells[row, 1] = KnUtil.getDataRowString(dr, "order_num");
                    sheet_order.Cells[row, 2] = getCustRequestDateTime(dr);
                    sheet_order.Cells[row, 3] = KnUtil.getDataRowString(dr, "customer_name");
                    sheet_order.Cells[row, 4] = KnUtil.formatTelNumber(KnUtil.getDataRowString(dr, "customer_tel_num"));
                    sheet_order.Cells[row, 5] = KnUtil.getDataRowString(dr, "arv_locate_address");
                    sheet_order.Cells[row, 6] = getCustCost(dr);
                    row++;
                }
            }

            string file_name = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                string.Format("고객주문내역_{0}_{1}.xlsx", this.m_search_df, this.m_search_dt));
            workbook.SaveAs(file_name, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.Close(false, Type.Missing, Type.Missing);
            _xlapp.Quit();
        }


        private void writeTitles(Worksheet _sheet, string[] _titles)
        {
            for (int i = 0; i < _titles.Length; i++)
            {
                _sheet.Cells[1, i + 1] = _titles[i];
                Range cell = (Range)_sheet.Cells[1, i + 1];
                setAllBorders(cell.Borders);
            }
        }
    }
}
