/*
 * Lists shop VAN requests in a DevExpress grid, filtered by a request date range and an optional
 * requesting company, and loaded through the stored procedure ccp_ShopPaymentVanRequest_List. The
 * constructor does setup in a fixed order: base form data, designer controls, toolbar visibility
 * based on the login user and company, the right-click popup menu, and then the grid columns. A
 * search clears the grid's DataTable, reloads it and reapplies the free-text find filter.
 * CustomDrawCell changes only how cells are shown, never the row data. The one popup item runs
 * NICE VAN registration for the selected rows on a background task and reports the counts
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.IO.Ports;
using System.Diagnostics;
using System.Device.Location;

using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormDialog;
using System.Threading.Tasks;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// The grid's DataTable is the only data this view keeps. Both searchViewData and the NICE
    /// batch read rows back from gridView, so the columns named in initView must match the fields
    /// the procedure returns.
    /// </summary>
    public class FormViewShopVanRequestList : FormViewBase
    {
        /// <summary>
        /// InitializeComponent must run before initMenuPanel and initView, because both of those
        /// touch designer controls that would still be null. initView runs last, so its column
        /// setup replaces whatever columns the grid had before.
        /// </summary>
        public FormViewShopVanRequestList()
        {
            this.setBaseFormData(null, VIEW_TYPE.SHOP_VAN_REQUEST_LIST);
            this.InitializeComponent();
            this.initLocalVariable();
            this.initMenuPanel();
            this.initPopupMenu();

            // Only columns are built here; the grid stays empty until the first search through the
            // button, F5 or a company change.
            this.initView();
        }

        // 초기화
        public void initLocalVariable()
        {
            // 로컬 변수들 초기화
        }

        // 상단메뉴 초기화
        public void initMenuPanel()
        {
            // 요청 일자
            this.ctr_dte_from.DateTime = System.DateTime.Now.AddDays(-7);
            // The default range runs from seven days before now up to now. For example, opening
            // the view at 14:00 on day D gives a range from 14:00 on day D-7 to 14:00 on day D.
            this.ctr_dte_to.DateTime = System.DateTime.Now;

            // 출력 버튼
            if( false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT) )
            {
                // Hiding the button does not cover the F11 shortcut, which is why ExportToExcel
                // checks the same authority again.
                this.ctr_btn_export_excel.Visible = false;
            }

            // The designer already creates this button hidden, so this branch only keeps it hidden
            // for level-0 or level-1 companies, or when the 65536 bit is set in
            // my_level_1_company_config_flag.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() || 0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_flag & 65536))
            {
                // 처리 변경은 하청 대리점과 총판 대리점만 사용
                this.ctr_btn_state_chage.Visible = false;
            }
        }
        // 팝업 메뉴 초기화
        void initPopupMenu()
        {
            try
            {
                // This list ends up with exactly one item. setPopupmenuItems puts it into
                // popupMenu, which gridView_RowClick shows on a single right click.
                ArrayList als = new ArrayList();
                als.Clear();

                als.Add(KnDevexpressFunc.createPopupmenuButton("NICE VAN 계약서 등록 간소화", "popup_btn_van_nice_store_reg", Properties.Resources.help_32x32, new DevExpress.XtraBars.ItemClickEventHandler(this.popupmenu_popup_btn_van_nice_store_reg_ItemClick), false));

                KnDevexpressFunc.setPopupmenuItems(popupMenu, als);
            }
            catch (Exception )
            {
                // The exception is rethrown unchanged, so a failure while building the menu
                // escapes the constructor and the view is not created.
                throw;
            }
        }
        /// <summary>
        /// Maps the clicked item's Name to a target processing state and writes it for the focused
        /// row's req_id. A name that matches no case keeps the REQUEST default. Nothing happens
        /// when no data row is focused (handle below 0) or when req_id is not positive.
        /// </summary>
        void popupmenu_state_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ObjShopPaymentVanRequest.PROC_STATE nTargetState = ObjShopPaymentVanRequest.PROC_STATE.REQUEST;
            if( 0 <= this.gridView.FocusedRowHandle )
            {
                Int64 req_id = KnUtil.parseInt64(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "req_id").ToString());
                if( 0 < req_id )
                {
                    switch( e.Item.Name )
                    {
                        case "popup_btn_proc_0" :
                            nTargetState = ObjShopPaymentVanRequest.PROC_STATE.REQUEST;
                            break;
                        case "popup_btn_proc_1":
                            nTargetState = ObjShopPaymentVanRequest.PROC_STATE.DONE;
                            break;
                        case "popup_btn_proc_2":
                            nTargetState = ObjShopPaymentVanRequest.PROC_STATE.FAILED;
                            break;
                    }
                    ObjProcedureResult result = ObjShopPaymentVanRequest.setProcState(req_id, (int)nTargetState);
                    int resultCode = result.ResultCode;
                }
            }
        }

        /// <summary>
        /// Batch handler for the popup item. It shows a wait cursor and a loading panel, walks the
        /// selected rows on a Task.Run worker, and after the await builds a summary message. The
        /// finally block hides the panel before any summary is shown, so the message does not
        /// appear behind it.
        /// </summary>
        async void popupmenu_popup_btn_van_nice_store_reg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string popupMessage = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.showPanelControl_load("NICE VAN 계약서 등록 간소화 일괄 처리중", "API 호출중...");

                // Several rows can come back here only because initView turns on row multi-select.
                int[] selectedRowHandle = this.gridView.GetSelectedRows();
                if (null != selectedRowHandle && 0 < selectedRowHandle.Length)
                {
                    int workCount = 0;
                    int successCount = 0;
                    int failCount = 0;

                    await Task.Run(() => {
                        for (int i = 0; i < selectedRowHandle.Length; i++)
                        {
                            int row_handle = selectedRowHandle[i];

                            // Negative handles belong to group rows, not data rows, so they are
                            // skipped without being counted.
                            if (0 <= row_handle)
                            {
                                DataRow dr = this.gridView.GetDataRow(row_handle);

                                int req_van_company_id = KnUtil.getDataRowInt32(dr, "req_van_company_id");
                                int shop_id = KnUtil.getDataRowInt32(dr, "shop_id");
                                // Hyphens are stripped for the API call. biz_num_save is the
                                // re-formatted form used for saving and in error text; for
                                // example, "123-45-67890" goes to the API as "1234567890".
                                string biz_num = KnUtil.getDataRowString(dr, "biz_num").Replace("-", "");

                                string biz_num_save = KnUtil.formatBizNum(biz_num);
                                string biz_name = KnUtil.getDataRowString(dr, "biz_name");
                                string biz_ceo_name = KnUtil.getDataRowString(dr, "biz_ceo_name");

                                // Rows with any other req_van_company_id are skipped without being
                                // counted, so workCount can be smaller than the number of selected
                                // rows.
                                if (6 == req_van_company_id)        // NICE VAN 이라면
                                {
                                    ++workCount;
                                    ObjVanNiceRequestForDeliveryReg niceVanApi = new ObjVanNiceRequestForDeliveryReg();
                                    // When loadFromApiInfo fails, the row has already been added
                                    // to workCount but counts as neither a success nor a failure.
                                    // For example, with three selected rows where one has another
                                    // VAN id, one fails to load and one succeeds, the summary
                                    // reports 2 requested, 1 success and 0 failures.
                                    if( niceVanApi.loadFromApiInfo(shop_id, req_van_company_id) )
                                    {
                                        if ( niceVanApi.requestDeliveryReg(biz_num, biz_num_save, biz_name, biz_ceo_name) )
                                        {
                                            ++successCount;

                                            // The result is saved only on this success branch,
                                            // together with the last error code the API object
                                            // recorded.
                                            niceVanApi.saveResultToDB(shop_id, req_van_company_id, niceVanApi.getLastErrorCode());
                                        }
                                        else
                                        {
                                            ++failCount;
                                            // Each failure is shown right away with that row's
                                            // business number, name, CEO name and the API error.
                                            // The loop then continues with the remaining rows, and
                                            // the summary later overwrites popupMessage.
                                            popupMessage = string.Format("사업자 번호 : {0}\r\n사업자명 : {1}\r\n대표자명 : {2}\r\n오류 : {3}", biz_num_save, biz_name, biz_ceo_name, niceVanApi.getLastErrorMessage());
                                            KnDevexpressFunc.showMessage(popupMessage);
                                        }
                                    }
                                }
                            }
                        }
                    });

                    // The counts go through formatMoney, so large numbers get the same digit
                    // grouping as money amounts.
                    popupMessage = string.Format("{0}건의 NICE VAN 계약서 등록 간소화 작업을 요청 하였습니다.\r\n(성공 {1} 건, 실패 {2}건)", KnUtil.formatMoney(workCount), KnUtil.formatMoney(successCount), KnUtil.formatMoney(failCount));
                }
                else
                {
                    // With nothing selected, no API call is made and only this notice is shown.
                    popupMessage = "선택 된 항목이 없습니다.";
                }
            }
            catch (Exception)
            {
                // Any exception replaces the message with a generic one, so the counts gathered so
                // far are not reported.
                popupMessage = "예외 사항 발생!";
            }
            finally
            {
                this.hidePanelControl_load();
                this.Cursor = Cursors.Default;
            }
            if (!string.IsNullOrWhiteSpace(popupMessage))
            {
                KnDevexpressFunc.showMessage(popupMessage);
            }
        }

        // 뷰 초기화
        public void initView()
        {
            // The common style is applied first, then every existing column is removed, so calling
            // this again rebuilds the same column set instead of adding duplicates.
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);

            // Row multi-select is what lets the NICE batch handler get several rows from
            // GetSelectedRows.
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            // The text for display_index is not read from the row; CustomDrawCell computes it. The
            // last three arguments are the same for every column here.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "본사명", "req_company_name_lv1", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점명", "shop_name", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청VAN", "req_van_company_name", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청메모", "reg_memo", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점전화", "tel_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리상태", "proc_state", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리메모", "proc_memo", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청대리점", "reg_company", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청직원", "reg_company_user", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청일시", "reg_datetime", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리대리점", "proc_company", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리직원", "proc_company_user", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리일시", "proc_datetime", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            // Sorting is cleared so rows keep the order the procedure returned. The descending
            // sequence numbers in CustomDrawCell depend on that order.
            this.gridView.ClearSorting();
        }

        /// <summary>
        /// 창닫기
        /// </summary>
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.gridView == null)
                return;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. Only when it does not handle the key are F5, F11
            // and F12 used here, and returning true marks the key as handled so it goes no
            // further.
            if ( false == base.ProcessCmdKey(ref msg, keyData) )
            {
                switch ((Keys)keyData)
                {
                    case Keys.F5:
                        this.searchViewData(); // 데이터 보이기
                        return true;

                    case Keys.F11:
                        // F11 bypasses the hidden button, so the authority check inside
                        // ExportToExcel is the only one that applies here.
                        this.ExportToExcel();
                        return true;

                    case Keys.F12:
                        this.Close();           // 뷰 닫기
                        return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// excel 출력 버튼
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }
        private void ExportToExcel()
        {
            // Without the export authority the method returns silently, with no dialog and no
            // message.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                String fileName = saveFileDialog.FileName;
                if (fileName != "")
                {
                    try
                    {
                        // AutoWidth is turned off so exported columns keep their grid widths
                        // instead of being squeezed to a page width.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx op = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        {
                            op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                            // TextExportMode.Text writes cells as text rather than typed values.
                            op.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        }
                        gridControl.ExportToXlsx(fileName, op);
                        // The saved file is opened with its associated program. If saving or
                        // opening throws, the catch below shows the error text.
                        Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 창 닫기
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if( 0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView) )
                return;
        }
        // 컬럼의 text를 변경함. 실제 데이테를 변경 하는게 아니라, 표시만
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The early return needs both conditions: no focused row and a sender whose type is
            // not exactly GridView. Events raised by gridView itself have a GridView sender, so
            // drawing goes on even when nothing is focused.
            if( 0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView) )
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":       // 순번
                        // Sequence numbers count down from the row count. With 5 rows, handle 0
                        // shows 5 and handle 4 shows 1.
                        e.DisplayText = String.Format("{0}", (this.gridControl.FocusedView.RowCount - e.RowHandle));
                        break;
                    case "tel_num" :
                        {
                            if (null == e.CellValue)
                                break;

                            string str = e.CellValue.ToString();
                            e.DisplayText = KnUtil.formatTelNumber(str);
                        }
                        break;
                    case "proc_state" :
                        {
                            if (null != e.CellValue && "" != e.CellValue.ToString())
                            {
                                // The cast needs the cell to hold a boxed int. Any other type
                                // throws into the catch below, which logs the error, and the cell
                                // keeps default drawing because Handled is never set.
                                int proc_state = (int)e.CellValue;

                                string str = ObjShopPaymentVanRequest.getProcStateString(proc_state);
                                Bitmap state_img = ObjShopPaymentVanRequest.getProcStateImage(proc_state, true);
                                // The text starts 4 px in, plus the icon width when there is an
                                // icon. The icon is drawn 2 px from the left edge and centred
                                // vertically. For example, a 22 px high cell with a 16 px icon
                                // puts the icon 3 px down and starts the text 20 px in.
                                int msg_x = 4;
                                if ( null != state_img )
                                {
                                    msg_x += state_img.Width;

                                    Point img_loc = new System.Drawing.Point();
                                    img_loc.X = e.Bounds.Location.X + 2;
                                    img_loc.Y = e.Bounds.Location.Y + ((e.Bounds.Height - state_img.Height) / 2);
                                    e.Graphics.DrawImage(state_img, img_loc.X, img_loc.Y, state_img.Width, state_img.Height);
                                }

                                System.Drawing.Rectangle msg_pos = new Rectangle(e.Bounds.X + msg_x, e.Bounds.Y, e.Bounds.Width - msg_x, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, str, msg_pos);

                                //여기까지 했다면 실제 DisplayText를 그리지 않겠다고 Handled=true로 표시해준다.  
                                //만약 위 처리 이후에 DisplayText도 표시하고 싶다면 Handled를 false로 하면 된다.
                                e.Handled = true;
                            }
                        }
                        break;

                    case "reg_company" :
                        {
                            // When the id parses to a positive number, the cell shows "name
                            // [number]", for example "A [100]". Otherwise the default text stays.
                            // The three cases that follow use the same pattern for their own id,
                            // name and code columns.
                            int reg_company_id = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_id"]) ? KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["reg_company_id"].ToString()) : 0;
                            if (0 < reg_company_id)
                            {
                                string reg_company_name = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_name"]) ? this.gridView.GetDataRow(e.RowHandle)["reg_company_name"].ToString() : "";
                                string reg_company_num = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_num"]) ? this.gridView.GetDataRow(e.RowHandle)["reg_company_num"].ToString() : "";

                                string display_text = String.Format("{0} [{1}]", reg_company_name, reg_company_num);
                                e.DisplayText = display_text;
                            }
                        }
                        break;
                    case "reg_company_user":
                        {
                            int reg_company_user_id = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_user_id"]) ? KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["reg_company_user_id"].ToString()) : 0;
                            if (0 < reg_company_user_id)
                            {
                                string reg_company_user_name = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_user_name"]) ? this.gridView.GetDataRow(e.RowHandle)["reg_company_user_name"].ToString() : "";
                                string reg_company_user_login_id = (null != this.gridView.GetDataRow(e.RowHandle)["reg_company_user_login_id"]) ? this.gridView.GetDataRow(e.RowHandle)["reg_company_user_login_id"].ToString() : "";

                                string display_text = String.Format("{0} [{1}]", reg_company_user_name, reg_company_user_login_id);
                                e.DisplayText = display_text;
                            }
                        }
                        break;
                    case "proc_company":
                        {
                            int proc_company_id = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_id"]) ? KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["proc_company_id"].ToString()) : 0;
                            if (0 < proc_company_id)
                            {
                                string proc_company_name = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_name"]) ? this.gridView.GetDataRow(e.RowHandle)["proc_company_name"].ToString() : "";
                                string proc_company_num = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_num"]) ? this.gridView.GetDataRow(e.RowHandle)["proc_company_num"].ToString() : "";

                                string display_text = String.Format("{0} [{1}]", proc_company_name, proc_company_num);
                                e.DisplayText = display_text;
                            }
                        }
                        break;
                    case "proc_company_user":
                        {
                            int proc_company_user_id = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_user_id"]) ? KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["proc_company_user_id"].ToString()) : 0;
                            if (0 < proc_company_user_id)
                            {
                                string proc_company_user_name = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_user_name"]) ? this.gridView.GetDataRow(e.RowHandle)["proc_company_user_name"].ToString() : "";
                                string proc_company_user_login_id = (null != this.gridView.GetDataRow(e.RowHandle)["proc_company_user_login_id"]) ? this.gridView.GetDataRow(e.RowHandle)["proc_company_user_login_id"].ToString() : "";

                                string display_text = String.Format("{0} [{1}]", proc_company_user_name, proc_company_user_login_id);
                                e.DisplayText = display_text;
                            }
                        }
                        break;

                    case "reg_datetime":
                    case "proc_datetime":
                        {
                            if (null != e.CellValue && "" != e.CellValue.ToString())
                            {
                                // The value must be a boxed DateTime; anything else throws into
                                // the logging catch.
                                DateTime date_time = (DateTime)e.CellValue;
                                e.DisplayText = KnUtil.formatDateTimeYMDHMS(date_time);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, so one bad cell never interrupts painting of the
                // rest of the grid.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Double Click
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // A left double click opens the detail dialog for the row's req_id. Rows whose id is
            // not positive are ignored here, so the warning in showDlgModifyObj is not reached
            // from this path.
            if (2 == e.Clicks && System.Windows.Forms.MouseButtons.Left == e.Button)        // 더블클릭 이라면
            {
                Int64 req_id = (null != this.gridView.GetDataRow(e.RowHandle)["req_id"]) ? KnUtil.parseInt64(this.gridView.GetDataRow(e.RowHandle)["req_id"].ToString()) : 0;
                if( 0 < req_id )
                {
                    this.showDlgModifyObj(req_id);
                }
            }
            else if (1 == e.Clicks && System.Windows.Forms.MouseButtons.Right == e.Button) // 우클릭 이라면 팝업메뉴 표시
            {
                // e.Location is relative to the grid, so it is converted through the form and then
                // shifted by the grid's Left and Top. For example, a click at (10,5) in the grid
                // becomes form point (10,59) because the grid sits below the 54 px top panel.
                Point pt = this.PointToScreen(e.Location);
                pt.X += gridControl.Left;
                pt.Y += gridControl.Top;

                popupMenu.ShowPopup(pt);
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if( 0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView) )
                return;
        }

        void showDlgModifyObj(Int64 _req_id = 0)
        {
            // Ids of zero or below, including the default argument, only produce a warning and no
            // dialog.
            if( 0 >= _req_id )
            {
                KnDevexpressFunc.showMessage("선택 된 요청이 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            FormDlgShopVanRequest DLG = new FormDlgShopVanRequest(AppCore.Instance.Mainform, _req_id, 0, 0);
            // The dialog is modal, and the grid is not reloaded after it closes.
            DLG.ShowDialog();
        }

        /// <summary>
        /// 조회 버튼
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }

        // Grid Data 가져오기
        private void searchViewData()
        {
            // With no company selected, 0 is passed as the requesting-company filter; the combo
            // allows an empty selection.
            int search_reg_company_id = 0;
            if( null != this.ctr_cbx_company_select.UCSelectedObject )
                search_reg_company_id = this.ctr_cbx_company_select.UCSelectedObject.company_id;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The current rows are cleared before loading, so a failed load leaves an empty
                // grid rather than old data.
                this.getGridViewDataSource().Clear();

                DataTable srcDataTable = null;
                // The using block closes the connection even if the procedure throws. When openDB
                // returns false, srcDataTable stays null and the grid stays empty with no message.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_from_datetime", KnUtil.formatDateTimeYMD(this.ctr_dte_from.DateTime, true));
                        conn.addParameter("@_to_datetime", KnUtil.formatDateTimeYMD(this.ctr_dte_to.DateTime, true));
                        conn.addParameter("@_reg_company_id", search_reg_company_id);

                        srcDataTable = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_List");
                    }
                }

                // 셋팅
                if (null != srcDataTable)
                {
                    this.setGridViewDataSource(srcDataTable);
                }
            }
            catch (Exception ex)
            {
                // Load errors are sent to detectException. The cursor is still reset and the
                // filter still reapplied after the catch.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
            // The find filter is reapplied after every load, so text typed before a search also
            // filters the new rows.
            this.setViewFilter();
        }

        // 그리드 뷰 조건들
        void setViewFilter()
        {
            // Column filters are cleared first, so only the free-text find filter remains. Empty
            // text clears the find filter as well.
            this.gridView.ClearColumnsFilter();         // 필터 정리

            string str = this.ctr_tbx_search_all.Text;          // 전체 필터
            this.gridView.ApplyFindFilter(str);
        }

        public DataTable getGridViewDataSource()
        {
            // The grid data source is created lazily, so the Clear call in searchViewData also
            // works on the first search.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();

                // The new table gets its columns from makeTableSchema. Every column is then made
                // writable and nullable, the same as for loaded tables.
                ObjShopPaymentVanRequest.makeTableSchema(ref dt);

                this.gridControl.DataSource = dt;
                foreach (DataColumn col in dt.Columns)
                {
                    col.ReadOnly = false;
                    col.AllowDBNull = true;
                }
            }

            return dt;
        }
        public void setGridViewDataSource(DataTable _dt)
        {
            // The loaded table also goes through makeTableSchema before binding, so it gets the
            // same column treatment as the empty default table.
            ObjShopPaymentVanRequest.makeTableSchema(ref _dt);

            this.gridControl.DataSource = _dt;
            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            // Changing the company reloads the data immediately, without pressing the search
            // button.
            this.searchViewData();
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only refilters the rows already loaded; it does not query the database again.
            if (Keys.Return == e.KeyCode)
                this.setViewFilter();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code assigns it, so only non-null containers
            // are disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the designer controls and wires the grid, button, text box, combo
        /// and form-closing handlers. panel_top is docked at the top with a height of 54 px, and
        /// the grid fills the remaining 1084 x 407 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.button_proc_request = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_state_chage = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_state = new DevExpress.XtraBars.PopupMenu();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.button_proc_request});
            this.barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1084, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // button_proc_request
            // 
            this.button_proc_request.Caption = "등록요청";
            this.button_proc_request.Id = 0;
            this.button_proc_request.Name = "button_proc_request";
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_state_chage);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.labelControl6);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1084, 54);
            this.panel_top.TabIndex = 15;
            // 
            // ctr_btn_state_chage
            // 
            this.ctr_btn_state_chage.AllowFocus = false;
            this.ctr_btn_state_chage.DropDownControl = this.popupmenu_state;
            this.ctr_btn_state_chage.ImageOptions.Image = Properties.Resources.state_change_32x32;
            this.ctr_btn_state_chage.Location = new System.Drawing.Point(540, 7);
            this.ctr_btn_state_chage.MenuManager = this.barManager;
            this.ctr_btn_state_chage.Name = "ctr_btn_state_chage";
            this.ctr_btn_state_chage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_state_chage.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_state_chage.TabIndex = 37;
            this.ctr_btn_state_chage.Text = "처리\r\n변경";
            this.ctr_btn_state_chage.Visible = false;
            // 
            // popupmenu_state
            // 
            this.popupmenu_state.Manager = this.barManager;
            this.popupmenu_state.Name = "popupmenu_state";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(976, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 36;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(870, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 35;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(69, 29);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(120, 20);
            this.ctr_dte_to.TabIndex = 33;
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(69, 7);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(120, 20);
            this.ctr_dte_from.TabIndex = 34;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(9, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 20);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "~";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(9, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 20);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "요청일자";
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(195, 29);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(67, 20);
            this.ctr_label_search_text.TabIndex = 30;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(268, 29);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_search_all.TabIndex = 29;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(195, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(67, 20);
            this.ctr_label_sel_company.TabIndex = 28;
            this.ctr_label_sel_company.Text = "요청대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(268, 7);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(160, 20);
            this.ctr_cbx_company_select.TabIndex = 27;
            this.ctr_cbx_company_select.UC_DataSouce = null;
            this.ctr_cbx_company_select.UC_EmptyString = null;
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.EventHandlerValueChanged += new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_company_select_ValueChanged);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(434, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 26;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1084, 407);
            this.gridControl.TabIndex = 20;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormViewShopVanRequestList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewShopVanRequestList";
            this.Text = "카드사용 요청내역";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the single NICE batch item that initPopupMenu adds; gridView_RowClick shows it at
        /// the click point.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Opens popupmenu_state as its drop-down. initMenuPanel decides whether it stays hidden.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton ctr_btn_state_chage;
        private DevExpress.XtraBars.PopupMenu popupmenu_state;
        private DevExpress.XtraBars.BarButtonItem button_proc_request;
    }
}
