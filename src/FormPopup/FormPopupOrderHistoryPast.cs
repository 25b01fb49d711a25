/*
 * Shows a grid of one shop's past orders in a popup and reports row double-clicks to its owner
 * through a callback. The owner calls loadObjList with a shop id, which runs a stored procedure,
 * normalizes the returned table through setGridViewDataSource and binds it, while m_load_shop_id
 * prevents a repeated query for the same shop. After initView defines the columns, the grid's
 * event handlers shape what is shown: CustomColumnDisplayText and CustomDrawCell turn codes,
 * amounts and times into text and icons, and CustomColumnSort orders the order number column by
 * numeric order id. Close attempts made by the user are cancelled once the window handle exists,
 * so the same instance stays open.
 */
namespace TelsaVan.CompanyUserPc.FormPopup {
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Lanlabex.Utility;
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.FormPopup;
    using TelsaVan.CompanyUserPc.Model;
    using TelsaVan.CompanyUserPc.Object;
    using Callalio.PcLibrary;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormPopupOrderHistoryPast : FormPopupBase {
        /// <summary>
        /// Receives row double-click events. It is assigned after all init steps in the constructor
        /// and checked for null before each call.
        /// </summary>
        private FormPopupOrderHistoryPast.MyCallbackFunc m_my_callback;
        /// <summary>
        /// Shop id whose orders are currently bound, with 0 meaning none. loadObjList compares
        /// against it to skip a reload, and resetLoadObject sets it back to 0 so that the next load
        /// always queries.
        /// </summary>
        private int m_load_shop_id;
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private PopupMenu popupMenu;

        /// <summary>
        /// Order matters: InitializeComponent creates gridControl and gridView, which initView
        /// reads, so it must run first. The callback is stored last, and null is accepted because
        /// DoRowDoubleClick checks it before invoking.
        /// </summary>
        public FormPopupOrderHistoryPast(FormPopupOrderHistoryPast.MyCallbackFunc _callback) {
            this.InitializeComponent();
            this.initLocalVariable();
            this.initPopupMenu();
            this.initView();
            this.initControlAuthority();
            this.m_my_callback = _callback;
        }

        private void FormPopupOrderHistoryPast_FormClosing(object sender, FormClosingEventArgs e) {
            // Only closes started by the user are intercepted; other close reasons pass through
            // unchanged.
            if (CloseReason.UserClosing == e.CloseReason) {
                try {
                    if (base.IsHandleCreated) {
                        // Cancelling keeps the form open with its bound rows instead of closing
                        // it.
                        e.Cancel = true;
                    }
                }
                catch (Exception exception) {
                    // Logs the exception message, or a fixed text when the message is empty.
                    KnLog.writeLog((exception.Message == null) || (exception.Message.Length == 0) ? "FormDlgOrder_SubTabOrderHistoryPast_FormClosing - error" : exception.Message);
                }
            }
        }

        private void FormPopupOrderHistoryPast_VisibleChanged(object sender, EventArgs e) {
        }

        public void initLocalVariable() {
        }

        public void initToolbarControl() {
        }

        public void initView() {
            // The main view is the same object as the gridView field, as set in
            // InitializeComponent, and the shared style helper is applied to it first. With
            // odd-row appearance off, rows show either the default background or the state colour
            // from gridView_RowStyle.
            GridView gridViewDefault = (GridView) this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewDefault, this.Font);
            gridViewDefault.OptionsView.EnableAppearanceOddRow = false;
            if (gridViewDefault != null) {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewDefault);
                // Columns are added with the field names of the row table. display_index has no
                // stored value and is filled in by gridView_CustomDrawCell as a descending row
                // number.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 60, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "업무일자", "order_biz_date", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 번호", "order_num", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 구분", "order_type_cd", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 연계", "order_flag", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 상태", "state_cd", 60, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "접수대리점", "company_name", 120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "전화번호", "caller_id", 120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점", "shop_name", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지명", "dpt_locate_name", 80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지주소", "dpt_locate_address", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지명", "arv_locate_name", 80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지주소", "arv_locate_address", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록자명", "reg_user_login_id", 100, true, HorzAlignment.Near, true, false);
                // The amount columns are formatted through formatMoney in
                // gridView_CustomColumnDisplayText. shop_cost has already been converted to an
                // integer in setGridViewDataSource.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far, true, false);
                // The fast-delivery amount column is added only when bit 0x20 is set in the
                // logged-in company's my_level_1_company_config_extend_flag, or when that company
                // is level 0. Masking with 0x20 leaves either 0 or 0x20, so the comparison holds
                // exactly when the bit is set: flag 0x25 gives 0x20 and the column appears, while
                // flag 0x05 gives 0 and it does not.
                if ((0x20L <= (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 0x20L)) || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
                    KnDevexpressFunc.gridviewColumnAdd(this.gridView, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far, true, false);
                }
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "상품금액", "customer_cost", 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제결과", "customer_pay_step", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "승인번호", "customer_pay_step_memo", 200, true, HorzAlignment.Near, true, false);
                // Captions for date_2 to date_9 (date_3 is skipped) come from getStateString with
                // the same number as the column suffix. gridView_CustomDrawCell relies on that
                // match to hide times for states the order has not reached.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(2), "date_2", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(4), "date_4", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(5), "date_5", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(6), "date_6", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(7), "date_7", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(8), "date_8", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(9), "date_9", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소자명", "cancel_user_login_id", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소사유", "cancel_reason", 200, true, HorzAlignment.Near, true, false);
                // Earlier sorting is dropped. order_num is then sorted descending through
                // gridView_CustomColumnSort, which compares numeric order_id values instead of the
                // displayed number.
                this.gridView.ClearSorting();
                if (this.gridView.Columns["order_num"] != null) {
                    this.gridView.Columns["order_num"].SortMode = ColumnSortMode.Custom;
                    this.gridView.Columns["order_num"].SortOrder = ColumnSortOrder.Descending;
                }
            }
        }

        private void initControlAuthority() {
        }

        private void initPopupMenu() {
        }

        public DataTable getGridViewDataSource() {
            // The cast assumes the grid is bound only to a DataTable, as both setters here do. On
            // first use nothing is bound yet, so an empty table with the order schema is created
            // and bound. This lets resetLoadObject and loadObjList call Clear before any load.
            DataTable dataSource = (DataTable) this.gridControl.DataSource;
            if (dataSource == null) {
                dataSource = new DataTable();
                if (dataSource != null) {
                    ObjOrder.makeTableSchema(ref dataSource);
                    this.gridControl.DataSource = dataSource;
                    // Columns are opened for writing and for nulls, so later edits or added rows
                    // are not rejected by the schema.
                    foreach (DataColumn column in dataSource.Columns) {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return dataSource;
        }

        public void setGridViewDataSource(DataTable _dt) {
            // The incoming table passes through ObjOrder.makeTableSchema before its rows are read,
            // the same step getGridViewDataSource uses for a new table, so both sources share one
            // schema.
            ObjOrder.makeTableSchema(ref _dt);
            foreach (DataRow row in _dt.Rows) {
                // shop_cost is rewritten as a whole number parsed with KnUtil.parseInt32, and a
                // null cell counts as 0. A text value such as "3500" is stored back as the integer
                // 3500 before binding.
                int num = (row["shop_cost"] != null) ? KnUtil.parseInt32(row["shop_cost"].ToString()) : 0;
                if (row["shop_cost_tax_amount"] != null) {
                    KnUtil.parseInt32(row["shop_cost_tax_amount"].ToString());
                }
                row["shop_cost"] = num;
            }
            // Binding happens after the rewrite, so the grid never receives the raw shop_cost
            // values.
            this.gridControl.DataSource = _dt;
            foreach (DataColumn column in _dt.Columns) {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        public void resetLoadObject() {
            // Clearing the remembered id forces the next loadObjList call to query, even for the
            // same shop.
            this.m_load_shop_id = 0;
            this.getGridViewDataSource().Clear();
        }

        public void loadObjList(int _shop_id) {
            // A reload happens when the shop changes or when 0 is passed. The same nonzero id
            // twice in a row returns without touching the grid: 12 then 12 queries once, while 12
            // then 0 then 12 queries twice. Passing 0 only clears the rows.
            if ((this.m_load_shop_id != _shop_id) || (_shop_id == 0)) {
                this.getGridViewDataSource().Clear();
                if (_shop_id == 0) {
                    this.m_load_shop_id = _shop_id;
                } else {
                    // The wait cursor covers the database round trip and is restored after the
                    // using block.
                    this.Cursor = Cursors.WaitCursor;
                    // The connection is disposed when the block ends. If openDB fails or the
                    // procedure returns null, the grid stays empty after the Clear above.
                    using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection()) {
                        if (connection.openDB()) {
                            // The procedure ccp_Order_CustomerHistoryPast receives the logged-in
                            // user's key as @_login_key and the shop id as @_shop_id.
                            connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            connection.addParameter("@_shop_id", _shop_id);
                            DataTable table = connection.execDatatableProcedure("ccp_Order_CustomerHistoryPast");
                            if (table != null) {
                                this.setGridViewDataSource(table);
                            }
                        }
                    }
                    // The id is recorded even when no table came back. A repeat call for that shop
                    // therefore does not query again until resetLoadObject runs or another shop id
                    // is loaded.
                    this.m_load_shop_id = _shop_id;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        public void redrawObjList() {
            try {
                // Refresh repaints the grid, so the display-text and custom-draw handlers run
                // again on the current rows. Any failure is passed to AppCore.detectException
                // instead of propagating.
                this.gridControl.Refresh();
            }
            catch (Exception exception) {
                AppCore.detectException(exception.Message, false, false);
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
            // Negative handles have no data row, so only data rows are coloured. The cast needs
            // state_cd to hold a boxed int. When getStateColor returns Color.Empty, the default
            // background stays.
            if (e.RowHandle >= 0) {
                Color empty = ObjOrder.getStateColor((int) this.gridView.GetDataRow(e.RowHandle)["state_cd"], true);
                if (empty != Color.Empty) {
                    e.Appearance.BackColor = empty;
                }
            }
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
            // Only order_num is handled here, and other columns keep the default sort. Rows are
            // compared by order_id parsed as long, so ids "99" and "105" compare as 99 < 105
            // rather than by text, and with the descending order set in initView the larger id
            // comes first.
            if (e.Column.FieldName == "order_num") {
                long num = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView) e.RowObject1).Row, "order_id"));
                long num2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView) e.RowObject2).Row, "order_id"));
                e.Result = Comparer.Default.Compare(num, num2);
                e.Handled = true;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            string fieldName;
            // A negative ListSourceRowIndex has no source row. The exact type check formats only
            // for a plain GridView instance, not for derived views. An exception while formatting
            // is logged, and the cell keeps its default text.
            if ((e.ListSourceRowIndex >= 0) && (sender.GetType() == typeof(GridView))) {
                try {
                    fieldName = e.Column.FieldName;
                    switch (fieldName) {
                        // Phone numbers are shown through KnUtil.formatTelNumber.
                        case "caller_id":
                        case "arv_person_tel_num": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                            }
                            return;
                        }
                        // Each amount case parses the value with parseInt32 and shows it through
                        // formatMoney, so a stored 3500 appears in the money format rather than as
                        // raw digits.
                        case "shop_cost": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "shop_order_fee": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "shop_cost_tax_amount": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "shop_cost_company_support_amount": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "driver_order_fee": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "customer_cost": {
                            if (e.Value != null) {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            return;
                        }
                        case "date_0":
                        case "date_1":
                        case "date_2":
                        case "date_3":
                        case "date_4":
                        case "date_5":
                        case "date_6":
                        case "date_7":
                        case "date_8":
                        case "date_9": {
                            if (e.Value != null) {
                                // A value whose text has at least 8 characters is cast to DateTime
                                // and shown as hours and minutes, such as 14:05. Shorter text,
                                // such as an empty value, is shown as "-". A long value that is
                                // not a DateTime makes the cast throw, which lands in the catch
                                // and leaves the default text.
                                DateTime time = ((e.Value != null) && (8 <= e.Value.ToString().Length)) ? ((DateTime) e.Value) : DateTime.MinValue;
                                e.DisplayText = (DateTime.MinValue == time) ? "-" : time.ToString("HH:mm");
                            }
                            return;
                        }
                        case "shop_request_time": {
                            if (e.Value != null) {
                                // A request time that parses to 0 is shown as 즉시 instead of the
                                // number.
                                e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0) ? "즉시" : e.Value.ToString();
                            }
                            return;
                        }
                    }
                }
                catch (Exception exception) {
                    KnLog.writeLog(exception.Message);
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Uses the same row and type guards as the display-text handler. Where e.Handled is
            // set, the handler paints the cell itself and the grid skips its own drawing. Cases
            // that only change DisplayText let the grid draw that text. Exceptions are logged.
            if ((e.RowHandle >= 0) && (sender.GetType() == typeof(GridView))) {
                try {
                    string fieldName = e.Column.FieldName;
                    switch (fieldName) {
                        case "display_index": {
                            // Rows are numbered from the bottom: with 5 rows, handle 0 shows 5 and
                            // handle 4 shows 1.
                            e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                            return;
                        }
                        // The order type icon sits 2 pixels from the left edge, centred
                        // vertically, and the text starts at 4 pixels plus the icon width. For a
                        // 16 pixel icon in a 24 pixel cell, the icon is drawn at Y + 4 and the
                        // text starts at X + 20; without an icon the text starts at X + 4.
                        case "order_type_cd": {
                            int orderTypeCode = KnUtil.parseInt32(e.CellValue.ToString());
                            string orderTypeString = ObjOrder.getOrderTypeString(orderTypeCode);
                            Bitmap orderTypeImage = ObjOrder.getOrderTypeImage(orderTypeCode);
                            int width = 4;
                            if (orderTypeImage != null) {
                                width += orderTypeImage.Width;
                                Point location = new Point();
                                location.X = e.Bounds.Location.X + 2;
                                location.Y = e.Bounds.Location.Y + ((e.Bounds.Height - orderTypeImage.Height) / 2);
                                e.Graphics.DrawImage(orderTypeImage, location.X, location.Y, orderTypeImage.Width, orderTypeImage.Height);
                            }
                            Rectangle r = new Rectangle(e.Bounds.X + width, e.Bounds.Y, e.Bounds.Width - width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderTypeString, r);
                            e.Handled = true;
                            return;
                        }
                        // Uses the same layout as order_type_cd, with the order flag text and
                        // icon.
                        case "order_flag": {
                            int orderFlagCode = KnUtil.parseInt32(e.CellValue.ToString());
                            string orderFlagString = ObjOrder.getOrderFlagString(orderFlagCode);
                            Bitmap orderFlagImage = ObjOrder.getOrderFlagImage(orderFlagCode);
                            int num4 = 4;
                            if (orderFlagImage != null) {
                                num4 += orderFlagImage.Width;
                                Point point2 = new Point();
                                point2.X = e.Bounds.Location.X + 2;
                                point2.Y = e.Bounds.Location.Y + ((e.Bounds.Height - orderFlagImage.Height) / 2);
                                e.Graphics.DrawImage(orderFlagImage, point2.X, point2.Y, orderFlagImage.Width, orderFlagImage.Height);
                            }
                            Rectangle rectangle2 = new Rectangle(e.Bounds.X + num4, e.Bounds.Y, e.Bounds.Width - num4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderFlagString, rectangle2);
                            e.Handled = true;
                            return;
                        }
                        case "shop_cost_fast_amount": {
                            // Custom drawing applies only when bit 0x4 of extra_flag is set;
                            // otherwise the grid draws the cell normally.
                            // getExtraFlagFastSuccessImage gets true only when state_cd is 6 and
                            // the amount is above 0. The amount text starts after the icon width
                            // plus 2 pixels, for example at X + 18 for a 16 pixel icon.
                            if (0 < (KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString()) & 0x4)) {
                                int num5 = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                int num6 = KnUtil.parseInt32(e.CellValue.ToString());
                                int num7 = 0;
                                Bitmap fastSuccessImage = null;
                                if ((6 == num5) && (0 < num6)) {
                                    fastSuccessImage = ObjOrder.getExtraFlagFastSuccessImage(true);
                                }
                                else {
                                    fastSuccessImage = ObjOrder.getExtraFlagFastSuccessImage(false);
                                }
                                if (fastSuccessImage != null) {
                                    num7 += fastSuccessImage.Width + 2;
                                    Point point3 = new Point();
                                    point3.X = e.Bounds.Location.X + 1;
                                    point3.Y = e.Bounds.Location.Y + ((e.Bounds.Height - fastSuccessImage.Height) / 2);
                                    e.Graphics.DrawImage(fastSuccessImage, point3.X, point3.Y, fastSuccessImage.Width, fastSuccessImage.Height);
                                }
                                Color black = Color.Black;
                                Rectangle rectangle3 = new Rectangle(e.Bounds.X + num7, e.Bounds.Y, e.Bounds.Width - num7, e.Bounds.Height);
                                e.Appearance.ForeColor = black;
                                e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(num6), rectangle3);
                                e.Handled = true;
                            }
                            return;
                        }
                        case "elapsed_time": {
                            // elapsed_time is always shown blank in this view.
                            e.DisplayText = "";
                            return;
                        }
                        case "customer_pay_type_cd": {
                            // When the row has a pay type, the text combines the original and
                            // current pay types through getCustPayTypeStringWithOriginal.
                            if (this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null) {
                                int originalPayTypeCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int changedPayTypeCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(originalPayTypeCode, changedPayTypeCode);
                            } else {
                                e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                            return;
                        }
                        case "customer_pay_step": {
                            // Payment progress is shown only for pay type 1. Steps 2, 1 and 0 get
                            // 전체완료, 부분완료 and 결제대기, any other step is blank, and every other pay
                            // type blanks the cell. A null step under pay type 1 leaves the
                            // default text.
                            if (this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null) {
                                int num10 = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                if (1 == num10) {
                                    if (e.CellValue != null) {
                                        int num11 = KnUtil.parseInt32(e.CellValue.ToString());
                                        if (2 == num11) {
                                            e.DisplayText = "전체완료";
                                        }
                                        else if (1 == num11) {
                                            e.DisplayText = "부분완료";
                                        }
                                        else if (0 == num11) {
                                            e.DisplayText = "결제대기";
                                        } else {
                                            e.DisplayText = "";
                                        }
                                    }
                                } else {
                                    e.DisplayText = "";
                                }
                            }
                            return;
                        }
                        case "customer_pay_step_memo": {
                            // The memo is shown as its raw text, and null is shown as empty.
                            e.DisplayText = (e.CellValue != null) ? e.CellValue.ToString() : "";
                            return;
                        }
                        case "date_0":
                        case "date_1":
                        case "date_2":
                        case "date_3":
                        case "date_4":
                        case "date_5":
                        case "date_6":
                        case "date_7":
                        case "date_8":
                        case "date_9": {
                            // The number after "date_" is compared with state_cd, and times for
                            // states above the current one show "-". With state_cd 5, date_6 to
                            // date_9 show "-", while date_2 to date_5 keep the text from
                            // gridView_CustomColumnDisplayText.
                            if (this.gridView.GetRowCellValue(e.RowHandle, "state_cd") != null) {
                                int num12 = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) > num12) {
                                    e.DisplayText = "-";
                                }
                            }
                            return;
                        }
                        case "cancel_user_login_id":
                        case "cancel_reason": {
                            // The canceller and the reason are blanked unless state_cd is 7, so
                            // they appear only for orders in that state.
                            if ((this.gridView.GetRowCellValue(e.RowHandle, "state_cd") != null) && (KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString()) != 7)) {
                                e.DisplayText = "";
                            }
                            return;
                        }
                        case "state_cd": {
                            // This cast also requires state_cd to be a boxed int, as in
                            // gridView_RowStyle. The text and icon use the same layout as
                            // order_type_cd.
                            int num13 = (int) e.CellValue;
                            string stateString = ObjOrder.getStateString(num13);
                            Bitmap stateImage = ObjOrder.getStateImage(num13);
                            int num14 = 4;
                            if (stateImage != null) {
                                num14 += stateImage.Width;
                                Point point4 = new Point();
                                point4.X = e.Bounds.Location.X + 2;
                                point4.Y = e.Bounds.Location.Y + ((e.Bounds.Height - stateImage.Height) / 2);
                                e.Graphics.DrawImage(stateImage, point4.X, point4.Y, stateImage.Width, stateImage.Height);
                            }
                            Rectangle rectangle4 = new Rectangle(e.Bounds.X + num14, e.Bounds.Y, e.Bounds.Width - num14, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, stateString, rectangle4);
                            e.Handled = true;
                            return;
                        }
                    }
                }
                catch (Exception exception) {
                    KnLog.writeLog(exception.Message);
                }
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e) {
            // Double clicks are ignored while no data row is focused. EventArgs carries no
            // location, so the current mouse position is converted to grid coordinates instead.
            if (this.gridView.FocusedRowHandle >= 0) {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView) sender;
                Point pt = view.GridControl.PointToClient(MousePosition);
                this.DoRowDoubleClick(view, pt);
            }
        }

        /// <summary>
        /// Does nothing unless a callback was supplied to the constructor.
        /// </summary>
        private void DoRowDoubleClick(GridView view, Point pt) {
            if (this.m_my_callback != null) {
                // The hit test finds the row and column under the pointer, so double clicks on
                // headers or empty space send nothing. The two cust_req_msg columns send the cell
                // text with data 0. Any other cell sends the row's order_id, parsed as long, with
                // empty text.
                GridHitInfo hi = view.CalcHitInfo(pt);
                if (hi.InRow || hi.InRowCell) {
                    if ((hi.Column != null) && hi.Column.FieldName.Equals("cust_req_msg_0")) {
                        this.m_my_callback(CALLBACK_TYPE.CLICK_RIBBON_LEFT_TEXT, 0L, this.gridView.GetDataRow(hi.RowHandle)["cust_req_msg_0"].ToString());
                    }
                    else if ((hi.Column != null) && hi.Column.FieldName.Equals("cust_req_msg_1")) {
                        this.m_my_callback(CALLBACK_TYPE.CLICK_RIBBON_RIGHT_TEXT, 0L, this.gridView.GetDataRow(hi.RowHandle)["cust_req_msg_1"].ToString());
                    } else {
                        long orderId = KnUtil.parseInt64(this.gridView.GetDataRow(hi.RowHandle)["order_id"].ToString());
                        this.m_my_callback(CALLBACK_TYPE.DOUBLE_CLICK_ROW, orderId, "");
                    }
                }
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e) {
            // Only right clicks on data rows open the menu. The click point is converted from form
            // to screen coordinates and shifted by the grid's offset in the form, which gives the
            // same screen point as converting from the grid itself.
            if ((e.Button == MouseButtons.Right) && (e.RowHandle >= 0)) {
                Point pt = base.PointToScreen(e.Location);
                pt.X += this.gridControl.Left;
                pt.Y += this.gridControl.Top;
                this.popupMenu.ShowPopup(pt);
            }
        }

        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e) {
            if ((this.gridView.FocusedRowHandle >= 0) && !e.Item.Name.Equals("popup_btn_point_add")) {
                e.Item.Name.Equals("popup_btn_point_history");
            }
        }

        /// <summary>
        /// Disposes the designer container, which also holds popupMenu.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid fills the form, gridView is its main view, and every grid
        /// handler plus FormClosing and VisibleChanged is wired here. A renamed handler therefore
        /// needs its wiring changed here too.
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
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // FormPopupOrderHistoryPast
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(742, 149);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupOrderHistoryPast";
            this.Text = "FormPopupOrderHistoryPast";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupOrderHistoryPast_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FormPopupOrderHistoryPast_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Kinds of event passed to MyCallbackFunc. DOUBLE_CLICK_ROW carries an order id, and the
        /// two text kinds carry cell text.
        /// </summary>
        public enum CALLBACK_TYPE {
            DOUBLE_CLICK_ROW,
            CLICK_RIBBON_LEFT_TEXT,
            CLICK_RIBBON_RIGHT_TEXT
        }

        /// <summary>
        /// Called from DoRowDoubleClick with the event kind, a number (an order id or 0) and text
        /// (cell text or empty).
        /// </summary>
        public delegate void MyCallbackFunc(FormPopupOrderHistoryPast.CALLBACK_TYPE _type, long _data, string _text);
    }
}
