/*
 * Shows the order-sharing settings of one selected company in a grouped, checkbox-selectable grid,
 * and lets the user add, edit, delete, accept or deny them and export them to an xlsx file. A
 * company can be chosen through the constructor argument, the editor's Plus button, or Enter/Tab
 * in the editor, and its Delete button clears the choice; every path goes through selectCompany.
 * selectCompany fills m_obj_selected_company and calls searchViewData, which reloads the one
 * DataTable that getGridViewDataSource binds to the grid. Focus changes run setFocusedRowChange,
 * which enables edit/delete for rows owned by the selected company and accept/deny for other rows.
 * Codes, units and share_config_flag bits are turned into text by gridView_CustomDrawCell on
 * screen and by the CustomizeCell handler in the export.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.Export.Xl;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 대리점 오더 공유설정 다이얼로그
    /// </summary>    
    public partial class FormDlgCompanyOrderShareSetup : FormDlgBase
    {   
        #region cahce        
        /// <summary>
        /// Company whose share settings are listed. A company_id of 0 or below means no company is
        /// chosen, and the add and edit buttons refuse to run in that case. selectCompany fills it
        /// through loadFromDB or resets it with initObj. Row colouring, button enabling and the
        /// first-checked-row rule all compare against it.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Pen for the line drawn under selected or focused cells. gridView_CustomDrawCell creates
        /// it on the first such cell and reuses it for every later one.
        /// </summary>
        Pen m_focus_pen = null;

        /// <summary>
        /// Running count of checked rows, raised or lowered by gridView_RowCellClick on each click
        /// in the checkbox column. searchViewData sets it back to 0.
        /// </summary>
        private int selectRowCount = 0;
        /// <summary>
        /// Remembers the company of the first checked row, under either company_name or
        /// share_company_name, so later checks can be compared with it. Both values empty means
        /// nothing is remembered yet.
        /// </summary>
        private Dictionary<string, string> selectCompanyName = new Dictionary<string, string>();

        #endregion


        #region 로컬 함수
        /// <summary>
        /// Builds the dialog and centres it on _parent. When _company_id is positive, it loads that
        /// company and its settings at once. With the default 0 the grid stays empty until a
        /// company is picked.
        /// </summary>
        public FormDlgCompanyOrderShareSetup(Form _parent, int _company_id = 0)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_SHARE_SETUP, true);            
            // Buttons and grid columns must be set up before selectCompany below loads rows into
            // the grid.
            initDlgControl();

            // 초기화
            selectCompanyName.Add("company_name", "");
            // Both keys must exist before the first grid click, because gridView_RowCellClick and
            // searchViewData index them without checking.
            selectCompanyName.Add("share_company_name", "");

            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            // Only a positive id loads a company here. selectCompany itself treats 0 or below as
            // clearing the choice.
            if (0 < _company_id)
            {
                selectCompany(_company_id);
            }
        }

        /// <summary>
        /// Runs once from the constructor. It puts the buttons in their disabled starting state and
        /// defines the grid columns before any data arrives.
        /// </summary>
        private void initDlgControl()
        {
            initMenuPanel();
            initPopupMenu();
            initListView();
        }


        private void FormDlgCompanyOrderShareSetup_Load(object sender, EventArgs e)
        {
         
        }
        #endregion

        #region Dialog Control
        /// <summary>
        /// Edit, delete, accept and deny stay disabled until a data row is focused;
        /// setFocusedRowChange then enables one pair or the other. The add and excel buttons are
        /// not touched here, so they stay enabled.
        /// </summary>
        public void initMenuPanel()
        {
            ctr_btn_order_share_company_edit.Enabled = false;
            ctr_btn_order_share_company_del.Enabled = false;
            ctr_btn_order_share_accept.Enabled = false;
            ctr_btn_order_share_deny.Enabled = false;
        }
        
        private void initPopupMenu()
        {

        }

        /// <summary>
        /// Defines the grid's columns, grouping and selection behaviour. The DataTable itself is
        /// built later by getGridViewDataSource, and its schema provides the fields these columns
        /// bind to by name.
        /// </summary>
        private void initListView()
        {
            ////////////////////////////////////////////////////////
            // 오더 공유설정 그리드
            DevExpress.XtraGrid.GridControl grid = gridControl;
            DevExpress.XtraGrid.Views.Grid.GridView mv;
            mv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;

            // With the source cleared here, the first getGridViewDataSource call creates a fresh
            // table and binds it.
            grid.DataSource = null;

            // 리스트 뷰 초기화 
            KnDevexpressFunc.gridviewSetCommonStyle(mv, this.Font);
            // Hides the row indicator column; the checkbox column added below takes that place on
            // the left.
            mv.OptionsView.ShowIndicator = false;

            // 마우스 선택
            gridView.OptionsSelection.MultiSelect = true;
            // Checkbox selection adds a selector column. gridView_RowCellClick only acts on clicks
            // whose column has AbsoluteIndex -1 and treats those as checkbox clicks.
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            // Transparent selected and focused backgrounds, with the built-in highlights switched
            // off, leave row colour to gridView_RowStyle and focus marking to the underline drawn
            // in gridView_CustomDrawCell.
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            gridView.FocusRectStyle = DrawFocusRectStyle.None;

            if (mv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(mv);

                // owner_id is added as a column so the grid can group on it below. The first five
                // columns are pinned on the left, so the company pair, state and delay stay in
                // view while the fee columns scroll.
                KnDevexpressFunc.gridviewColumnAdd(mv, "그룹", "owner_id", 50, true,
                    DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(mv, "발주대리점", "company_name", 170, true, 
                    DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(mv, "수주대리점", "share_company_name", 170, true,
                    DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(mv, "공유상태", "share_state_cd", 70, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(mv, "딜레이", "share_delay_sec", 70, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                // Fee cells hold only a number. The unit comes from the matching *_measure field
                // when the cell is drawn and when it is exported.
                KnDevexpressFunc.gridviewColumnAdd(mv, "발주대리점 가맹점콜비 수수료", "share_send_fee", 120, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수주대리점 라이더콜비 수수료", "share_recv_fee", 120, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수주라이더 라이더콜비 수수료", "share_recv_driver_fee", 120, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수주대리점 배달요금 수수료", "share_recv_shop_cost_fee", 120, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수주라이더 배달요금 수수료", "share_recv_driver_shop_cost_fee", 120, true,
                    DevExpress.Utils.HorzAlignment.Far, true, false);
                // Text for the four allow_* columns comes from share_config_flag, and text for
                // share_recv_driver_reorder_penalty comes from the penalty count and lock seconds.
                // Both the draw handler and the excel export apply these rules.
                KnDevexpressFunc.gridviewColumnAdd(mv, "콜항상보임", "allow_always_show_order", 80, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "콜상태변경", "allow_order_state_change", 80, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "라이더위치", "allow_driver_pos_show", 100, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "자사콜표시", "allow_jasa_order_view", 80, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "재접수 패널티", "share_recv_driver_reorder_penalty", 130, true,
                    DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "설정메모", "memo", 160, true,
                    DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수정자명", "upd_person_name", 115, true,
                    DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(mv, "수정일시", "upd_datetime", 145, true,
                    DevExpress.Utils.HorzAlignment.Center, true, false);

                // Grouping by owner_id collects each owner's rows under one group header. The null
                // check skips grouping if the column is not present.
                if (null != mv.Columns["owner_id"])
                {
                    mv.Columns["owner_id"].Group();
                }
            }
            ////////////////////////////////////////////////////////

        }

        #endregion        

        #region ContextMenu Event
        private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        #region DataGridView Event

        /// <summary>
        /// Reloads the grid for m_obj_selected_company. It empties the bound table, calls
        /// ccp_CompanyOrderShare_List with the login key and company id, copies each returned row
        /// in, and sorts by owner_id then view_seq. It then expands every group, refreshes, resets
        /// the selection bookkeeping and re-evaluates the buttons. Any exception goes to
        /// AppCore.detectException, and rows already imported before the failure stay in the grid.
        /// </summary>
        private void searchViewData()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // clear
                DataTable dt_view = getGridViewDataSource();
                // Clearing keeps the same DataTable bound to gridControl instead of replacing it,
                // so the column bindings and grouping set in initListView stay in place.
                dt_view.Clear();

                DataTable dt_recv = null;
                // The using block closes the connection before any rows are copied into the grid.
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    // If the connection does not open, dt_recv stays null and the grid is left
                    // empty after the Clear above.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        dt_recv = conn.execDatatableProcedure("ccp_CompanyOrderShare_List");
                    }
                }

                if (null != dt_recv)
                {
                    foreach (DataRow dr in dt_recv.Rows)
                    {
                        // ImportRow copies values into dt_view's schema by column name. The grid
                        // sees only the fields that makeTableSchema defines.
                        dt_view.ImportRow(dr);
                    }

                    // Sorting the DefaultView sets the order inside each owner_id group. For
                    // example, rows with view_seq 2 then 1 are shown as 1, 2.
                    dt_view.DefaultView.Sort = "owner_id asc, view_seq asc";
                }

                // 그룹 모두 열기
                gridView.ExpandAllGroups();

                // refresh
                gridView.RefreshData();

                // A reload drops the checkbox selection, so the count restarts at 0 to match. The
                // remembered company names are cleared as well.
                selectRowCount = 0;
                selectCompanyName["company_name"] = "";
                selectCompanyName["share_company_name"] = "";

                // Re-applies the button state for whichever row the grid focuses after the reload.
                setFocusedRowChange();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            // Restores the normal cursor on both the success path and the exception path.
            this.Cursor = Cursors.Default;
        }
       
        /// <summary>
        /// Returns the DataTable bound to gridControl. On first use it creates the table with
        /// ObjCompanyOrderShareSetup's schema and binds it, so every later call returns that same
        /// instance. All columns are made writable and nullable, so rows imported in searchViewData
        /// can carry empty values.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt_return = (DataTable)gridControl.DataSource;
            if (null == dt_return)
            {
                dt_return = new DataTable();

                if (null != dt_return)
                {
                    ObjCompanyOrderShareSetup.makeTableSchema(ref dt_return);
                    gridControl.DataSource = dt_return;

                    foreach (DataColumn col in dt_return.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return dt_return;
        }

        /// <summary>
        /// Keeps selectRowCount and selectCompanyName in step with checkbox clicks. A click on a
        /// row that IsRowSelected already reports as selected counts as unchecking it and lowers
        /// the count; any other click raises it. Clicks in data cells return at once.
        /// </summary>
        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (-1 != e.Column.AbsoluteIndex)
            {
                return;
            }

            if (gridView.IsRowSelected(e.RowHandle))
            {
                selectRowCount--;
            }
            else
            {
                selectRowCount++;
            }

            if (selectRowCount > 0)
            {
                // Rule for the first checked row. If its company_name equals the selected
                // company's name, that name is stored under company_name; otherwise the row's
                // share_company_name is stored. For example, with company A selected, checking a
                // row whose company_name is A stores A under company_name.
                if (selectCompanyName["company_name"] == "" && selectCompanyName["share_company_name"] == "")
                {
                    if(m_obj_selected_company.company_name == ((DataRowView)gridView.GetRow(e.RowHandle))["company_name"].ToString())
                    {
                        selectCompanyName["company_name"] = ((DataRowView)gridView.GetRow(e.RowHandle))["company_name"].ToString();
                    }
                    else
                    {
                        selectCompanyName["share_company_name"] = ((DataRowView)gridView.GetRow(e.RowHandle))["share_company_name"].ToString();
                    }
                    
                }
                else
                {
                    // Rule for later checks. A row that matches neither stored name has its count
                    // taken back, and gridView.SelectRow is called for its handle.
                    if (selectCompanyName["company_name"] != ((DataRowView)gridView.GetRow(e.RowHandle))["company_name"].ToString()
                        && selectCompanyName["share_company_name"] != ((DataRowView)gridView.GetRow(e.RowHandle))["share_company_name"].ToString())
                    {
                        selectRowCount--;
                        gridView.SelectRow(e.RowHandle);
                    }   
                }
            }
            else
            {
                // Once the count reaches 0 or below, both stored names are cleared, so the next
                // checked row sets them again.
                selectCompanyName["company_name"] = ""; 
                selectCompanyName["share_company_name"] = "";
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 <= e.ListSourceRowIndex && sender.GetType() == typeof(GridView))
            {
                
            }
        }

        /// <summary>
        /// Custom paint for data cells. It underlines selected or focused cells, forces black text,
        /// draws share_state_cd as an icon plus text, and sets DisplayText for the delay, fee, flag
        /// and penalty columns. Handles below 0, such as group rows, are skipped. Exceptions are
        /// written to KnLog rather than raised.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The line runs along the cell's bottom edge, widened by 3 pixels on each
                    // side. For example, a cell at X 100 with width 80 gets a line from X 97 to X
                    // 183.
                    Rectangle rc = e.Bounds;
                    rc.X -= 3;
                    rc.Width += 6;
                    if (null == m_focus_pen)
                    {
                        m_focus_pen = new Pen(Brushes.DarkGray, 1);
                    }
                    e.Graphics.DrawLine(m_focus_pen, new Point(rc.X, rc.Y + rc.Height), new Point(rc.X + rc.Width, rc.Y + rc.Height));
                }
                // Black text is set on every cell here, so it overrides any fore colour from the
                // shared grid style.
                e.Appearance.ForeColor = Color.Black;

                string fieldname = e.Column.FieldName;
                switch (fieldname)
                {
                    // The state cell is painted by hand. Any state image sits 2 pixels in and is
                    // centred vertically, and the text starts 4 pixels plus the image width in;
                    // for example, a 16-pixel-wide image moves the text to X+20. Handled = true
                    // stops the grid from drawing the cell a second time.
                    case "share_state_cd":
                        {
                             int nShareState = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                            string strText = ObjCompanyOrderShareSetup.getShareStateString(nShareState);
                            Bitmap stateImage = ObjCompanyOrderShareSetup.getShareStateImage(nShareState);

                            int offsetX = 4;
                            if (null != stateImage)
                            {
                                offsetX += stateImage.Width;
                                Point pt = new Point();
                                pt.X = e.Bounds.Location.X + 2;
                                pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
                                e.Graphics.DrawImage(stateImage, pt.X, pt.Y, stateImage.Width, stateImage.Height);
                            }

                            Rectangle rcText = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, rcText);

                            e.Handled = true;
                        }
                        break;
                    // When share_state_cd is -1, the delay and every fee column show nothing.
                    // Otherwise the delay goes through formatMoney and gets the 초 suffix.
                    case "share_delay_sec":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString())) + " 초";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // The unit comes from share_send_fee_measure: 1 gives "%" and any other value
                    // gives "원". For example, a value of 3.5 with measure 1 shows "3.5 %".
                    case "share_send_fee":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_send_fee_measure").ToString());

                                e.DisplayText = string.Format("{0} {1}",
                                    Lanlabex.Utility.KnUtil.parseFloat(e.CellValue.ToString()), 1 == measure_type ? "%" : "원");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // Same rule as share_send_fee, with share_recv_fee_measure as the source of
                    // the unit.
                    case "share_recv_fee":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_fee_measure").ToString());
                                e.DisplayText = string.Format("{0} {1}",
                                    Lanlabex.Utility.KnUtil.parseFloat(e.CellValue.ToString()), 1 == measure_type ? "%" : "원");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // Each of the remaining fee columns reads its unit from a field named after
                    // the column plus "_measure". The excel export builds the same pairing.
                    case "share_recv_driver_fee":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_driver_fee_measure").ToString());

                                e.DisplayText = string.Format("{0} {1}",
                                    Lanlabex.Utility.KnUtil.parseFloat(e.CellValue.ToString()), 1 == measure_type ? "%" : "원");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "share_recv_shop_cost_fee":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_shop_cost_fee_measure").ToString());

                                e.DisplayText = string.Format("{0} {1}",
                                    Lanlabex.Utility.KnUtil.parseFloat(e.CellValue.ToString()), 1 == measure_type ? "%" : "원");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "share_recv_driver_shop_cost_fee":
                        {
                            int share_state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                            if (-1 != share_state_cd)
                            {
                                int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_driver_shop_cost_fee_measure").ToString());

                                e.DisplayText = string.Format("{0} {1}",
                                    Lanlabex.Utility.KnUtil.parseFloat(e.CellValue.ToString()), 1 == measure_type ? "%" : "원");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // Each allow_* column tests one bit of share_config_flag: 1, 2, 4 and 8 in
                    // this order. For example, a flag of 5 shows 허용 for allow_always_show_order
                    // and allow_driver_pos_show and leaves the other two blank.
                    case "allow_always_show_order":
                        {
                            int flag = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_config_flag").ToString());
                            if (0 < (flag & 1))
                            {
                                e.DisplayText = "허용";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "allow_order_state_change":
                        {
                            int flag = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_config_flag").ToString());
                            if (0 < (flag & 2))
                            {
                                e.DisplayText = "허용";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "allow_driver_pos_show":
                        {
                            int flag = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_config_flag").ToString());
                            if (0 < (flag & 4))
                            {
                                e.DisplayText = "허용";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "allow_jasa_order_view":
                        {
                            int flag = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_config_flag").ToString());
                            if (0 < (flag & 8))
                            {
                                e.DisplayText = "허용";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // The penalty text appears only when share_recv_driver_penalty_lock_sec is
                    // positive. For example, a count of 3 with 60 seconds gives "3회시 60초 제한",
                    // while 0 seconds leaves the cell blank whatever the count.
                    case "share_recv_driver_reorder_penalty":
                        {
                            int penalty_count = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_driver_reorder_penalty_count").ToString());
                            int lock_sec = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_driver_penalty_lock_sec").ToString());

                            if (0 < lock_sec)
                            {
                                e.DisplayText = string.Format("{0}회시 {1}초 제한", penalty_count.ToString(), lock_sec.ToString());
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Paints rows whose company_id equals the selected company AntiqueWhite, so the rows owned
        /// by that company stand out. Other rows keep the default background, and group rows are
        /// skipped.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            if (true == gridView.IsGroupRow(e.RowHandle))
            {
                return;
            }

            // GetDataRow yields the underlying DataRow. The Contains check guards the company_id
            // lookup against a table built without that column.
            DataRow row = gridView.GetDataRow(e.RowHandle);

            if (null != row && row.Table.Columns.Contains("company_id"))
            {
                try
                {
                    if (Lanlabex.Utility.KnUtil.parseInt32(row["company_id"].ToString()) == m_obj_selected_company.company_id)
                    {
                        Color bgColor = System.Drawing.Color.AntiqueWhite;
                        e.Appearance.BackColor = (bgColor != Color.Empty) ? bgColor : Color.Transparent;
                    }
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// 컨트롤 활성화를 구한다.
        /// </summary>
        private void setFocusedRowChange()
        {
            // When no data row is focused, GetDataRow returns null and the buttons keep their
            // current state.
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (null != row)
            {
                // Rows owned by the selected company can be edited or deleted, and rows from other
                // companies can only be accepted or denied. The choice follows the focused row
                // alone, even when other rows are checked.
                if (Lanlabex.Utility.KnUtil.getDataRowInt32(row, "company_id") == m_obj_selected_company.company_id)
                {
                    ctr_btn_order_share_company_edit.Enabled = true;
                    ctr_btn_order_share_company_del.Enabled = true;
                    ctr_btn_order_share_accept.Enabled = false;
                    ctr_btn_order_share_deny.Enabled = false;
                }
                else
                {
                    ctr_btn_order_share_company_edit.Enabled = false;
                    ctr_btn_order_share_company_del.Enabled = false;
                    ctr_btn_order_share_accept.Enabled = true;
                    ctr_btn_order_share_deny.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 대리점 주문 공유설정 추가        
        /// </summary>    
        private void showDlgCompanyOrderShareAdd(List<ObjCompanyOrderShareSetup> objOrderShareInfoList)
        {
            // Only an OK result reloads the grid; cancelling leaves the rows and the checked
            // selection as they were.
            FormDlgCompanyOrderShareAdd dlg = new FormDlgCompanyOrderShareAdd(this, objOrderShareInfoList);

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                searchViewData();
            }
        }       

        /// <summary>
        /// Plus opens the company search. Delete calls selectCompany(0), which clears the editor
        /// and reloads the grid with no company selected.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab runs the same search as the Plus button, using the typed text as the
            // filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }
        /// <summary>
        /// Opens the company picker with the trimmed editor text as its starting filter. Only an OK
        /// result carrying a company with a positive company_id changes the selection.
        /// </summary>
        private void searchCompany()
        {
            string strFilter = "";
            strFilter = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect dlgPopup = new FormPopupCompanySelect(this, 1, 0,
                FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // The editor's Location is relative to panel_top, which sits at the client origin, so
            // PointToScreen on the form places the popup at the editor.
            Point location = PointToScreen(this.ctr_tbx_company_select.Location);

            dlgPopup.Location = location;

            dlgPopup.setFilterInfo(strFilter);

            if (DialogResult.OK == dlgPopup.ShowDialog())
            {
                if (null != dlgPopup.SelectedCompany
                    && 0 < dlgPopup.SelectedCompany.company_id)
                {
                    selectCompany(dlgPopup.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Single place where the chosen company changes. An id of 0 or below resets the object and
        /// the editor text; a positive id loads the company from the database and shows its name.
        /// Both paths reload the grid, so the rows always match m_obj_selected_company.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                searchViewData();
            }
            else
            {
                // 정보 로드 
                m_obj_selected_company.loadFromDB(_company_id);

                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

                searchViewData();
            }
        }

        /// <summary>
        /// Starts a new setting. One ObjCompanyOrderShareSetup, reset with initObj and given the
        /// selected company's id and name, is passed to the add dialog.
        /// </summary>
        private void ctr_btn_order_share_company_add_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 공유 설정할 대리점을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            List<ObjCompanyOrderShareSetup> objOrderShareInfoList = new List<ObjCompanyOrderShareSetup>();

            ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
            objSetup.initObj();
            objSetup.company_id = m_obj_selected_company.company_id;
            objSetup.company_name = m_obj_selected_company.company_name;

            objOrderShareInfoList.Add(objSetup);

            showDlgCompanyOrderShareAdd(objOrderShareInfoList);
        }

        /// <summary>
        /// Edits every checked row, or the focused row when none is checked. Each row is copied
        /// into its own ObjCompanyOrderShareSetup through setObj, and the whole list goes to one
        /// add dialog.
        /// </summary>
        private void ctr_btn_order_share_company_edit_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 공유 설정할 대리점을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            // A negative focused handle means no data row has focus, for example on an empty grid
            // or a group row.
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("먼저 수정할 공유설정을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            List<ObjCompanyOrderShareSetup> objOrderShareInfoList = new List<ObjCompanyOrderShareSetup>();

            if (0 < gridView.SelectedRowsCount)
            {
                List<int> selectedHandles = gridView.GetSelectedRows().ToList<int>();
                foreach (int nSelectedHandle in selectedHandles)
                {
                    if (-1 != nSelectedHandle)
                    {
                        ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                        objSetup.setObj(gridView.GetDataRow(nSelectedHandle));
                        objOrderShareInfoList.Add(objSetup);
                    }
                }
            }
            else if(0 <= gridView.FocusedRowHandle)
            {
                ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                objSetup.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));
                objOrderShareInfoList.Add(objSetup);
            }
            
            showDlgCompanyOrderShareAdd(objOrderShareInfoList);
        }

        /// <summary>
        /// Deletes each checked row, or the focused row when none is checked. It counts every row
        /// that delCompanyOrderShare reports as failed, shows one summary message, and reloads the
        /// grid either way.
        /// </summary>
        private void ctr_btn_order_share_company_del_Click(object sender, EventArgs e)
        {
            if (0 == gridView.SelectedRowsCount && 0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("먼저 삭제할 공유설정을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            int nFailCount = 0;

            if (0 < gridView.SelectedRowsCount)
            {
                List<int> selectedHandles = gridView.GetSelectedRows().ToList<int>();
                foreach (int nSelectedHandle in selectedHandles)
                {
                    if (-1 != nSelectedHandle)
                    {
                        if (false == delCompanyOrderShare(gridView.GetDataRow(nSelectedHandle)))
                        {
                            nFailCount++;
                        }
                    }
                }
            }
            else
            {
                if(false == delCompanyOrderShare(gridView.GetDataRow(gridView.FocusedRowHandle)))
                {
                    nFailCount++;
                }
            }

            if (0 < nFailCount)
            {
                KnDevexpressFunc.showMessage("삭제되지 않은 항목이 있습니다.\n실패 : " + nFailCount.ToString() + " 건", MessageBoxIcon.Warning);
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제를 완료하였습니다.", MessageBoxIcon.Asterisk);
            }

            searchViewData();
        }

        /// <summary>
        /// Passes state 1 to saveOrderShareRecvStateToDB for each checked row, or for the focused
        /// row when none is checked. Any non-empty ResultMessage counts as a failure. For example,
        /// three checked rows with one message returned show a failure count of 1; the grid then
        /// reloads.
        /// </summary>
        private void ctr_btn_order_share_accept_Click(object sender, EventArgs e)
        {
            if (0 == gridView.SelectedRowsCount && 0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("먼저 수락할 공유설정을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            int failCnt = 0;

            if (0 < gridView.SelectedRowsCount)
            {
                List<int> selectedHandles = gridView.GetSelectedRows().ToList<int>();
                foreach (int nSelectedHandle in selectedHandles)
                {
                    if (-1 != nSelectedHandle)
                    {
                        ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                        objSetup.setObj(gridView.GetDataRow(nSelectedHandle));

                        if(objSetup.saveOrderShareRecvStateToDB(objSetup.company_id, objSetup.share_company_id, 1).ResultMessage.Length > 0)
                        {
                            failCnt++;
                        }
                    }
                }
            }
            else
            {
                ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                objSetup.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

                if (objSetup.saveOrderShareRecvStateToDB(objSetup.company_id, objSetup.share_company_id, 1).ResultMessage.Length > 0)
                {
                    failCnt++;
                }
            }
            if(failCnt > 0)
            {
                KnDevexpressFunc.showMessage("수락되지 않은 항목이 있습니다.\n실패 : " + failCnt.ToString() + " 건", MessageBoxIcon.Warning);
            }
            else
            {
                KnDevexpressFunc.showMessage("수락을 완료하였습니다.", MessageBoxIcon.Asterisk);
            }

            searchViewData();
        }

        /// <summary>
        /// Same flow as accepting, except that it passes state 2 to saveOrderShareRecvStateToDB.
        /// </summary>
        private void ctr_btn_order_share_deny_Click(object sender, EventArgs e)
        {
            if (0 == gridView.SelectedRowsCount && 0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("먼저 거절할 공유설정을 선택해주십시오.", MessageBoxIcon.Warning);
                return;
            }

            int failCnt = 0;

            if (0 < gridView.SelectedRowsCount)
            {
                List<int> selectedHandles = gridView.GetSelectedRows().ToList<int>();
                foreach (int nSelectedHandle in selectedHandles)
                {
                    if (-1 != nSelectedHandle)
                    {
                        ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                        objSetup.setObj(gridView.GetDataRow(nSelectedHandle));

                        if (objSetup.saveOrderShareRecvStateToDB(objSetup.company_id, objSetup.share_company_id, 2).ResultMessage.Length > 0)
                        {
                            failCnt++;
                        }
                    }
                }
            }
            else
            {
                ObjCompanyOrderShareSetup objSetup = new ObjCompanyOrderShareSetup();
                objSetup.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

                if (objSetup.saveOrderShareRecvStateToDB(objSetup.company_id, objSetup.share_company_id, 2).ResultMessage.Length > 0)
                {
                    failCnt++;
                }
            }

            if (failCnt > 0)
            {
                KnDevexpressFunc.showMessage("거절되지 않은 항목이 있습니다.\n실패 : " + failCnt.ToString() + " 건", MessageBoxIcon.Warning);
            }
            else
            {
                KnDevexpressFunc.showMessage("거절을 완료하였습니다.", MessageBoxIcon.Asterisk);
            }

            searchViewData();
        }

        /// <summary>
        /// 대리점 공유요청 삭제        
        /// </summary>    
        private bool delCompanyOrderShare(DataRow _sel_row)
        {
            // Builds the setting from the row and calls deleteFromDB. A null result or a
            // ResultCode of 0 returns false, which the caller counts as a failed deletion; any
            // other ResultCode returns true.
            ObjCompanyOrderShareSetup selObj = new ObjCompanyOrderShareSetup();
            selObj.setObj(_sel_row);

            if (0 < selObj.company_id)
            {
                ObjProcedureResult ret = selObj.deleteFromDB();
                if (null != ret)
                {
                    if (ret.ResultCode == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps the button state tied to the focused row whenever focus moves.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            setFocusedRowChange();
        }

        private void ctr_btn_order_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Exports the grid to an xlsx file chosen by the user and then opens it. It returns
        /// silently when the login user lacks COMPANY_EXCEL_EXPORT. The export is data-aware, and
        /// CustomizeCell rewrites the fee, allow_* and penalty cells by the same rules the grid
        /// uses on screen.
        /// </summary>
        private void ExportToExcel()
        {
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            // Bit for each allow_* column, the same masks that gridView_CustomDrawCell tests.
            Dictionary<string, int> flagDic = new Dictionary<string, int>
            {
                {"allow_always_show_order", 1 },
                {"allow_order_state_change", 2 },
                {"allow_driver_pos_show", 4 },
                {"allow_jasa_order_view", 8 }
            };

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            System.Windows.Forms.DialogResult result = this.saveFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = this.saveFileDialog.FileName;
                // An OK result with an empty file name writes nothing.
                if (fileName != "")
                {
                    try
                    {
                        // Switching off AutoWidth lets the exported columns keep their own widths
                        // instead of being fitted to the page.
                        gridView.OptionsPrint.AutoWidth = false;   
                        XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                        options.ExportType = ExportType.DataAware;
                        options.CustomizeCell += delegate (CustomizeCellEventArgs args) {
                            // for all data area cells
                            if (args.AreaType != SheetAreaType.DataArea) return;
                            switch (args.ColumnFieldName)
                            {
                                case "share_send_fee":
                                case "share_recv_fee":
                                case "share_recv_shop_cost_fee":
                                case "share_recv_driver_shop_cost_fee":
                                case "share_recv_driver_fee":
                                    {
                                        // Percentage fees become text with "%" appended and are
                                        // aligned right. Other units stay numeric with the c0
                                        // currency format. For example, 10 with measure 1 becomes
                                        // "10%", and 3000 with measure 0 stays a number shown as
                                        // whole currency.
                                        object value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        // The unit field's name is the column name plus
                                        // "_measure", so every fee column listed above needs that
                                        // field in the data.
                                        int measure_type = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName + "_measure").ToString());

                                        if (1 == measure_type)
                                        {
                                            args.Value = value + "%";
                                            args.Formatting.FormatType = FormatType.Custom;
                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Right;
                                        }
                                        else
                                        {
                                            args.Value = value;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                        }
                                        // Handled = true makes the exporter write the Value and
                                        // formatting set here instead of its own.
                                        args.Handled = true;
                                    }                                    
                                    break;
                                case "allow_always_show_order":
                                case "allow_order_state_change":
                                case "allow_driver_pos_show":
                                case "allow_jasa_order_view":
                                    {
                                        int flag = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "share_config_flag").ToString());
                                        // flagDic supplies the column's bit; for example,
                                        // allow_driver_pos_show tests 4 and gives 허용 only when
                                        // that bit is set.
                                        args.Value = ((0 < (flag & flagDic[args.ColumnFieldName])) ? "허용" : "");
                                        args.Formatting.FormatType = FormatType.None;
                                        args.Handled = true;
                                    }
                                    break;
                                case "share_recv_driver_reorder_penalty":
                                    {
                                        int penalty_count = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "share_recv_driver_reorder_penalty_count").ToString());
                                        int lock_sec = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "share_recv_driver_penalty_lock_sec").ToString());

                                        // Same penalty rule as on screen: text only when the lock
                                        // seconds are positive, otherwise an empty cell.
                                        if (0 < lock_sec)
                                        {
                                            args.Value = string.Format("{0}회시 {1}초 제한", penalty_count.ToString(), lock_sec.ToString());
                                        }
                                        else
                                        {
                                            args.Value = "";
                                        }
                                        args.Formatting.FormatType = FormatType.None;
                                        args.Handled = true;
                                    }
                                    break;
                                default:                                    
                                    break;
                            }
                        };
                        // The CustomizeCell handler is attached before the export runs.
                        // Process.Start then opens the saved file with the program the system
                        // associates with .xlsx, and a failure in either step is shown as an error
                        // message.
                        gridView.ExportToXlsx(@fileName, options);
                        Process.Start(@fileName);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
