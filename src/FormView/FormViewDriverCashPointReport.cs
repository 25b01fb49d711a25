/*
 * Shows order rows in a grid. It formats cell text per column, colors each row by order state,
 * outlines the selected or focused row and can export the grid to an .xlsx file. The constructor
 * registers the view type with the base form, then builds the controls, then runs the init steps
 * in a fixed order, because those steps touch controls that only exist after InitializeComponent.
 * Excel export is allowed only for users who hold the DRIVER_EXCEL_EXPORT authority. That check
 * happens when the button is hidden at startup and again inside ExportToExcel itself, because F11
 * reaches the export without the button.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Callalio.PcLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Export;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDriverCashPointReport : FormViewBase
    {
        #region
        /// <summary>
        /// Created on first use in gridView_CustomDrawCell, the first time a selected or focused
        /// cell is painted, and then reused for every later outline instead of allocating a pen per
        /// cell.
        /// </summary>
        private Pen m_focus_pen         = null; 
        #endregion

        #region INIT 등록
        public FormViewDriverCashPointReport()
        {
            base.setBaseFormData(null, FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_REPORT);
            InitializeComponent();
            // These calls must follow InitializeComponent: initMenuPanel reads
            // ctr_btn_export_excel and initView configures gridView, and both are null before it
            // runs.
            this.initLocalVariable();
            this.initMenuPanel();
            this.initPopupMenu();
            this.initView();
        }

        public void initLocalVariable()
        {
        }

        public void initMenuPanel()
        {
            // Hiding the button only removes the mouse path to export; ExportToExcel repeats this
            // check so F11 is also refused for users without the authority.
            if( !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) )
            {
                this.ctr_btn_export_excel.Visible = false;
            }
        }

        private void initPopupMenu()
        {
            try
            {
                // The list is left empty before it is handed over, so the popup menu shown by a
                // right-click in gridView_RowClick is built from zero entries here.
                System.Collections.ArrayList array_list = new System.Collections.ArrayList();

                array_list.Clear();

                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, array_list);
            }
            catch (Exception)
            {
                // Rethrowing lets a menu setup failure propagate out of the constructor instead of
                // leaving a half-built form.
                throw;
            }
        }

        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            // These are set after the shared style call, so these assignments are the values in
            // effect even if that helper sets the same options. The built-in focus and selection
            // highlight is switched off; gridView_CustomDrawCell draws its own lines for the
            // selected row instead.
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.OptionsView.ShowIndicator = false;

            // Columns are cleared first, so calling initView again rebuilds the layout rather than
            // appending a second set of columns.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd( gridView, "순번", "display_index",            60, true,  DevExpress.Utils.HorzAlignment.Far, true, false );
            KnDevexpressFunc.gridviewColumnAdd( gridView, "주문번호", "order_num",            100, true, DevExpress.Utils.HorzAlignment.Center, true, false );


            KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일자", "order_biz_date", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청", "shop_request_time", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일자", "order_biz_date", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, false, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수대리점", "company_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "call_num", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "매장명", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "목적지", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 110, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더전화", "driver_contact_num", 110, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);

            // These date_N columns hold timestamps; gridView_CustomColumnDisplayText reduces each
            // to HH:mm, or to blank when there is no usable value.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "예약", "date_1", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수", "date_2", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "진행", "date_4", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "픽업", "date_5", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "완료", "date_6", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "취소", "date_7", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            // Stored as numbers; the display text handler formats them with KnUtil.formatMoney,
            // provided the boxed value is an int.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달금액", "shop_cost", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "수수료"  , "driver_cost", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주문금액", "customer_cost", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "카드사",   "card_name"        , 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            // Holds a numeric code; the display text handler swaps it for the text from
            // ObjOrder.getCustPayTypeString.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "결제유형", "customer_pay_type_cd", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "승인번호", "approval_num",         60, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모",   "memo", 260, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명", "reg_user_login_id", 70, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "취소자명", "cancel_user_login_id", 70, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유", "cancel_reason", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false);

            // Starts the grid with no sort applied, so rows appear in data source order until the
            // user clicks a header.
            gridView.ClearSorting();
        }
        #endregion

        #region FROM 폼 메시지 처리
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (null == gridView) return;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; F11 and F12 are handled here only when the base
            // did not consume it. Returning true marks the key as handled. For example, F11 with
            // the base returning false runs the export and returns true, while any other unhandled
            // key returns false.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }

        #endregion

        #region 버튼 이벤트 처리

        #region 등록 수정 삭제 이벤트
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        #endregion

        #region 엑셀저장
        private void ExportToExcel()
        {
            // Checked again here because F11 in ProcessCmdKey calls this method directly,
            // bypassing the hidden button; without the authority the method returns silently with
            // no message.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) )
            {
                return;
            }

            // The dialog settings are reapplied on every call, so each export offers only .xlsx
            // files and appends that extension when the user types a name without one.
            this.saveFileDialog.Title       = "엑셀 저장";
            this.saveFileDialog.DefaultExt  = "xlsx";
            this.saveFileDialog.Filter      = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFileName = saveFileDialog.FileName;
                if (sFileName != "")
                {
                    try
                    {
                        // Stops the exporter from stretching columns to the page width, so the
                        // file keeps the grid's own column widths.
                        this.gridView.OptionsPrint.AutoWidth = false; // 자동넓이 OFF
                        // WYSIWYG exports what the grid shows, which includes the HH:mm times and
                        // money strings from the display text handler; Text mode writes cells as
                        // that text rather than as typed numbers or dates.
                        var xx = new XlsxExportOptionsEx()
                        {
                            ExportType          = ExportType.WYSIWYG,
                            TextExportMode      = TextExportMode.Text
                        };
                        // Process.Start opens the saved file with whatever application the system
                        // associates with .xlsx. A failure in either the export or the opening
                        // step lands in the catch below, which shows the exception message in an
                        // error box.
                        this.gridControl.ExportToXlsx(sFileName, xx);
                        // Open the created XLSX file with the default application. 
                        System.Diagnostics.Process.Start(sFileName);
                    }
                    catch (Exception exception)
                    {
                        KnDevexpressFunc.showMessage(exception.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region 창 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion

        #region 그리드 이벤트 처리
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This returns early only when both hold: there is no focused row, and the sender's
            // runtime type is not exactly GridView. Events raised by this form's GridView
            // therefore always continue past this check.
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
                return;
            try
            {
                // Fields with no case here keep the grid's default text.
                switch (e.Column.FieldName)
                {
                    case "customer_pay_type_cd":
                        {
                            // A null value throws on ToString here; the catch below logs it and
                            // the cell keeps its default text.
                            e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "date_1":
                        {
                            // A null value, or one whose string form is shorter than 8 characters,
                            // counts as no date and shows blank. DBNull gives an empty string, so
                            // length 0 is blank too. Any other value is cast to DateTime, so a
                            // time of 14:05 shows "14:05". A non-DateTime value of 8 or more
                            // characters makes the cast throw, and the catch below handles it.
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "date_2":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;

                    case "date_3":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "date_4":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "date_5":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "date_6":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "date_7":
                        {
                            var show_date = (e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == show_date ? "" : show_date.ToString("HH:mm"));
                        }
                        break;
                    case "shop_cost":
                        {
                            // Null or empty shows blank. Otherwise the value is unboxed as int,
                            // which succeeds only if it is boxed as exactly int: a long or decimal
                            // throws InvalidCastException, gets logged, and leaves the default
                            // text.
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.formatMoney((int)e.Value);
                        }
                        break;
                    case "driver_cost":
                        {
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.formatMoney((int)e.Value);
                        }
                        break;
                    case "customer_cost":
                        {
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.formatMoney((int)e.Value);
                        }
                        break;
                    case "customer_count":
                        {
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.formatMoney((int)e.Value);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                // Only the message is logged and the event finishes normally, so one bad cell does
                // not stop the grid from painting.
                KnLog.writeLog(err.Message);
            }
        }
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
                return;
            try
            {
                // Applies to every cell of a selected or focused row, so the lines drawn per cell
                // join into one outline along the whole row.
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    System.Drawing.Rectangle rect = e.Bounds;
                    // The rectangle is widened by 1 px on each side so neighbouring cells' lines
                    // overlap and leave no gap. For example, bounds X=100, Width=60 give lines
                    // from x=99 to x=161, drawn at Y-1 and at Y+Height.
                    rect.X -= 1;
                    rect.Width += 2;
                    if (m_focus_pen == null)
                    {
                        m_focus_pen = new System.Drawing.Pen(System.Drawing.Brushes.DimGray, 1);
                    }
                    e.Graphics.DrawLine(m_focus_pen, new System.Drawing.Point(rect.X, rect.Y -1), new System.Drawing.Point(rect.X + rect.Width, rect.Y - 1));
                    e.Graphics.DrawLine(m_focus_pen, new System.Drawing.Point(rect.X, rect.Y + rect.Height), new System.Drawing.Point(rect.X + rect.Width, rect.Y + rect.Height));
                }
            }
            catch (Exception err)
            {
                KnLog.writeLog(err.Message);
            }
        }
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
                return;
            // Only a single right-click opens the menu; left clicks and double clicks do nothing
            // here.
            if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                // The form's PointToScreen converts from form client coordinates, so the grid's
                // Left/Top offset is added to move the click point to where it sits on screen. For
                // example, a click at (10,20) in a grid placed at (0,54) lands at form point
                // (10,74), then that point is taken to screen coordinates.
                Point pt_0 = this.PointToScreen(e.Location);
                pt_0.X += this.gridControl.Left;
                pt_0.Y += this.gridControl.Top;
                popupMenu.ShowPopup(pt_0);
            }
        }
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
                return;
            // Negative handles are rows with no data row behind them, such as group rows; this
            // skips them only when the sender is not exactly GridView.
            if (0 > e.RowHandle && (sender.GetType() != typeof(GridView)))
                return;

            DataRow data_row = gridView.GetDataRow(e.RowHandle);
            // The row is colored only when it has a DataRow and a state_cd column; otherwise it
            // keeps its default appearance.
            if (null != data_row && data_row.Table.Columns.Contains("state_cd"))
            {
                try
                {
                    int state_cd                    = KnUtil.parseInt32(data_row["state_cd"].ToString());
                    System.Drawing.Color state_color = System.Drawing.Color.Empty;

                    // In obtain-company mode a reserved order is colored by its request day. If
                    // that day is today, it gets the accept color; otherwise it gets the reserve
                    // state's own color.
                    if (AppCore.Instance.getLoginUserObj().isObtainCompanyMode() &&
                        (int)ObjOrder.E_STATE_TYPE.ORDER_RESERVE == state_cd)
                    {
                        // customer_request_date is not checked with Contains. If that column is
                        // absent, the indexer throws, the catch logs the error, and the row keeps
                        // its default color.
                        int customer_reserv_date        = KnUtil.parseInt32(data_row["customer_request_date"].ToString());
                        int order_biz_date              = KnUtil.parseInt32(data_row["order_biz_date"].ToString());
                        // A customer request date of 0 falls back to the business date. Both are
                        // compared as yyyyMMdd integers against the local date from DateTime.Now.
                        int request_date                = (0 == customer_reserv_date ? order_biz_date : customer_reserv_date);
                        int today_int                   = KnUtil.parseInt32(DateTime.Now.ToString("yyyyMMdd"));

                        if (request_date == today_int)  // 당일 접수 주문건
                        {
                            state_color = ObjOrder.getStateColor((int)ObjOrder.E_STATE_TYPE.ORDER_ACCEPT, true);
                        }
                        else                            // 전일지시
                        {
                            state_color = ObjOrder.getStateColor(state_cd, true);
                        }
                    }
                    else
                    {
                        state_color = ObjOrder.getStateColor(state_cd, true);
                    }

                    // Color.Empty means getStateColor returned no color for this state, so the
                    // grid's default back color is left in place.
                    if(state_color != System.Drawing.Color.Empty)
                    {
                        e.Appearance.BackColor = state_color;
                    }
                }
                catch (Exception err)
                {
                    KnLog.writeLog(err.Message);
                }
            }
        }
        #endregion
    }
}
