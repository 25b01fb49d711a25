/*
 * Shows one shop's orders for the day in a DevExpress grid and reports double-clicks back to the
 * owner through a callback. The constructor builds the column set once. loadObjList runs a stored
 * procedure for a shop id, sorts the result by order_id descending and binds it through
 * setGridViewDataSource. It skips the query when the same nonzero shop id was the last one loaded,
 * which it tracks in m_load_shop_id. At paint time the grid handlers format cells:
 * CustomColumnDisplayText handles phone, money and time text, CustomDrawCell adds state-based
 * icons, counters and blanks, and RowStyle colours rows by state. A user close is cancelled so the
 * form and its loaded rows can be shown again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.FormPopup {
    public class FormPopupOrderHistoryToday : FormPopupBase {

        /// <summary>
        /// Kinds of event passed to the callback: DOUBLE_CLICK_ROW carries an order id, and the two
        /// ribbon kinds carry the text of the cust_req_msg_0 or cust_req_msg_1 cell.
        /// </summary>
        public enum CALLBACK_TYPE {
            DOUBLE_CLICK_ROW = 0,
            CLICK_RIBBON_LEFT_TEXT,
            CLICK_RIBBON_RIGHT_TEXT,
        };
        /// <summary>
        /// _data is the row's order_id for DOUBLE_CLICK_ROW and 0 for the ribbon kinds; _text is
        /// the cell text for the ribbon kinds and an empty string for row double-clicks.
        /// </summary>
        public delegate void MyCallbackFunc(CALLBACK_TYPE _type, long _data, String _text);

        /// <summary>
        /// While this is null, DoRowDoubleClick returns without doing anything, so double-clicks
        /// have no effect.
        /// </summary>
        private MyCallbackFunc m_my_callback = null;

        /// <summary>
        /// Shop id of the last load. 0 means nothing is cached, so the next nonzero id always
        /// queries the database.
        /// </summary>
        private int m_load_shop_id = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.PopupMenu popupMenu;

        //========================================
        // constructor, destructor
        //========================================
        public FormPopupOrderHistoryToday(MyCallbackFunc _callback)
            : base() {

            // This must run before the init calls, because initView reads gridControl.MainView and
            // adds columns to gridView, and both are created here.
            InitializeComponent();

            this.initLocalVariable();
            this.initPopupMenu();

            this.initView();

            this.initControlAuthority();

            // The callback is stored only after the view is built; until then DoRowDoubleClick
            // would return at its null check.
            m_my_callback = _callback;
        }

        /// <summary>
        /// popupMenu is created with the components container, so disposing the container also
        /// disposes the menu. The grid sits in Controls and is handled by the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs keep the grid, view and menu from applying property changes
        /// one at a time while they are wired together. The view's paint, sort and click events are
        /// hooked to the handlers below.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(742, 149);
            this.gridControl.TabIndex = 5;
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
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // FormPopupOrderHistoryToday
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(742, 149);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupOrderHistoryToday";
            this.Text = "FormPopupOrderHistoryToday";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderTabCustomerHistory_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FormSubOrderTabCustomerHistory_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        //=====================
        // event func
        //=====================
        private void FormSubOrderTabCustomerHistory_FormClosing(object sender, FormClosingEventArgs e) {
            // Only closes started by the user are intercepted; closes for any other reason go
            // ahead normally.
            if (CloseReason.UserClosing == e.CloseReason) {
                try {
                    if (IsHandleCreated) {
                        // Cancelling keeps the form and its loaded rows alive, so the owner can
                        // show it again without a new query. This happens only once the window
                        // handle exists.
                        e.Cancel = true;
                    }
                }
                catch (Exception ex) {
                    // Falls back to a fixed text when the exception message is empty, so a log
                    // line is always written.
                    KnLog.writeLog((ex.Message != null && 0 < ex.Message.Length ? ex.Message : "FormDlgOrder_SubTabOrderHistoryToday_FormClosing - error"));
                }
            }
        }

        private void FormSubOrderTabCustomerHistory_VisibleChanged(object sender, EventArgs e) {

        }

        public void initLocalVariable() {

        }

        public void initToolbarControl() {
        }

        public void initView() {
            // MainView was set to gridView in InitializeComponent, so view and gridView are the
            // same object here.
            GridView view = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(view, Font);

            view.OptionsView.EnableAppearanceOddRow = false;

            if (null != view) {
                // Clearing first means a repeated call to initView rebuilds the column set instead
                // of appending duplicate columns.
                KnDevexpressFunc.gridviewColumnClearAll(view);

                // Each column binds by field name to the table schema, and that same name is the
                // key the display and draw handlers switch on. display_index has no data of its
                // own; CustomDrawCell fills it.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "순번",        "display_index",                    60, true, HorzAlignment.Far, true, false );
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 번호",     "order_num",                        80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 구분",     "order_type_cd",                    80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 연계",     "order_flag",                       80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 상태",     "state_cd",                         60, true, HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "접수대리점",  "company_name",                     120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호",    "caller_id",                        120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점",      "shop_name",                        100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명",    "dpt_locate_name",                  80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지주소",  "dpt_locate_address",               200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명",    "arv_locate_name",                  80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지주소",  "arv_locate_address",               200, true, HorzAlignment.Near, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명",    "reg_user_login_id",                100, true, HorzAlignment.Near, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금",    "shop_cost",                        80, true, HorzAlignment.Far, true, false );
                KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세",      "shop_cost_tax_amount",             80, true, HorzAlignment.Far, true, false );
                KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지원",    "shop_cost_company_support_amount", 80, true, HorzAlignment.Far, true, false );
                // The fast-delivery column is added only when bit 5 (value 32) of the extend flag
                // is set, or when the login company is level 0. For example, a flag of 0x21 gives
                // 0x21 & 0x20 = 32, so the column is added; a flag of 0x1F gives 0, so it is not.
                // Without the column, the shop_cost_fast_amount draw case never runs.
                if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & (1<<5)) ||
                    AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
                    KnDevexpressFunc.gridviewColumnAdd(gridView, "긴급배송",    "shop_cost_fast_amount",            80, true, HorzAlignment.Far, true, false);
                }
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료",    "driver_order_fee",                 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "상품금액",    "customer_cost",                    80, true, HorzAlignment.Far, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제방법",    "customer_pay_type_cd",             80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제결과",    "customer_pay_step",                80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "승인번호",    "customer_pay_step_memo",           200, true, HorzAlignment.Near, true, false);

                // Each caption comes from the state string for the number in the field name; for
                // example, date_5 is captioned with the string for state 5. CustomDrawCell relies
                // on this pairing to blank times for states the order has not reached.
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(2),      "date_2",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(4),      "date_4",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(5),      "date_5",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(6),      "date_6",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(7),      "date_7",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(8),      "date_8",      50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(9),      "date_9",      50, true, HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "취소자명",    "cancel_user_login_id",             100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유",    "cancel_reason",                    200, true, HorzAlignment.Near, true, false);

                // Removing any column sort leaves rows in the order of the bound table's default
                // view, which loadObjList sets to order_id descending.
                view.ClearSorting();
            }
        }

        private void initControlAuthority() {
        }

        private void initPopupMenu() {
        }

        /// <summary>
        /// Returns the bound table. When none is bound yet, it creates one with the order schema
        /// and binds it, so callers such as resetLoadObject can always call Clear. Any data source
        /// that is set must be a DataTable, or the cast throws.
        /// </summary>
        public DataTable getGridViewDataSource() {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt) {
                dt = new DataTable();
                if (null != dt) {
                    ObjOrder.makeTableSchema(ref dt);

                    gridControl.DataSource = dt;

                    // Making every column writable and nullable means later cell assignments, and
                    // rows with missing fields, do not raise read-only or null-constraint
                    // exceptions.
                    foreach (DataColumn dc in dt.Columns) {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        public void setGridViewDataSource(DataTable _dt) {
            // The schema call runs on the caller's table before binding. Because it takes the
            // table by ref, the table bound and relaxed afterwards is whatever reference _dt holds
            // after the call.
            ObjOrder.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            // Same relaxation as in getGridViewDataSource, applied to every column of the newly
            // bound table.
            foreach (DataColumn dc in _dt.Columns) {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Forgets the cached shop id so the next loadObjList with any nonzero id queries again.
        /// The bound table is emptied in place rather than replaced.
        /// </summary>
        public void resetLoadObject() {
            this.m_load_shop_id = 0;

            getGridViewDataSource().Clear();
        }

        public void loadObjList(int _shop_id) {

            // 이전 조회한 경우면, 다시 조회하지 않는다. [내역 변화가 없을 것이기 때문이다.]
            if (m_load_shop_id == _shop_id && 0 != _shop_id) {
                return;
            }

            // Old rows are cleared before the zero-id return, so passing 0 leaves an empty grid.
            getGridViewDataSource().Clear();

            // 가망 고객 등록후 바로 조회하면, customer_history 데이터가 없다.
            if (0 == _shop_id) {
                // Storing 0 keeps the cache empty, so any later nonzero id goes to the database.
                m_load_shop_id = _shop_id;
                return;        
            }

            // The wait cursor stays until the query finishes and the id is recorded below.
            this.Cursor = Cursors.WaitCursor;

            // The using block disposes the connection whether or not the query returns a table.
            using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection()) {
                // If opening fails, no query runs, but the grid is already cleared and
                // m_load_shop_id is still set below. A repeat call with the same id then returns
                // early until resetLoadObject or a different id.
                if (dbCon.openDB()) {
                    // These parameter names must match the ccp_Order_CustomerHistoryToday
                    // procedure's parameters.
                    dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    dbCon.addParameter("@_shop_id",   _shop_id);

                    DataTable resultTable = dbCon.execDatatableProcedure("ccp_Order_CustomerHistoryToday");
                    if (null != resultTable) {
                        // A grid bound to a DataTable shows rows through its DefaultView, so with
                        // initView's ClearSorting the newest order_id is listed first.
                        resultTable.DefaultView.Sort = "order_id desc";

                        // Binds the new result table; the previously bound table was already
                        // emptied above.
                        setGridViewDataSource(resultTable);
                    }
                }
            }

            m_load_shop_id = _shop_id;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A repaint re-runs the draw handlers, so values computed at paint time, such as
        /// elapsed_time from DateTime.Now, are refreshed. Failures are passed to
        /// AppCore.detectException instead of propagating.
        /// </summary>
        public void redrawObjList() {
            try {
                gridControl.Refresh();
            }
            catch (Exception ex) {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
            // Negative handles are non-data rows, which have no DataRow to read state_cd from.
            if (0 <= e.RowHandle) {
                // The direct cast requires state_cd to be stored as Int32. A DBNull or another
                // numeric type throws here, and this handler has no try block.
                int order_state_cd = (int)gridView.GetDataRow(e.RowHandle)["state_cd"];

                Color stateColor = ObjOrder.getStateColor(order_state_cd, true);
                // getStateColor returns Color.Empty to mean the row keeps the view's default
                // background.
                if (Color.Empty != stateColor) {
                    e.Appearance.BackColor = stateColor;
                }
            }
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
            // Sorting by the order number column compares the numeric order_id of each row instead
            // of the displayed text. For example, ids 9 and 10 sort as 9 then 10, whereas a string
            // compare would put "10" first. All other columns use the default sort.
            if (e.Column.FieldName == "order_num") {
                long data1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "order_id"));
                long data2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "order_id"));

                e.Result = Comparer.Default.Compare(data1, data2);
                e.Handled = true;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Skips non-data rows, and events raised by a view of another type than gridView.
            if (0 > e.ListSourceRowIndex || gridView.GetType() != sender.GetType()) {
                return;
            }

            try {
                String strFldName = e.Column.FieldName;

                switch (strFldName) {
                    case "caller_id":
                    case "arv_person_tel_num":
                        if (null != e.Value) {
                            // Phone numbers are reformatted from their raw string for display
                            // only; the underlying value is unchanged.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;
                    case "shop_cost":
                    case "shop_order_fee":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        if (null != e.Value) {
                            // Money fields are parsed as Int32 and then formatted, so each
                            // displayed amount is the integer value of the cell text.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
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
                        if (null != e.Value) {
                            // A value whose text is shorter than 8 characters, such as DBNull with
                            // its empty ToString, shows "-". Otherwise the value must be a
                            // DateTime, and a time of 14:05:30 shows as "14:05". Any other type
                            // makes the cast throw; the error is logged and the default text
                            // stays.
                            DateTime theTime = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == theTime) ? "-" : theTime.ToString("HH:mm");
                        }
                        break;

                    case "shop_request_time":
                        if (null != e.Value) {
                            // A request time of 0 shows a fixed label; any other value is shown as
                            // stored.
                            e.DisplayText = (0 == KnUtil.parseInt32(e.Value.ToString()) ? "즉시" : e.Value.ToString());
                        }
                        break;
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (0 > e.RowHandle || gridView.GetType() != sender.GetType()) {
                return;
            }

            try {
                String strFldName = e.Column.FieldName;

                switch (strFldName) {
                    case "display_index":
                        // Rows are numbered down from RowCount. With 5 rows, handle 0 shows 5 and
                        // handle 4 shows 1, so the first row after the descending sort gets the
                        // highest number. Only the text is replaced, so the default drawing still
                        // paints the cell.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        break;

                    // The cell paints the icon, if there is one, 2 px from the left and vertically
                    // centred, then the text from 4 px plus the icon width. For a cell at X=100
                    // with a 16 px icon, the icon sits at 102 and the text starts at 120. Handled
                    // stops the default paint from drawing over it.
                    case "order_type_cd": {
                            int order_type_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            String strText = ObjOrder.getOrderTypeString(order_type_cd);

                            Bitmap img = ObjOrder.getOrderTypeImage(order_type_cd);
                            int imageSizeX = 4;
                            if (null != img) {
                                imageSizeX += img.Width;

                                System.Drawing.Point st = new System.Drawing.Point();
                                st.X = e.Bounds.Location.X + 2;
                                st.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                                e.Graphics.DrawImage(img, st.X, st.Y, img.Width, img.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSizeX, e.Bounds.Y, e.Bounds.Width - imageSizeX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, rt);
                            e.Handled = true;

                            break;
                        }
                    // Same icon-then-text layout as order_type_cd, using the order flag's string
                    // and image.
                    case "order_flag": {
                            int order_flag = KnUtil.parseInt32(e.CellValue.ToString());
                            String strText = ObjOrder.getOrderFlagString(order_flag);

                            Bitmap img = ObjOrder.getOrderFlagImage(order_flag);
                            int imageSizeX = 4;
                            if (null != img) {
                                imageSizeX += img.Width;

                                System.Drawing.Point st = new System.Drawing.Point();
                                st.X = e.Bounds.Location.X + 2;
                                st.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                                e.Graphics.DrawImage(img, st.X, st.Y, img.Width, img.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSizeX, e.Bounds.Y, e.Bounds.Width - imageSizeX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, rt);
                            e.Handled = true;

                            break;
                        }
                    // The custom paint applies only when the REQUEST_FAST bit is set in
                    // extra_flag; otherwise the cell draws normally. The image variant passed true
                    // is chosen only for state 6 with a cost above 0. The image sits 1 px in, and
                    // the money text starts at image width + 2.
                    case "shop_cost_fast_amount":
                        int extra_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                        if (0 < (extra_flag & (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_FAST)) {
                            int orderStateCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            int cost = KnUtil.parseInt32(e.CellValue.ToString());
                            int imageSizeX = 0;
                            Bitmap cImage = null;
                            if (6 == orderStateCd && 0 < cost) {
                                cImage = ObjOrder.getExtraFlagFastSuccessImage(true);
                            }
                            else {
                                cImage = ObjOrder.getExtraFlagFastSuccessImage(false);
                            }

                            if (null != cImage) {
                                imageSizeX += cImage.Width + 2;

                                System.Drawing.Point st = new System.Drawing.Point();
                                st.X = e.Bounds.Location.X + 1;
                                st.Y = e.Bounds.Location.Y + (e.Bounds.Height - cImage.Height) / 2;

                                e.Graphics.DrawImage(cImage, st.X, st.Y, cImage.Width, cImage.Height);
                            }

                            Color cColor = Color.Black;

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSizeX, e.Bounds.Y, e.Bounds.Width - imageSizeX, e.Bounds.Height);
                            e.Appearance.ForeColor = cColor;
                            e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(cost), rt);
                            e.Handled = true;
                        }
                        break;
                    case "elapsed_time":
                        // Only states 1 to 5 get an elapsed-time string, measured from date_2 to
                        // DateTime.Now and coloured by the colour that getOrderElapsedString
                        // returns. The blink output is not used. Every other state shows "-".
                        int orderState = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                        DateTime orderDate = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                        int requestType = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());

                        if (1 == orderState ||
                            2 == orderState ||
                            3 == orderState ||
                            4 == orderState ||
                            5 == orderState) {

                            Color bkColor = Color.Black;
                            int blink = 0;
                            String elapsedString = ObjOrder.getOrderElapsedString(orderDate, requestType, DateTime.Now, ref bkColor, ref blink);

                            e.Appearance.ForeColor = bkColor;
                            e.Appearance.DrawString(e.Cache, elapsedString, e.Bounds);
                        }
                        else {
                            e.DisplayText = "-";
                        }
                        break;

                    case "customer_pay_type_cd":
                        // When the row has a pay type, the text combines the original and current
                        // pay type codes; otherwise the cell's own value picks a plain pay type
                        // string.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd")) {
                            int payTypeCdOriginal = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int payTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(payTypeCdOriginal, payTypeCd);
                        }
                        else {
                            e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                        }
                        break;
                    case "customer_pay_step":
                        // Payment progress is shown only for pay type 1. Step 2, 1 and 0 get the
                        // full, partial and waiting labels, any other step is blank, and other pay
                        // types show blank.
                        if (null == gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd")) {
                            break;
                        }
                        else {
                            int payTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            if (1 == payTypeCd) {
                                if (null != e.CellValue) {
                                    int payStep = KnUtil.parseInt32(e.CellValue.ToString());
                                    if (2 == payStep) {
                                        e.DisplayText = "전체완료";
                                    }
                                    else if (1 == payStep) {
                                        e.DisplayText = "부분완료";
                                    }
                                    else if (0 == payStep) {
                                        e.DisplayText = "결제대기";
                                    }
                                    else {
                                        e.DisplayText = "";
                                    }
                                }
                            }
                            else {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "customer_pay_step_memo":
                        // A null memo shows an empty string instead of the default text.
                        if (null != e.CellValue) {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        else {
                            e.DisplayText = "";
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
                        if (null == gridView.GetRowCellValue(e.RowHandle, "state_cd")) {
                            break;
                        }
                        else {
                            int orderStateCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());

                            // The suffix after "date_" (5 characters) is the state number the
                            // column stands for. For a row in state 4, date_2 and date_4 keep
                            // their time, while date_5 to date_9 show "-".
                            if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) <= orderStateCd) {

                            }
                            else {
                                e.DisplayText = "-";
                            }
                        }

                        break;
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        // The cancel columns keep their text only for state 7 or when state_cd is
                        // null; for example, a row in state 6 shows them blank.
                        if (null == gridView.GetRowCellValue(e.RowHandle, "state_cd") ||
                            7 == KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString())) {

                        }
                        else {
                            e.DisplayText = "";
                        }
                        break;
                    case "state_cd": {
                            // The cast requires an Int32 state value; any other type throws, and
                            // the error is logged by the catch below.
                            int order_state_cd = (int)e.CellValue;
                            String strText = ObjOrder.getStateString(order_state_cd);

                            Bitmap img = ObjOrder.getStateImage(order_state_cd);
                            // Same icon-then-text layout as order_type_cd, using the state string
                            // and image.
                            int imageSizeX = 4;
                            if (null != img) {
                                imageSizeX += img.Width;

                                System.Drawing.Point st = new System.Drawing.Point();
                                st.X = e.Bounds.Location.X + 2;
                                st.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                                e.Graphics.DrawImage(img, st.X, st.Y, img.Width, img.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSizeX, e.Bounds.Y, e.Bounds.Width - imageSizeX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, rt);
                            e.Handled = true;

                            break;
                        }
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e) {
            // Acts only when a data row is focused. The hit test uses the current mouse position
            // converted into grid coordinates, so the clicked column can be identified.
            if (0 <= gridView.FocusedRowHandle) {
                GridView view = (GridView)sender;
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                DoRowDoubleClick(view, pt);
            }
        }

        private void DoRowDoubleClick(GridView view, Point pt) {
            if (null == m_my_callback) {
                return;
            }

            // The row handle comes from the hit test rather than the focused row, so the callback
            // uses the row under the pointer.
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell) {
                // The two request-message columns send their cell text with data 0; a double-click
                // anywhere else in a row sends that row's order_id.
                if (null != info.Column && info.Column.FieldName.Equals("cust_req_msg_0")) {
                    m_my_callback.Invoke(CALLBACK_TYPE.CLICK_RIBBON_LEFT_TEXT, 0, gridView.GetDataRow(info.RowHandle)["cust_req_msg_0"].ToString());
                }
                else if (null != info.Column && info.Column.FieldName.Equals("cust_req_msg_1")) {
                    m_my_callback.Invoke(CALLBACK_TYPE.CLICK_RIBBON_RIGHT_TEXT, 0, gridView.GetDataRow(info.RowHandle)["cust_req_msg_1"].ToString());
                }
                else {
                    long order_id = KnUtil.parseInt64(gridView.GetDataRow(info.RowHandle)["order_id"].ToString());
                    m_my_callback.Invoke(CALLBACK_TYPE.DOUBLE_CLICK_ROW, order_id, "");
                }
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e) {
            // A right-click on a data row opens the menu at the form's screen point, offset by the
            // grid's Left and Top. Since the grid fills the form from (0,0), those offsets are 0
            // with the current layout.
            if (MouseButtons.Right == e.Button && 0 <= e.RowHandle) {
                Point pt = this.PointToScreen(e.Location);
                pt.X += gridControl.Left;
                pt.Y += gridControl.Top;

                popupMenu.ShowPopup(pt);
            }
        }

        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e) {

            // Menu items are told apart by Name, and nothing happens when no data row is focused.
            if (0 > gridView.FocusedRowHandle) {
                return;
            }

            if (e.Item.Name.Equals("popup_btn_point_add")) {

            }
            else if (e.Item.Name.Equals("popup_btn_point_history")) {

            }
        }
    }
}
