/*
 * Turns stored-procedure results into Excel workbooks. Each public export fixes a report title and
 * procedure parameters and passes them to exportProcedure. exportProcedure runs the procedure on a
 * ModelDBServer connection and hands the table to writeExcel, which fills one sheet and saves it
 * in the user's documents folder. The file is then opened or a saved message is shown. On failure
 * the methods return false and leave text for getLastErrorMessage, the only state the instance
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Lanlabex.Utility;
using Microsoft.Office.Interop.Excel;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Controller
{
    /// <summary>
    /// Exports the insurance reports to Excel files: the report procedure's rows go to one sheet
    /// (a bordered header row from the column names, then one row per record), saved in the
    /// user's documents folder under the report's name and period.
    /// </summary>
    public class ControllerExcelExport
    {
        /// <summary>
        /// Sent as the procedure's insurance type code. The normal and short reports of each kind
        /// differ only in this value and their title.
        /// </summary>
        private const int ACCIDENT_INSURANCE_TYPE_NORMAL = 0;      // 일반노무
        private const int ACCIDENT_INSURANCE_TYPE_SHORT = 1;       // 단기노무
        private const int EMPLOYMENT_INSURANCE_TYPE_NORMAL = 0;    // 일반노무
        private const int EMPLOYMENT_INSURANCE_TYPE_SHORT = 1;     // 단기노무

        /// <summary>
        /// Cleared at the start of every exportProcedure, so it only describes the latest export.
        /// </summary>
        private string m_last_error_message = "";


        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }


        /// <summary>
        /// 산재 월보수액 통보서 (일반노무)
        /// </summary>
        public bool exportExcelAccidentInsuranceMonthly(int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order)
        {
            return exportAccidentInsurance("산재_월보수액통보서_일반노무", ACCIDENT_INSURANCE_TYPE_NORMAL, _search_dt_f, _search_dt_t, _sel_company_id, _include_sub_company, _is_only_vat_order);
        }


        /// <summary>
        /// 산재 월보수액 통보서 (단기노무)
        /// </summary>
        public bool exportExcelAccidentInsuranceMonthly_Short(int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order)
        {
            return exportAccidentInsurance("산재_월보수액통보서_단기노무", ACCIDENT_INSURANCE_TYPE_SHORT, _search_dt_f, _search_dt_t, _sel_company_id, _include_sub_company, _is_only_vat_order);
        }


        /// <summary>
        /// 고용보험 월보수액 통보서 (일반노무)
        /// _open_view_mode 1 opens the file after saving.
        /// </summary>
        public bool exportExcelEmploymentInsuranceMonthly_Normal2_1(int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order, int _open_view_mode)
        {
            // Only 1 opens the saved file. Any other value shows the saved-message box instead.
            return exportEmploymentInsurance("고용보험_월보수액통보서_일반노무", EMPLOYMENT_INSURANCE_TYPE_NORMAL, _search_dt_f, _search_dt_t, _sel_company_id, _include_sub_company, _is_only_vat_order, 1 == _open_view_mode);
        }


        /// <summary>
        /// 고용보험 월보수액 통보서 (단기노무)
        /// </summary>
        public bool exportExcelEmploymentInsuranceMonthly_Short2(int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order)
        {
            // Always false, so this report never opens the file automatically.
            return exportEmploymentInsurance("고용보험_월보수액통보서_단기노무", EMPLOYMENT_INSURANCE_TYPE_SHORT, _search_dt_f, _search_dt_t, _sel_company_id, _include_sub_company, _is_only_vat_order, false);
        }


        /// <summary>
        /// 고용보험 플랫폼 이용 개시 신고 (회원사)
        /// </summary>
        public bool exportExcelEmploymentInsuranceCompanyUseStart(int _begin_date, int _end_date, int _is_start_false, int _is_start_true)
        {
            // For the start report, the caller sets both start flags, while both end flags are
            // fixed at 1 and the company state at -1.
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                { "@_company_state", -1 },
                { "@_begin_date", _begin_date },
                { "@_end_date", _end_date },
                { "@_is_start_false", _is_start_false },
                { "@_is_start_true", _is_start_true },
                { "@_is_end_false", 1 },
                { "@_is_end_true", 1 },
            };

            // The file name carries both dates, for example "고용보험_플랫폼이용개시_101_131.xlsx" for begin
            // 101 and end 131.
            return exportProcedure("고용보험_플랫폼이용개시_" + _begin_date + "_" + _end_date, "ccp_EmploymentInsurance_Company_List", param, false);
        }


        /// <summary>
        /// 고용보험 플랫폼 이용 종료 신고 (회원사)
        /// </summary>
        public bool exportExcelEmploymentInsuranceCompanyUseEnd(int _begin_date, int _end_date, int _is_end_false, int _is_end_true)
        {
            // Mirrors the start report: the caller sets the end flags, and both start flags are
            // fixed at 1.
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                { "@_company_state", -1 },
                { "@_begin_date", _begin_date },
                { "@_end_date", _end_date },
                { "@_is_start_false", 1 },
                { "@_is_start_true", 1 },
                { "@_is_end_false", _is_end_false },
                { "@_is_end_true", _is_end_true },
            };

            return exportProcedure("고용보험_플랫폼이용종료_" + _begin_date + "_" + _end_date, "ccp_EmploymentInsurance_Company_List", param, false);
        }


        private bool exportAccidentInsurance(string _title, int _accident_insurance_type_cd, int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order)
        {
            // The two driver-company flags are always 0 for these reports.
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                { "@_sel_company_id", _sel_company_id },
                { "@_search_dt_f", _search_dt_f },
                { "@_search_dt_t", _search_dt_t },
                { "@_include_sub_company", _include_sub_company },
                { "@_accident_insurance_type_cd", _accident_insurance_type_cd },
                { "@_is_only_vat_order", _is_only_vat_order },
                { "@_is_driver_company", 0 },
                { "@_is_check_driver_company", 0 },
            };

            // The procedure name comes from the enum member's ToString, so the member name must
            // match the stored procedure's name exactly.
            return exportProcedure(_title + "_" + _search_dt_f + "_" + _search_dt_t, ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary2.ToString(), param, false);
        }


        private bool exportEmploymentInsurance(string _title, int _employment_insurance_type_cd, int _search_dt_f, int _search_dt_t, int _sel_company_id, int _include_sub_company, int _is_only_vat_order, bool _is_open)
        {
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                { "@_sel_company_id", _sel_company_id },
                { "@_search_dt_f", _search_dt_f },
                { "@_search_dt_t", _search_dt_t },
                { "@_include_sub_company", _include_sub_company },
                { "@_employment_insurance_type_cd", _employment_insurance_type_cd },
                { "@_is_only_vat_order", _is_only_vat_order },
            };

            return exportProcedure(_title + "_" + _search_dt_f + "_" + _search_dt_t, ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverEmploymentInsurance_MonthlySummary3.ToString(), param, _is_open);
        }


        /// <summary>
        /// Runs the procedure (values sent as text, as ModelDBServer.DbConnect does) and writes its
        /// rows to a new workbook.
        /// </summary>
        private bool exportProcedure(string _title, string _procedure_name, Dictionary<string, object> _param, bool _is_open)
        {
            m_last_error_message = "";

            DataTable dt = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    // The login key is added before the caller's parameters, so every procedure
                    // receives it.
                    conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                    foreach (KeyValuePair<string, object> item in _param)
                    {
                        // Every value is sent as text: an int such as 1 becomes "1", and null
                        // becomes "".
                        conn.addParameter(item.Key, (null == item.Value) ? "" : item.Value.ToString());
                    }
                    dt = conn.execDatatableProcedure(_procedure_name);
                }

                // A failed open and a failed query both reach here with dt null. The message joins
                // the procedure name and the connection's last error, and the using block still
                // disposes the connection on this return.
                if (null == dt)
                {
                    m_last_error_message = string.Format("[{0}] {1}", _procedure_name, conn.getLastError());
                    return false;
                }
            }

            // Saved as the title plus ".xlsx" in the current user's documents folder.
            string file_name = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), _title + ".xlsx");
            if (false == writeExcel(dt, file_name))
            {
                return false;
            }

            if (_is_open)
            {
                try
                {
                    // Opens the file with whatever the shell associates with .xlsx. If this fails,
                    // the message is recorded but the method still returns true, because the file
                    // was already saved.
                    System.Diagnostics.Process.Start(file_name);
                }
                catch (Exception e)
                {
                    m_last_error_message = e.Message;
                }
            }
            else
            {
                // Shown only when the file is not opened automatically.
                KnDevexpressFunc.showMessage(string.Format("엑셀 파일을 저장 하였습니다.\n{0}", file_name), "엑셀 출력", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return true;
        }


        private bool writeExcel(DataTable _dt, string _file_name)
        {
            // Declared outside try so that finally can quit this Excel instance after both success
            // and failure.
            Microsoft.Office.Interop.Excel.Application xlapp = null;
            try
            {
                xlapp = new Microsoft.Office.Interop.Excel.Application();
                Workbook workbook = xlapp.Workbooks.Add(Type.Missing);
                // Interop collections count from 1, so index 1 is the workbook's first sheet.
                Worksheet sheet = (Worksheet)workbook.Worksheets[1];

                // Sheet row 1 holds the column names, each cell bordered on all four edges.
                for (int c = 0; c < _dt.Columns.Count; c++)
                {
                    sheet.Cells[1, c + 1] = _dt.Columns[c].ColumnName;
                    Range title = (Range)sheet.Cells[1, c + 1];
                    Borders borders = title.Borders;
                    borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                }

                // Data starts at sheet row 2: table row r goes to sheet row r+2, and column c to
                // column c+1. For example, the first record's third field lands in cell (2,3).
                for (int r = 0; r < _dt.Rows.Count; r++)
                {
                    for (int c = 0; c < _dt.Columns.Count; c++)
                    {
                        object value = _dt.Rows[r][c];
                        // DBNull becomes null, which leaves the cell empty.
                        sheet.Cells[r + 2, c + 1] = (DBNull.Value == value) ? null : value;
                    }
                }

                // Only the file name and access mode are given, and every other SaveAs option is
                // left as Type.Missing.
                workbook.SaveAs(_file_name, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Closing with false skips a second save, since the file was just written.
                workbook.Close(false, Type.Missing, Type.Missing);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, from starting Excel through saving, ends here. writeExcel then
                // returns false, and so does exportProcedure.
                m_last_error_message = e.Message;
            }
            finally
            {
                if (null != xlapp)
                {
                    xlapp.Quit();
                }
            }

            return false;
        }
    }
}
