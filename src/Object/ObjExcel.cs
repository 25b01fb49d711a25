// ReSharper disable InvertIf
// ReSharper disable ConvertToLocalFunction

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 엑셀
    /// </summary>
    class ObjExcel
    {
        /// <summary>
        /// Leaves the shared static Dt as it is; only the DataTable overload below assigns it.
        /// </summary>
        public ObjExcel()
        {
        }

        public ObjExcel(System.Data.DataTable dt)
        {
            // Dt is static, so each call of this constructor replaces the table seen through every
            // instance and through ObjExcel.Dt; passing null clears it for all of them.
            Dt = dt;
        }


        /// <summary>
        /// Excel 개체 정리용 메서드
        /// </summary>
        /// <param name="obj">해제 대상 Excel 개체</param>
        private static void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                    obj = null;
                }
            }
            catch (Exception)
            {
                obj = null;
                throw;
            }
            finally
            {
                GC.Collect();
            }
        }

        private static bool CheckForm(object[,] _data, List<ColumnInfo> columns)
        {
            var inputColumnList = Enumerable.Range(1, _data.GetLength(1))
                .Select(i => ((object) _data[1, i])?.ToString() ?? "") // 한 줄씩 읽어서 리스트에 추가
                .Aggregate((a, b) => a + b);

            var gridViewColumnList = columns
                .Where(c => c.IsEssential)
                .Select(c => c.ExcelCaption ?? "")
                .Aggregate((a, b) => a + b);

            return inputColumnList == gridViewColumnList;
        }

        /// <summary>
        /// Scans rows downward from dataIndex for a header row. On success it leaves dataIndex on
        /// the row just below the header and returns true; on failure dataIndex ends one past the
        /// last row and false is returned. A row counts as the header when the number of its
        /// non-empty cells that equal some caption in columns, ignoring case, reaches the number of
        /// captions. Matching is on whole strings, so a cell reading 추가할증 does not match the
        /// caption 추가.
        /// </summary>
        private static bool CheckForm2(object[,] data, ref int dataIndex, List<ColumnInfo> columns)
        {
            // GetLength(0) is the row count; with the 1-based array from ReadSheetData it is also
            // the last valid row index, so the <= test reaches the final row.
            while (dataIndex <= data.GetLength(0))
            {
                // The lambda below captures idx, a fresh copy made on each pass, because a lambda
                // cannot capture the ref parameter dataIndex.
                var idx = dataIndex;

                // Empty cells are dropped, so blank columns between the headers neither add to nor
                // block the count.
                var inputColumnList = Enumerable.Range(1, data.GetLength(1)) // i for excel cell
                    .Select(i => ((object) data[idx, i])?.ToString() ?? "") // 한 줄씩 읽어서 리스트에 추가
                    .Where(w => w != "")
                    .ToList();

                var gridViewColumnList = columns.Select(s => s.ExcelCaption).ToList();

                // Counts matching cells, not distinct captions, so a caption repeated in two
                // header cells adds two. Example: captions A, B and C against a row holding a, B,
                // C and D give 3 matches, and 3 >= 3 makes it the header; a row holding only A and
                // B gives 2 and the scan moves on.
                if (inputColumnList.Count(c => gridViewColumnList.Any(a => string.Equals(a, c, StringComparison.OrdinalIgnoreCase))) >=
                    gridViewColumnList.Count)
                {
                    // Steps past the header, so the caller finds the first data row in dataIndex
                    // and the header at dataIndex - 1.
                    dataIndex++;
                    return true;
                }

                dataIndex++;
            }

            return false;
        }

        /// <summary>
        /// Runs the same header search as CheckForm2, but on success moves dataIndex two rows down,
        /// skipping the line directly under the captions. The header then sits at dataIndex - 2.
        /// </summary>
        private static bool CheckFormCoupang(object[,] data, ref int dataIndex, List<ColumnInfo> columns)
        {
            while (dataIndex <= data.GetLength(0))
            {
                var idx = dataIndex;

                var inputColumnList = Enumerable.Range(1, data.GetLength(1)) // i for excel cell
                    .Select(i => ((object) data[idx, i])?.ToString() ?? "") // 한 줄씩 읽어서 리스트에 추가
                    .Where(w => w != "")
                    .ToList();

                var gridViewColumnList = columns.Select(s => s.ExcelCaption).ToList();

                // The threshold is the size of whatever list the caller passes;
                // GetDataListExternalCoupang passes the full list, so non-essential captions are
                // counted here too.
                if (inputColumnList.Count(c => gridViewColumnList.Any(a => string.Equals(a, c, StringComparison.OrdinalIgnoreCase))) >=
                    gridViewColumnList.Count)
                {
                    // Example: captions found in row 5 leave dataIndex at 7, so row 6 is never
                    // read as data.
                    dataIndex += 2;
                    return true;
                }

                dataIndex++;
            }

            return false;
        }

        /// <summary>
        /// Each value selects one caption list below. Sheet1 and Sheet2 are two sheets of the same
        /// kind of workbook.
        /// </summary>
        /// <summary>
        /// Reads sheet _sheet_no (1-based) of an Excel file as a 1-based cell array from A1 to the
        /// last used cell, or null when the file has no such sheet.
        /// </summary>
        private static object[,] ReadSheetData(string _file_name, int _sheet_no)
        {
            // The workbook is disposed when this block ends; the returned array outlives it
            // because it holds only strings copied out by GetCellText.
            using (ClosedXML.Excel.XLWorkbook workbook = new ClosedXML.Excel.XLWorkbook(_file_name))
            {
                // Sheet numbers are 1-based. Zero, negative numbers and numbers beyond the sheet
                // count all give null rather than an exception.
                if (0 >= _sheet_no || workbook.Worksheets.Count < _sheet_no)
                {
                    return null;
                }

                ClosedXML.Excel.IXLWorksheet sheet = workbook.Worksheet(_sheet_no);
                // LastCellUsed is null for a sheet with no used cells, which also gives null.
                ClosedXML.Excel.IXLCell last = sheet.LastCellUsed();
                if (null == last)
                {
                    return null;
                }

                // The array spans A1 to the last used row and column. Leading empty rows and
                // columns are kept as nulls, so array indices equal the sheet's own row and column
                // numbers.
                int rows = last.Address.RowNumber;
                int cols = sheet.LastColumnUsed().ColumnNumber();
                // Lower bounds of 1 make data[r, c] line up with Excel row r and column c. Cells
                // never written stay null, and the readers turn them into empty strings through
                // ?.ToString() ?? "".
                object[,] data = (object[,])Array.CreateInstance(typeof(object), new int[] { rows, cols }, new int[] { 1, 1 });
                foreach (ClosedXML.Excel.IXLCell cell in sheet.CellsUsed())
                {
                    int r = cell.Address.RowNumber, c = cell.Address.ColumnNumber;
                    // Keeps a used cell that lies outside the computed bounds from raising
                    // IndexOutOfRangeException.
                    if (r <= rows && c <= cols)
                    {
                        data[r, c] = GetCellText(cell);
                    }
                }
                return data;
            }
        }

        /// <summary>
        /// Turns a cell value into the text that the header checks compare and the DataTable
        /// stores. Numbers use the invariant culture, so 1234.5 becomes "1234.5" under any machine
        /// locale. Booleans become "1" or "0", and blanks become "". Only the final text case is
        /// trimmed, so a header cell with surrounding spaces still matches its caption.
        /// </summary>
        private static string GetCellText(ClosedXML.Excel.IXLCell _cell)
        {
            ClosedXML.Excel.XLCellValue value = _cell.Value;
            if (value.IsBlank) return "";
            if (value.IsNumber) return value.GetNumber().ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Dates come out in a fixed year-month-day, 24-hour pattern, whatever display format
            // the cell has in Excel.
            if (value.IsDateTime) return value.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            if (value.IsBoolean) return value.GetBoolean() ? "1" : "0";
            return value.ToString().Trim();
        }

        /// <summary>
        /// Builds the table from the rows under the header row: one string column per ColumnInfo
        /// (named by FieldName), each cell taken from the sheet column whose header is the
        /// column's ExcelCaption. Empty rows are skipped.
        /// </summary>
        private static System.Data.DataTable MakeDataTable(object[,] _data, int _header_index, int _data_index, List<ColumnInfo> _columns)
        {
            // The first pass adds one string column per ColumnInfo and records which sheet column
            // holds its caption; the second pass copies the data rows.
            System.Data.DataTable dt = new System.Data.DataTable();
            Dictionary<ColumnInfo, int> col_index = new Dictionary<ColumnInfo, int>();
            foreach (ColumnInfo column in _columns)
            {
                // A FieldName already present is not added again, so two ColumnInfos sharing one
                // FieldName write into the same table column.
                if (false == dt.Columns.Contains(column.FieldName))
                {
                    dt.Columns.Add(column.FieldName, typeof(string));
                }
                // The leftmost header cell equal to ExcelCaption, ignoring case, wins. A
                // ColumnInfo whose caption is absent gets no entry in col_index, so its table
                // column exists but stays DBNull in every row.
                for (int c = 1; c <= _data.GetLength(1); c++)
                {
                    string caption = ((object)_data[_header_index, c])?.ToString() ?? "";
                    if (string.Equals(caption, column.ExcelCaption, StringComparison.OrdinalIgnoreCase))
                    {
                        col_index[column] = c;
                        break;
                    }
                }
            }

            // Rows run from _data_index to the last used row; rows between the header and
            // _data_index are never copied.
            for (int r = _data_index; r <= _data.GetLength(0); r++)
            {
                System.Data.DataRow row = dt.NewRow();
                // A row is kept when at least one mapped cell has text; cells in unmapped sheet
                // columns do not count. If no caption matched at all, col_index is empty and the
                // table gets its columns but no rows.
                bool is_empty = true;
                foreach (KeyValuePair<ColumnInfo, int> item in col_index)
                {
                    string text = ((object)_data[r, item.Value])?.ToString() ?? "";
                    // Every mapped column gets a string, so in a kept row a blank mapped cell
                    // holds "" rather than DBNull.
                    row[item.Key.FieldName] = text;
                    if (0 < text.Length) is_empty = false;
                }
                if (false == is_empty)
                {
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// 엑셀 파일의 _sheet_no 번째 시트를 읽는다
        /// The header row is the first row that holds every column's caption; the rows under it
        /// are returned. Null when the sheet is missing or has no such header row.
        /// </summary>
        public static System.Data.DataTable GetDataList(string _file_name, List<ColumnInfo> _columns, int _sheet_no)
        {
            // The sheet is opened before the column list is checked, so errors from opening the
            // file surface even when _columns is null or empty.
            object[,] data = ReadSheetData(_file_name, _sheet_no);
            // A missing sheet, a sheet with no used cells, and a null or empty column list all
            // give null.
            if (null == data || null == _columns || 0 == _columns.Count)
            {
                return null;
            }

            // only the essential captions must stand in the header row (the dialogs mark the
            // hidden grid columns, such as the failure reason, as not essential)
            int data_index = 1;
            // The search starts at row 1, the first index of the 1-based array, and CheckForm2
            // moves data_index past the header it finds.
            if (false == CheckForm2(data, ref data_index, _columns.Where(c => c.IsEssential).ToList()))
            {
                return null;
            }
            // Example: captions found in row 2 leave data_index at 3, so row 2 is read as the
            // header and rows 3 onward become table rows. The table gets columns for all of
            // _columns; non-essential ones fill only when their caption also appears in the header
            // row.
            return MakeDataTable(data, data_index - 1, data_index, _columns);
        }

        public static System.Data.DataTable GetDataList(string _file_name, ExcelFormType _excel_form_type, int _sheet_no)
        {
            // Takes the essential-only header check and reads data directly under the header,
            // unlike GetDataListExternalCoupang, even when given LinkNoteCoupang.
            return GetDataList(_file_name, GetExcelColumnList(_excel_form_type), _sheet_no);
        }

        /// <summary>
        /// Coupang settlement sheets have a second header line under the captions; the data starts
        /// two rows below the caption row.
        /// </summary>
        public static System.Data.DataTable GetDataListExternalCoupang(string _file_name, ExcelFormType _excel_form_type, int _sheet_no)
        {
            // A value outside the three form types yields an empty list, which returns null below.
            List<ColumnInfo> columns = GetExcelColumnList(_excel_form_type);
            object[,] data = ReadSheetData(_file_name, _sheet_no);
            if (null == data || 0 == columns.Count)
            {
                return null;
            }

            int data_index = 1;
            // The full list is passed rather than the essential subset, so every caption counts
            // toward the header threshold whatever its IsEssential value.
            if (false == CheckFormCoupang(data, ref data_index, columns))
            {
                return null;
            }
            // The header row is data_index - 2 because CheckFormCoupang advanced two rows past it;
            // the row between them is skipped.
            return MakeDataTable(data, data_index - 2, data_index, columns);
        }

        /// <summary>
        /// Picks the caption list that GetExcelColumnList and GetGridViewColumnList return; each
        /// member maps to its own static list below.
        /// </summary>
        public enum ExcelFormType
        {
            LinkNoteBaeminSheet1,
            LinkNoteBaeminSheet2,
            LinkNoteCoupang,
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy. A caller that adds, removes or edits
        /// entries changes them for every later call. Any value outside the three members gets a
        /// fresh empty list.
        /// </summary>
        public static List<ColumnInfo> GetExcelColumnList(ExcelFormType excelFormType)
        {
            switch (excelFormType)
            {
                case ExcelFormType.LinkNoteBaeminSheet1:
                    return _externalPartnerBaeminSheet1ColumnInfoList;
                case ExcelFormType.LinkNoteBaeminSheet2:
                    return _externalPartnerBaeminSheet2ColumnInfoList;
                case ExcelFormType.LinkNoteCoupang:
                    return _externalPartnerCoupangColumnInfoList;
                default:
                    return new List<ColumnInfo>();
            }
        }

        /// <summary>
        /// Builds a new filtered list on each call, but its elements are the same ColumnInfo
        /// objects held in the static lists. In the lists below, only the Coupang entry for the
        /// merged-cell total has IsGridViewColumn set to false, so only that form loses a column
        /// here.
        /// </summary>
        public static List<ColumnInfo> GetGridViewColumnList(ExcelFormType excelFormType)
        {
            switch (excelFormType)
            {
                case ExcelFormType.LinkNoteBaeminSheet1:
                    return _externalPartnerBaeminSheet1ColumnInfoList.Where(w => w.IsGridViewColumn).ToList();
                case ExcelFormType.LinkNoteBaeminSheet2:
                    return _externalPartnerBaeminSheet2ColumnInfoList.Where(w => w.IsGridViewColumn).ToList();
                case ExcelFormType.LinkNoteCoupang:
                    return _externalPartnerCoupangColumnInfoList.Where(w => w.IsGridViewColumn).ToList();
                default:
                    return new List<ColumnInfo>();
            }
        }
    
        /// <summary>
        /// Every entry except the last two is essential, so GetDataList needs all of those captions
        /// in the header row; 추가 and 인센티브 are filled only when their captions are present.
        /// </summary>
        private static readonly List<ColumnInfo> _externalPartnerBaeminSheet1ColumnInfoList = new List<ColumnInfo>
        {
            new ColumnInfo
            {
                // FieldName becomes the DataTable column name, and ExcelCaption must equal the
                // header cell text, ignoring case, for that column to be filled.
                FieldName = "partner_company_code",
                ExcelCaption = "협력사아이디",
                Width = 100,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_company_name",
                ExcelCaption = "협력사명",
                Width = 200,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_company_biz_num",
                ExcelCaption = "사업자등록번호",
                Width = 130,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_company_biz_name",
                ExcelCaption = "사업자명",
                Width = 200,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "biz_date",
                ExcelCaption = "운행일",
                DisplayCaption = "* 운행일",
                Width = 80,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "order_num",
                ExcelCaption = "배달번호",
                Width = 90,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "order_state",
                ExcelCaption = "배달상태",
                Width = 80,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "order_service_type",
                ExcelCaption = "서비스타입",
                Width = 90,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "order_delivery_type",
                ExcelCaption = "배달방식",
                Width = 100,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_user_id",
                ExcelCaption = "라이더ID",
                DisplayCaption = "* 라이더ID",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "baemin_time_driver_user_id",
                ExcelCaption = "User ID",
                DisplayCaption = "* User ID",
                Width = 100,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_name",
                ExcelCaption = "라이더명",
                Width = 100,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_vehicle_type",
                ExcelCaption = "배달수단",
                Width = 80,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_shop_num",
                ExcelCaption = "가게번호",
                Width = 100,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_shop_name",
                ExcelCaption = "가게이름",
                Width = 200,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "product_amount",
                ExcelCaption = "상품가격",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "pickup_address",
                ExcelCaption = "픽업 주소",
                Width = 200,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "delivery_address",
                ExcelCaption = "전달지 주소",
                Width = 150,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "order_datetime",
                ExcelCaption = "주문시간",
                Width = 140,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "assign_datetime",
                ExcelCaption = "배차완료",
                Width = 140,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "shop_arrival_datetime",
                ExcelCaption = "가게도착",
                Width = 140,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "pickup_datetime",
                ExcelCaption = "픽업완료",
                Width = 140,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "delivery_datetime",
                ExcelCaption = "전달완료",
                Width = 140,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "delivery_distance",
                ExcelCaption = "거리",
                Width = 50,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "add_delivery_reason",
                ExcelCaption = "추가배달사유",
                Width = 100,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "add_delivery_memo",
                ExcelCaption = "추가배달상세내용",
                Width = 130,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "pickup_dong",
                ExcelCaption = "픽업지 법정동",
                Width = 120,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_delivery_amount",
                ExcelCaption = "기본단가",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_weather_charge_amount",
                ExcelCaption = "기상할증",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_additional_charge_amount",
                ExcelCaption = "추가할증",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_peak_charge_amount",
                ExcelCaption = "피크할증 등",
                Width = 90,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_location_amount",
                ExcelCaption = "지역 할증",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_large_amount",
                ExcelCaption = "대량 할증",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_total_profit_amount",
                ExcelCaption = "배달처리비",
                Width = 90,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "is_driver_imputation",
                ExcelCaption = "라이더귀책여부",
                Width = 120,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "extra_charge_reason",
                ExcelCaption = "추가할증사유",
                Width = 100,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_etc_charge_amount",
                ExcelCaption = "추가",
                DisplayCaption = "추가(AK)",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_driver_incentive_amount",
                ExcelCaption = "인센티브",
                DisplayCaption = "인센티브(AL)",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
        };

        /// <summary>
        /// Only 운행일, 라이더 아이디 and 보험료 발생금액(원) are essential, so a header row holding those three is
        /// enough. The name and the four insurer columns fill when their captions also appear.
        /// </summary>
        private static readonly List<ColumnInfo> _externalPartnerBaeminSheet2ColumnInfoList = new List<ColumnInfo>
        {
            new ColumnInfo
            {
                // biz_date and baemin_time_driver_user_id reuse FieldNames from the Sheet1 list;
                // the rider id is matched under a different caption here, so both sheets yield
                // tables with overlapping column names.
                FieldName = "biz_date",
                ExcelCaption = "운행일",
                DisplayCaption = "* 운행일",
                Width = 80,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "baemin_time_driver_user_id",
                ExcelCaption = "라이더 아이디",
                DisplayCaption = "* 라이더 아이디",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_name",
                ExcelCaption = "이름",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "kb_bike_time_insurance_amount",
                ExcelCaption = "KB 오토바이 시간제보험",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "db_bike_time_insurance_amount",
                ExcelCaption = "DB 오토바이 시간제보험",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "hd_bike_time_insurance_amount",
                ExcelCaption = "현대해상 오토바이 시간제보험",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "gj_bike_time_insurance_amount",
                ExcelCaption = "공제조합 시간제보험",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_time_insurance_amount",
                ExcelCaption = "보험료 발생금액(원)",
                Width = 140,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
        };

        /// <summary>
        /// When read through GetDataListExternalCoupang, every entry here counts toward the header
        /// threshold, whatever its IsEssential value; IsEssential takes effect only when this list
        /// goes through GetDataList.
        /// </summary>
        private static readonly List<ColumnInfo> _externalPartnerCoupangColumnInfoList = new List<ColumnInfo>
        {
            new ColumnInfo
            {
                FieldName = "biz_date",
                ExcelCaption = "운행일",
                DisplayCaption = "* 운행일",
                Width = 80,
                Alignment = HorzAlignment.Center,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "partner_company_name", 
                ExcelCaption = "협력사명", 
                Width = 200, 
                Alignment = HorzAlignment.Near, 
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_user_id",
                ExcelCaption = "라이선스 ID",
                DisplayCaption = "* 라이선스 ID",
                Width = 110,
                Alignment = HorzAlignment.Center,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "partner_driver_name",
                ExcelCaption = "성함",
                Width = 100,
                Alignment = HorzAlignment.Near,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "total_amount1",
                ExcelCaption = "총 정산예정 금액 병합셀",
                IsGridViewColumn = false,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "total_amount2",
                ExcelCaption = "총 정산예정 금액",
                Width = 140,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_order_count",
                ExcelCaption = "총 정산 오더수",
                DisplayCaption = "* 총 정산 오더수",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_pickup_amount",
                ExcelCaption = "픽업 비용",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_delivery_amount",
                ExcelCaption = "배달 비용",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_location_amount",
                ExcelCaption = "지역 단가",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_distance_charge_count",
                ExcelCaption = "배달거리 할증 오더수",
                Width = 150,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_distance_charge_amount",
                ExcelCaption = "배달거리 할증",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_dpt_charge_count", 
                ExcelCaption = "픽업지 할증 오더수", 
                Width = 140, 
                Alignment = HorzAlignment.Far, 
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_dpt_charge_amount",
                ExcelCaption = "픽업지 할증",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_arv_charge_count",
                ExcelCaption = "도착지 할증 오더수",
                Width = 140,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_arv_charge_amount",
                ExcelCaption = "도착지 할증",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_weather_charge_count",
                ExcelCaption = "기상 할증 오더수",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_weather_charge_amount",
                ExcelCaption = "기상 할증",
                Width = 90,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_count1",
                ExcelCaption = "기타 프로모션1 오더수",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_amount1",
                ExcelCaption = "기타 프로모션1",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_count2",
                ExcelCaption = "기타 프로모션2 오더수",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_amount2",
                ExcelCaption = "기타 프로모션2",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_count3",
                ExcelCaption = "기타 프로모션3 오더수",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_amount3",
                ExcelCaption = "기타 프로모션3",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_count4",
                ExcelCaption = "기타 프로모션4 오더수",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_promotion_amount4",
                ExcelCaption = "기타 프로모션4",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "temp_data5",
                ExcelCaption = "정산금액",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "total_assist_amount",
                ExcelCaption = "총 지원금",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "deposit_amount",
                ExcelCaption = "차감내역",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "total_calculate_amount",
                ExcelCaption = "①과세 항목",
                DisplayCaption = "과세 항목",
                Width = 110,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_employment_insurance_amount1",
                ExcelCaption = "②사업주부담 고용보험",
                DisplayCaption = "사업주부담 고용보험",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_employment_insurance_amount2",
                ExcelCaption = "③기사부담 고용보험",
                DisplayCaption = "기사부담 고용보험",
                Width = 150,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_accident_insurance_amount1",
                ExcelCaption = "④사업주부담 산재보험",
                DisplayCaption = "사업주부담 산재보험",
                Width = 170,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_accident_insurance_amount2",
                ExcelCaption = "⑤기사부담 산재보험",
                DisplayCaption = "기사부담 산재보험",
                Width = 140,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "sum_time_insurance_amount",
                ExcelCaption = "비과세 항목",
                Width = 100,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "temp_data6",
                ExcelCaption = "정산 예정금액",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_total_profit_amount",
                ExcelCaption = "라이더별 실지급액",
                Width = 130,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_etc_charge_amount",
                ExcelCaption = "추가",
                DisplayCaption = "추가(AK)",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
            new ColumnInfo
            {
                FieldName = "fee_deduct_amount",
                ExcelCaption = "⑦수수료 차감 금액",
                DisplayCaption = "수수료 차감 금액",
                Width = 150,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "temp_data9",
                ExcelCaption = "보수액",
                Width = 80,
                Alignment = HorzAlignment.Far,
                IsEssential = true,
            },
            new ColumnInfo
            {
                FieldName = "sum_driver_incentive_amount",
                ExcelCaption = "인센티브",
                DisplayCaption = "인센티브(AN)",
                Width = 100,
                Alignment = HorzAlignment.Far,
                IsEssential = false,
            },
        };
        /// <summary>
        /// Static, so one table is shared by all instances and replaced by each call of the
        /// DataTable constructor; none of the readers above set or read it.
        /// </summary>
        public static System.Data.DataTable Dt = null;
    }

    /// <summary>
    /// Describes one expected column: the table name, the header caption to match, grid display
    /// settings, and whether the caption is required in the header row. The defaults make an entry
    /// essential, grid-visible and 100 wide unless set otherwise.
    /// </summary>
    public class ColumnInfo
    {
        public string FieldName { get; set; } = string.Empty;
        public string ExcelCaption { get; set; } = string.Empty;
        public string DisplayCaption
        {
            // An unset or empty display caption falls back to ExcelCaption, so
            // partner_company_name shows 협力sa명 unchanged; assigning null returns null, since only
            // string.Empty triggers the fallback.
            get => _displayCaption == string.Empty ? ExcelCaption : _displayCaption;
            set => _displayCaption = value;
        }

        /// <summary>
        /// Backing store for DisplayCaption; it starts empty so that the fallback applies until a
        /// caption is assigned.
        /// </summary>
        private string _displayCaption { get; set; } = string.Empty;
        public HorzAlignment Alignment { get; set; }
        /// <summary>
        /// Read by GetGridViewColumnList to drop entries from the grid list; header matching and
        /// table building ignore it.
        /// </summary>
        public bool IsGridViewColumn { get; set; } = true;
        public int Width { get; set; } = 100;
        /// <summary>
        /// GetDataList passes only entries with this set to the header check, while the Coupang
        /// reader passes all entries whatever their value.
        /// </summary>
        public bool IsEssential { get; set; } = true;
    }
}
