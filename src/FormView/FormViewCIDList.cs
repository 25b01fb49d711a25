/*
 * Shows recent calls in a grid and keeps it current with a 2-second timer. The constructor builds
 * the columns, starts the timer and asks for a first load. Each tick, while the form is visible,
 * the form serves two flags that other code only sets. The load flag runs the stored procedure and
 * merges the returned rows by nid into the table bound to the grid. The redraw flag repaints the
 * grid. The grid's event handlers format the time and phone number, tint rows by signal_type and
 * show a live seconds count for signal 1.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// 설명 : CID 목록 화면
    /// </summary>
    public partial class FormViewCIDList : FormViewBase
    {
        // 내부 변수
        Form m_mainForm = null;

        /// <summary>
        /// Set by setNeedLoadFromDB and cleared by the timer after any load attempt. It is cleared
        /// even when loadRecentListFromDB returned early because auto refresh is off or no
        /// telserver key exists.
        /// </summary>
        bool m_flag_need_load_from_db = false;
        /// <summary>
        /// Raised and lowered around the synchronous load inside a single tick, so no tick starts a
        /// second load while one is running.
        /// </summary>
        bool m_flag_wait_load_from_db = false;
        /// <summary>
        /// Starts true to match the unchecked "stop auto refresh" box.
        /// check_refresh_stop_CheckedChanged flips it; it does not read the box's state.
        /// </summary>
        bool m_is_auto = true;
        bool m_flag_need_redraw_list = false; // 리스트 새로 그릴 필요 여부
        /// <summary>
        /// Starting at 0 makes the first visible tick see more than 10 minutes elapsed, so it
        /// requests a load.
        /// </summary>
        long m_ticks_last_load_data = 0;   // 마지막으로 데이터 불러온 시간

        // 생성자
        public FormViewCIDList(Form _mainForm = null)
        {
            m_mainForm = _mainForm;
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.VIEW_CID_LIST);

            initLocalVariable();
            initToolbarControl();
            initPopupMenu();
            initView();

            // Load and redraw requests wait up to this interval, because only the tick acts on
            // them.
            timer_watch_dog.Interval = 2000;
            timer_watch_dog.Tick += new EventHandler(timerWatchdog_Tick);
            timer_watch_dog.Start();

            initControlAuthority();

            // Only raises the flag; the first visible tick performs the load.
            setNeedLoadFromDB(true);
        }

        #region (private) 초기화
        private void initLocalVariable()
        {
        }

        private void initToolbarControl()
        {
        }

        private void initPopupMenu()
        {
        }

        private void initControlAuthority()
        {
        }

        private void initView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            // Focus drawing is reduced to a full-row rectangle. The 60-pixel indicator leaves room
            // for the row number written in gridView_CustomDrawRowIndicator.
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView.OptionsView.ShowIndicator = true;
            gridView.IndicatorWidth = 60;

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // Field names bind to columns of the table built by ObjCtiList.makeTableSchema.
                // pass_time gets no stored value here; its text is produced in
                // gridView_CustomDrawCell.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "수신시각", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "신호", "signal_name", 55, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "경과", "pass_time", 55, true, DevExpress.Utils.HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "cid", 105, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "PRI", "pri", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점명", "pri_company_name", 135, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "직원", "user_info", 105, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주문정보", "order_flag", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "고객정보", "cid_customer_info", 385, true, DevExpress.Utils.HorzAlignment.Near, true, false);

                gridView.ClearSorting();
                if (gridView.Columns["reg_datetime"] != null)
                {
                    // Newest call first. Display order comes from this sort, not from where
                    // onObjChange inserts rows in the table.
                    gridView.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region (private) 실제 동작
        private void timerWatchdog_Tick(object sender, EventArgs e)
        {
            // While hidden, the tick does nothing: pending flags wait and the 10-minute check is
            // skipped until the form is shown.
            if (this.Visible == false)
            {
                return;
            }

            // DB로부터 리스트를 불러와야하는 경우 처리
            if (m_flag_need_load_from_db == true && m_flag_wait_load_from_db == false)
            {
                m_flag_wait_load_from_db = true;
                this.loadRecentListFromDB();
                m_flag_wait_load_from_db = false;
                m_flag_need_load_from_db = false;
            }

            // 리스트 갱신이 필요한 경우 갱신
            if (m_flag_need_redraw_list == true)
            {
                m_flag_need_redraw_list = false;
                redrawReportControlData();
            }

            // 전부 처리해주기 까지 기다리지 않고 10분마다 한번씩 데이터 갱신 (프로그램 처음 실행될 때 부터 발신이 아예 없는 경우 대비)
            long now = DateTime.Now.Ticks;
            // 10 * TicksPerMinute is 6,000,000,000 ticks. A successful load also resets
            // m_ticks_last_load_data, so this forced reload counts from the last completed load,
            // not from the last forced one.
            if (now - m_ticks_last_load_data > (10 * TimeSpan.TicksPerMinute))
            {
                m_ticks_last_load_data = now;
                this.setNeedLoadFromDB(true);
            }
        }

        private DataTable getGridViewDataSource()
        {
            // The grid's table is created on first use and reused afterwards, so rows from earlier
            // loads persist and are updated in place.
            DataTable src_table = gridControl.DataSource as DataTable;
            if (src_table == null)
            {
                src_table = new DataTable();
                if (src_table != null)
                {
                    TelsaVan.CompanyUserPc.Object.ObjCtiList.makeTableSchema(ref src_table);
                    gridControl.DataSource = src_table;
                    foreach (DataColumn column in src_table.Columns)
                    {
                        // Columns are made writable and nullable so setTableData can fill a newly
                        // inserted row field by field.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return src_table;
        }

        /// <summary>
        /// Only records the request; timerWatchdog_Tick performs the load.
        /// </summary>
        public void setNeedLoadFromDB(bool _is_need_load_from_db)
        {
            m_flag_need_load_from_db = _is_need_load_from_db;
        }

        private void loadRecentListFromDB()
        {
            // Each early return leaves m_ticks_last_load_data unchanged, so the 10-minute check
            // will keep requesting loads.
            if(m_is_auto == false)
            {
                return;
            }
            if (this.Visible == false)
            {
                return;
            }

            string telserver_key = AppCore.Instance.getTelserverKey();
            // Without a telserver key nothing is queried and the grid keeps its current rows.
            if (telserver_key == null || telserver_key.Length == 0)
            {
                return;
            }

            // The calls are merged by nid into the table bound to the grid.
            DataTable view_table = this.getGridViewDataSource();
            using (ModelDBServer.MyDbConnection db_connection = ModelDBServer.getConnection())
            {
                if (db_connection.openDB())
                {
                    db_connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    db_connection.addParameter("@_telserver_key", telserver_key);

                    // Rows are merged, not replaced. Rows already in the grid that are absent from
                    // this result stay visible.
                    DataTable dt = db_connection.execDatatableProcedure("ccp_Cti_List");
                    if (null != dt)
                    {
                        foreach (DataRow rw in dt.Rows)
                        {
                            onObjChange(view_table, rw);
                        }
                    }
                }
            }

            // Deferred: the repaint happens on the next tick, not here.
            this.redrawListControl(false);

            // Row handle 0 is the first row in sorted order, which is the newest call. It is
            // focused only when the form itself lacks focus.
            if (this.Focused == false && gridView.DataRowCount > 0)
            {
                gridView.FocusedRowHandle = 0;
            }

            // Reached even when openDB failed or the procedure returned null, so those cases still
            // postpone the 10-minute forced reload.
            m_ticks_last_load_data = DateTime.Now.Ticks;
        }

        /// <summary>
        /// DB로 부터 DataChanged/DataInsert 이벤트를 받으면 파라미터를 통해 데이터가 전달되는데 그때 호출되는 함수
        /// </summary>
        public void onObjChange(DataTable view_table, DataRow _rw)
        {
            if (view_table != null && _rw != null)
            {
                // A row whose nid parses to zero or less is ignored. For example, nid 42 becomes
                // the filter "nid = 42".
                long find_key = KnUtil.parseInt64(_rw["nid"].ToString());
                if (find_key <= 0) return;

                DataRow[] findRows = view_table.Select("nid = " + find_key.ToString());
                if (findRows == null || findRows.Length == 0)
                {
                    // No match: an empty row is inserted at table position 0 and then filled by
                    // setTableData. With several matches, only the first is updated.
                    findRows = new DataRow[1];
                    if (findRows != null)
                    {
                        findRows[0] = view_table.NewRow();
                        view_table.Rows.InsertAt(findRows[0], 0);
                    }
                }
                if (findRows[0] != null)
                {
                    TelsaVan.CompanyUserPc.Object.ObjCtiList.setTableData(ref findRows[0], ref _rw);
                }
            }
        }

        private void redrawListControl(bool _immediatel = false)
        {
            // true repaints at once. The default false only sets m_flag_need_redraw_list for the
            // timer.
            if (_immediatel == true)
            {
                redrawReportControlData();
                return;
            }

            // 플래그를 설정해주면 보통은 2초 이내에 타이머에 정의된 함수에서
            // 리스트를 refresh 해 줄 것임
            m_flag_need_redraw_list = true;
        }

        /// <summary>
        /// 리포트 컨트롤 데이터 다시 그림
        /// </summary>
        public void redrawReportControlData()
        {
            try
            {
                gridControl.Refresh();
            }
            catch (Exception ex)
            {
                // A failed Refresh is reported through AppCore.detectException instead of reaching
                // the timer or caller.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Numbers count down from the top. With 5 rows, the first shows 5 and the last
                // shows 1, so under the newest-first sort the newest call has the highest number.
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (sender.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    System.Drawing.Color color = System.Drawing.Color.Empty;
                    DataRow row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(e.RowHandle);
                    if (row != null && row.Table.Columns.Contains("signal_type") == true)
                    {
                        // signal_type 1 and 2 each get their own background tint. 0 and any other
                        // value keep the default appearance.
                        switch (KnUtil.parseInt32(row["signal_type"].ToString()))
                        {
                            case 1:
                                color = (System.Drawing.Color.FromArgb(224, 255, 219));
                                break;
                            case 2:
                                color = (System.Drawing.Color.FromArgb(255, 235, 255));
                                break;
                            case 0:
                                break;
                        }
                        if (color != Color.Empty)
                        {
                            e.Appearance.BackColor = color;
                        }
                    }
                }
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0)
            {
                if (e.Column.FieldName.Equals("reg_datetime") == true)
                {
                    // A value whose text is shorter than 8 characters shows as blank. Anything
                    // else is cast to DateTime and shown as month-day and time only.
                    DateTime _datetime = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;

                    e.DisplayText = DateTime.MinValue == _datetime ? "" : _datetime.ToString("MM-dd HH:mm:ss");
                }
                else if (e.Column.FieldName.Equals("cid") == true)
                {
                    string cid = (e.Value == null) ? "" : e.Value.ToString();
                    // Values shorter than 8 characters, such as a 4-digit extension "1234", are
                    // shown as stored. Longer values go through KnUtil.formatTelNumber.
                    e.DisplayText = (8 > cid.Length) ? cid : KnUtil.formatTelNumber(cid);
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if(0 > e.RowHandle)
            {
                return;
            }

            try
            {
                if (e.Column.FieldName.Equals("pass_time") == true)
                {
                    // Only signal_type 1 shows elapsed time, and only while it is from 0 up to
                    // just under 180 seconds. For example, 75.6 seconds displays as "76" because
                    // the format has no decimals. 180 seconds or more, or a negative span, shows
                    // blank.
                    int signal_type = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["signal_type"].ToString());
                    if (1 == signal_type)
                    {
                        DateTime _datetime = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());

                        TimeSpan pass_time = DateTime.Now - _datetime;
                        if (0 <= pass_time.TotalSeconds && 180 > pass_time.TotalSeconds)
                        {
                            e.DisplayText = string.Format("{0:#,##0}", pass_time.TotalSeconds);
                            // Each visible count requests another repaint on the next tick, so the
                            // number advances about every 2 seconds. The requests stop once every
                            // signal 1 row is 180 seconds old or older.
                            this.redrawListControl();
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as a missing signal_type column are only logged, and the cell keeps
                // its default text.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0)
            {
                // Only a left double-click on a data row calls popup_Order. Header and group rows
                // have negative handles and are excluded.
                if (e.Clicks == 2)
                {
                    popup_Order();
                }
            }
        }

        private void popup_Order()
        {
        }
        #endregion

        #region (private) 이벤트 처리
        private void btn_telserver_setup_Click(object sender, EventArgs e)
        {
            // AppCore.IS_CREATE is checked before AppCore.Instance is touched, and Mainform must
            // exist before its setup dialog is opened.
            if (AppCore.IS_CREATE == true)
            {
                if (AppCore.Instance.Mainform != null)
                {
                    AppCore.Instance.Mainform.telserverSetup();
                }
            }
        }

        private void btn_past_list_Click(object sender, EventArgs e)
        {
        }

        private void check_refresh_stop_CheckedChanged(object sender, EventArgs e)
        {
            m_is_auto = !m_is_auto;
        }
        private void FormViewCIDList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled while the window handle exists, so the form stays alive
            // and keeps its state. Other close reasons, such as application shutdown, proceed.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated == true)
                    {
                        e.Cancel = true;
                    }
                }
                catch (Exception ex)
                {
                    // An empty exception message is replaced by a fixed label so the log line is
                    // never blank.
                    KnLog.writeLog(ex.Message == null || ex.Message.Length == 0 ? "FormViewCIDList_FormClosing - error" : ex.Message);
                }
            }
        }
        #endregion
    }
}
