/*
 * Lists a company's staff accounts in a DevExpress grid, lets the user narrow the list, export it
 * to an xlsx file, and open the staff edit dialog. The constructor builds the search controls,
 * grid columns and popup menu. Loading starts from the search button, F5, a company change or the
 * sub-company checkbox: searchViewData replaces the grid's DataTable with the stored procedure
 * result, then setViewFilter re-applies the column and find filters. Edit dialogs report back
 * through onChangeCompanyUserObject, which calls onChangeObj to update or insert one row in that
 * same DataTable without re-running the full query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormView {
    public partial class FormViewCompanyUserList : FormViewBase
    {
        #region Constructure
        /// <summary>
        /// The base form data is set before InitializeComponent. The init calls come after it
        /// because they use the designer-created controls.
        /// </summary>
        public FormViewCompanyUserList() : base() {
            //기본정보 View Type 및 타이틀 세팅
            this.setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);

            InitializeComponent();
            //주요 초기화 수행
            initLocalVariable();    
            //Form별 프로그램 정보 표시
            initMenuPanel();
            //Form별 팝업 메뉴 생성
            initPopupMenu();

            //view 초기화
            initView();
        }
        #endregion

        #region Initializing Form / View
        public void initLocalVariable() {
        }

        public void initMenuPanel() {
            // The company picker starts on the logged-in company, so the first search covers that
            // company unless the user picks another one.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            #region List 기준 검색 컨트롤 설정
            // The keys "0" to "3" entered here are the ones setViewFilter switches on to choose
            // the column to filter. Change both places together.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "직원명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "직원사번");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "로그인ID");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "연락처");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // Key "-1" is the "all states" entry and is sent unchanged as @_state_cd. The
            // remaining keys are the integer values of the state enum, and WORKING is preselected.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, "-1", "- 전  체 -");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, Convert.ToInt32(ObjCompanyUser.STATE.WORKING).ToString(), ObjCompanyUser.getStateString(Convert.ToInt32(ObjCompanyUser.STATE.WORKING)));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, Convert.ToInt32(ObjCompanyUser.STATE.ONHOLD).ToString(), ObjCompanyUser.getStateString(Convert.ToInt32(ObjCompanyUser.STATE.ONHOLD)));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, Convert.ToInt32(ObjCompanyUser.STATE.CLOSED).ToString(), ObjCompanyUser.getStateString(Convert.ToInt32(ObjCompanyUser.STATE.CLOSED)));
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_user_state, Convert.ToInt32(ObjCompanyUser.STATE.WORKING).ToString(), true);
            #endregion

            //해당 로그인 계정에 대한 코드 조회/저장 권한이 있는지 체크하여 컨트롤 표시 컨트롤 설정
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_EXCEL_EXPROT)){
                // Hiding the button only removes the mouse path. ExportToExcel checks the same
                // authority again, so the F11 shortcut is covered as well.
                this.ctr_btn_export_excel.Visible = false;
            }

            //해당 로그인 계정에 대한 코드 조회/저장 권한이 있는지 체크하여 컨트롤 표시 컨트롤 설정
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD)){
                // ctr_btn_company_user_add_Click and showDlgCompanyUser check this authority
                // again, so hiding the button is not the only guard.
                this.ctr_btn_company_user_add.Visible = false;
            }
        }

        private void initPopupMenu() {
            try {
                //팝업메뉴 명칭 및 이벤트 연결자 추가
                ArrayList al = new ArrayList();
                // The list is empty, so the popup menu opened by right-clicking a row has no
                // items.
                al.Clear();
                //메뉴 삭제 후 다시 재 등록 수행
                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, al);
            }
            catch(Exception) {
                throw;
            }
        }

        /// <summary>
        /// Clears the grid's columns and rebuilds them. Each column is bound by field name to the
        /// DataTable that the search fills. The display and draw handlers below switch on these
        /// same field names.
        /// </summary>
        public void initView() {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            //Column Clear
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            //순번
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번",                "display_index",          60, true, DevExpress.Utils.HorzAlignment.Far,     true, false);
            // Each call passes the caption, field name, width in pixels and alignment. The
            // trailing flags are the same for every column.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점",           "company_name",           200, true, DevExpress.Utils.HorzAlignment.Near,    true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "권한등급",             "authority_level_name",   100, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "근무상태",             "state_cd",               100, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "휴면여부",             "is_dormant_state",       100, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "직원사번",             "company_user_num",       100, true, DevExpress.Utils.HorzAlignment.Near,    true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "직원명",               "company_user_name",      100, true, DevExpress.Utils.HorzAlignment.Near,    true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "로그인ID",             "login_id",               100, true, DevExpress.Utils.HorzAlignment.Near,    true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주민번호",             "social_num",             120, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "연락처",               "contact_num",            120, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "거래은행",             "account_bank_name",      100, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "계좌번호",             "account_num",            200, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "입사일",               "join_datetime",          120, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "퇴사일",               "out_datetime",           120, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "최종로그인일시",        "last_login_datetime",    160, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "최종로그아웃일시",      "last_logout_datetime",   160, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            
            //출금 한도 금액(원)
            if(AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company()){
                // This column is added only when the logged-in company is level 0 or level 1.
                // gridView_CustomColumnDisplayText formats it only when it is present.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "출금 한도 금액",          "withdrawal_limit",       140, true, DevExpress.Utils.HorzAlignment.Center,  true, false);
            }


            //정렬 초기화
            gridView.ClearSorting();
        }
        #endregion

        #region Form Events
        private void FormView_FormClosing(object sender, FormClosingEventArgs e) {
        }

        /// <summary>
        /// The base class gets the key first. The shortcuts here run only when the base class did
        /// not handle it: F5 reloads, F11 exports and F12 closes the form. Returning false for
        /// other keys lets normal key handling continue.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (!base.ProcessCmdKey(ref msg, keyData)) {
                switch (keyData) {
                    case Keys.F5:
                        searchViewData();
                        return true;
                    case Keys.F11:
                        ExportToExcel();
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

        private void ctr_btn_export_excel_Click(object sender, EventArgs e) {
            ExportToExcel();
        }

        /// <summary>
        /// Shared by the export button and F11, so the authority check sits here rather than in
        /// either caller. Without the authority the method returns silently.
        /// </summary>
        private void ExportToExcel() {
            //엑셀 저장 권한이 있는지 체크
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_EXCEL_EXPROT)){
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (DialogResult.OK == saveFileDialog.ShowDialog()) {
                string path = saveFileDialog.FileName;
                // Cancelling the dialog skips the export. An empty file name is skipped as well.
                if (path != "") {
                    try {
                        //출력 시 전체 컬럼 맞추기
                        gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx XlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG export writes the display text produced by the custom display
                        // handlers, such as formatted phone numbers and dates, not the raw cell
                        // values.
                        XlsxExportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        XlsxExportOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

                        gridControl.ExportToXlsx(path, XlsxExportOptions);
                        // Opens the saved file with the application the system associates with
                        // .xlsx. Failures from this step or the export show an error message.
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (Exception ex) {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Sets the display text for cells by field name, and the export uses the same text. The
        /// check at the top lets the handler run when a row is focused or when the sender is a
        /// GridView. Any exception, such as a date column holding a non-DateTime value, is logged,
        /// and the cell keeps its default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (!(gridView.FocusedRowHandle >= 0 || sender is GridView)) return;

            try{
                switch (e.Column.FieldName) {
                    case "social_num":
                        if (null == e.Value) break;
                        // The stored value is first normalised with parseNormalString and then
                        // passed to the formatter. setViewFilter normalises the contact keyword
                        // the same way before matching.
                        e.DisplayText = KnUtil.formatSocialNum(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                    case "contact_num":
                        if (null == e.Value) break;
                        e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                    case "join_datetime":
                    case "out_datetime":
                        // A null value, an empty value or a value that parses to DateTime.MinValue
                        // shows as blank. Otherwise the raw value is cast to DateTime and shown as
                        // date only.
                        if (null != e.Value && "" != e.Value.ToString() && DateTime.MinValue != KnUtil.parseDateTime(e.Value.ToString())) {
                            e.DisplayText = KnUtil.formatDateTimeYMD((DateTime)e.Value, false);
                        }
                        else {
                            e.DisplayText = "";
                        }
                        break;
                    case "last_login_datetime":
                    case "last_logout_datetime":
                        if (null != e.Value && "" != e.Value.ToString() && DateTime.MinValue != KnUtil.parseDateTime(e.Value.ToString())) {
                            e.DisplayText = KnUtil.formatDateTimeYMDHMS((DateTime)e.Value);
                        }
                        else {
                            e.DisplayText = "";
                        }
                        break;
                    case "is_dormant_state":
                        // The value is parsed as an integer. Codes 0, 1 and 9 get fixed labels and
                        // any other number shows blank. A value that fails to parse leaves
                        // failCount at 0 and shows as normal, and a null or empty value also shows
                        // as normal.
                        if (null != e.Value && "" != e.Value.ToString()) {
                            int failCount = 0;
                            int.TryParse(e.Value.ToString(), out failCount);
                            switch (failCount) {
                                case 0: e.DisplayText = "정상"; break;
                                case 1: e.DisplayText = "미접속 휴면"; break;
                                case 9: e.DisplayText = "휴면 후 삭제"; break;
                                default: e.DisplayText = ""; break;
                            }
                        }
                        else {
                            e.DisplayText = "정상";
                        }
                        break;
                    //출금 한도 금액(원)
                    case "withdrawal_limit":
                        if (null != e.Value){
                            // "{0:n0}" adds group separators and drops decimals. For example,
                            // 1500000 shows as "1,500,000" under a comma-grouping culture.
                            e.DisplayText = String.Format("{0:n0}", e.Value);
                        }
                        else {
                            e.DisplayText = "";
                        }
                        break;
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }

        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
        }

        /// <summary>
        /// Draws two columns by hand. display_index becomes a descending sequence number, and
        /// state_cd is drawn as an icon followed by the state text. Exceptions, such as casting a
        /// DBNull state value to int, are logged, and that cell falls back to default drawing.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (!(gridView.FocusedRowHandle >= 0 || sender is GridView)) return;
            try {
                switch (e.Column.FieldName) {
                    //순번표시
                    case "display_index":
                        // The number is counted down from the row count. With 10 rows, row handle
                        // 0 shows 10 and handle 9 shows 1.
                        e.DisplayText = ((int)(gridView.RowCount - e.RowHandle)).ToString();
                        break;
                    //근무상태 모드 색상
                    case "state_cd":
                        int stateCode = (int) e.CellValue;
                        string sTitle = ObjCompanyUser.getStateString(stateCode);
                        Bitmap bmpMapMarker = ObjCompanyUser.getStateImage(stateCode);
                        // The 4-pixel gap is widened by the icon width when there is an icon. For
                        // example, a 16-pixel icon moves the text 20 pixels right.
                        int sOffset = 4;
                        if (bmpMapMarker != null) {
                            sOffset += bmpMapMarker.Width;
                            Point sOffsetPt = new Point();
                            sOffsetPt.X = e.Bounds.Location.X + 2;
                            // The icon is drawn 2 pixels from the left edge and centred
                            // vertically. A 20-pixel-high cell with a 16-pixel icon puts its top 2
                            // pixels down.
                            sOffsetPt.Y = e.Bounds.Location.Y + (e.Bounds.Height - bmpMapMarker.Height) / 2;
                            e.Graphics.DrawImage(bmpMapMarker, sOffsetPt.X, sOffsetPt.Y, bmpMapMarker.Width, bmpMapMarker.Height);
                        }
                        Rectangle sNewRect = new Rectangle(e.Bounds.X + sOffset, e.Bounds.Y, e.Bounds.Width - sOffset, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, sTitle, sNewRect);
                        // Handled stops the grid from also drawing its default text over the icon
                        // and label.
                        e.Handled = true;
                        break;
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e) {
            if (!(gridView.FocusedRowHandle >= 0 || sender is GridView)) return;

            MouseButtons mButtonType = e.Button;
            switch (mButtonType) {
                case MouseButtons.Left:
                    // The hit test ignores clicks that land outside any column.
                    GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
                    if (null == hitInfo.Column) return;
                    //체크 영역인 경우 바로 처리
                    if (hitInfo.Column.FieldName == "DX$CheckboxSelectorColumn") {
                        //처리 없음
                    }
                    else {
                        // single click selection
                        if (1 == e.Clicks) {
                            gridView.FocusedRowHandle = e.RowHandle;
                        }
                        // double click selection
                        else if (2 == e.Clicks) {
                            gridView.FocusedRowHandle = e.RowHandle;
                            if (null != gridView.GetDataRow(e.RowHandle)["company_user_id"]) {
                                // The company_user_id value of the double-clicked row is parsed
                                // and passed on. showDlgModifyObj rejects ids of zero or less with
                                // a warning.
                                int objKey = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["company_user_id"].ToString());
                                showDlgModifyObj(objKey);
                            }
                        }
                    }
                    break;
                case MouseButtons.Right:
                    // The click point is converted to screen coordinates and shifted by the grid's
                    // offset inside the form before the popup is shown.
                    Point pos = this.PointToScreen(e.Location);
                    pos.X += gridControl.Left;
                    pos.Y += gridControl.Top;
                    popupMenu.ShowPopup(pos);
                    break;
                default:
                    break;
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
            if (!(gridView.FocusedRowHandle >= 0)) return;
        }
        #endregion


        #region 리스트 조회 및 처리
        private void ctr_btn_search_Click(object sender, EventArgs e) {
            searchViewData();
        }

        /// <summary>
        /// Clears the current rows before querying, so the grid stays empty if the query fails. A
        /// company id of 0 is sent when no company is selected or the selected id is not positive.
        /// The wait cursor is reset on both paths. Filtering is re-applied afterwards, so the
        /// search boxes still apply to the new rows.
        /// </summary>
        private void searchViewData() {
            //선택 된 회사ID 추출
            int companyID = 0;
            if (this.ctr_cbx_company_select.UCSelectedObject != null && this.ctr_cbx_company_select.UCSelectedObject.company_id > 0) {
                companyID = this.ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            //대기커서 표시
            this.Cursor = Cursors.WaitCursor;

            int searchCompanyUserState = -1;
            searchCompanyUserState = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_company_user_state));

            try {
                // This call also creates the schema-bound empty table on first use, so Clear
                // always has a table to act on.
                getGridViewDataSource().Clear();
                System.Data.DataTable srcData = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if (true == conn.openDB()) {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", companyID);
                        conn.addParameter("@_state_cd", searchCompanyUserState);
                        // The checkbox state is sent as 1 or 0. The checkbox starts checked in the
                        // designer, so sub-companies are included by default.
                        conn.addParameter("@_is_include_sub", (this.check_is_include_sub.Checked ? 1 : 0));

                        srcData = conn.execDatatableProcedure("ccp_CompanyUser_List");
                    }
                }
                // If the connection fails to open, srcData stays null and the grid keeps the
                // emptied table.
                if (null != srcData) {
                    setGridViewDataSource(srcData);
                }
            }
            catch (Exception ex) {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            //대기커서 해제
            this.Cursor = Cursors.Default;

            //필터링 처리
            setViewFilter();
        }

        /// <summary>
        /// Filters the rows already loaded without querying the database. The condition search sets
        /// a LIKE filter on one column, chosen by the key of the search-type combo. The all-fields
        /// text is then applied as the grid's find filter, and empty text in either box means no
        /// filtering by that box.
        /// </summary>
        private void setViewFilter(){
            gridView.ClearColumnsFilter();

            string type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
            string keyWord = ctr_tbx_search_text.Text;
            string columnName = "";
            switch (type) {
                case "0": columnName = "company_user_name"; break;
                case "1": columnName = "company_user_num";  break;
                case "2": columnName = "login_id";          break;
                case "3": keyWord = KnUtil.parseNormalString(keyWord); columnName = "contact_num"; break;
            }
            // When no key matches, columnName stays "" and the lookup finds no column, so no
            // column filter is set.
            if (null != gridView.Columns[columnName] && "" != keyWord) {
                // Single quotes are doubled so the keyword stays inside the string literal. For
                // example, O'Neil becomes O''Neil, and the expression becomes [company_user_name]
                // LIKE '%O''Neil%'.
                string filterExp = string.Format("[{0}] LIKE '%{1}%'", columnName, keyWord.Replace("'", "''"));
                gridView.Columns[columnName].FilterInfo = new ColumnFilterInfo(filterExp);
            }

            string searchkeyWord = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(searchkeyWord);
        }
        #endregion

        #region 공통 처리 함수
        /// <summary>
        /// Returns the table bound to the grid. If nothing is bound yet, it binds a new empty table
        /// built with the staff schema and makes every column writable and nullable, so onChangeObj
        /// can insert partial rows.
        /// </summary>
        public System.Data.DataTable getGridViewDataSource() {
            System.Data.DataTable retDataSource = (System.Data.DataTable)gridControl.DataSource;
            if(retDataSource == null){
                retDataSource = new System.Data.DataTable();
                if(retDataSource != null){
                    ObjCompanyUser.makeTableSchema(ref retDataSource);
                    gridControl.DataSource = retDataSource;

                    //NotNull Column 처리
                    foreach(System.Data.DataColumn dc in retDataSource.Columns){
                        dc.ReadOnly     = false;
                        dc.AllowDBNull  = true;
                    }
                }
            }
            return retDataSource;
        }

        /// <summary>
        /// Applies the staff schema to the query result before binding it. The columns are then
        /// made writable and nullable, the same as in the lazily created table.
        /// </summary>
        public void setGridViewDataSource(System.Data.DataTable _dt) {
            ObjCompanyUser.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;

            //NotNull Column 처리
            foreach(System.Data.DataColumn dc in _dt.Columns){
                dc.ReadOnly     = false;
                dc.AllowDBNull  = true;
            }
        }

        /// <summary>
        /// Opens the dialog modeless and hands it the main form's change callback instead of this
        /// form's. showDlgCompanyUser, by contrast, passes this form's callback.
        /// </summary>
        private void showDlgModifyObj(int _companyuser_id = 0) {
            if (_companyuser_id <= 0) {
                KnDevexpressFunc.showMessage("선택 된 직원이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            FormDlgCompanyUser frm = new FormDlgCompanyUser(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeCompanyUserObject, _companyuser_id);
            frm.Show();
        }

        private void ctr_cbx_company_select_ValueChanged(object sender, object args) {
            //FormView 가 화면에 표시되고 있는 경우 한하여 수행
            if(true == this.Visible){
                searchViewData();
            }
        }

        /// <summary>
        /// Enter re-applies only the client-side filters, without reloading from the database.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) {
                setViewFilter();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) {
                setViewFilter();
            }
        }

        #endregion

        #region 변경 된 업무 또는 작업 발생 시 대응 함수
        /// <summary>
        /// Reloads one staff record from the database and merges it into the bound table. A missing
        /// row is inserted at the top and an existing one is updated in place. The merge is not a
        /// re-query, so a new record appears even if it falls outside the current filters. The
        /// method returns early when the loaded id is negative.
        /// </summary>
        public void onChangeObj(int _obj_id) {
            ObjCompanyUser targetObj = new ObjCompanyUser();
            targetObj.loadFromDB(_obj_id);
            if (0 > targetObj.m_company_user_id) return;

            //신규 정보만을 List에 표시할 수 있으므로 신규로 받은 정보로 Refresh 해줌
            System.Data.DataRow[] sRows = null;
            try {
                System.Data.DataTable originTable = getGridViewDataSource();
                if(originTable != null){
                    // The id is numeric, so it is concatenated into the Select expression without
                    // quotes.
                    sRows = originTable.Select("company_user_id = " + targetObj.m_company_user_id.ToString());
                    if (null == sRows || 0 == sRows.Length) {
                        sRows = new System.Data.DataRow[1];
                        if(sRows != null){
                            sRows[0] = originTable.NewRow();
                        }
                        if(sRows[0] != null){
                            ObjCompanyUser.setTableData(ref sRows[0], targetObj);
                            // InsertAt with index 0 puts the new record first in the table.
                            originTable.Rows.InsertAt(sRows[0], 0);
                        }
                    }
                    else {
                        if(sRows[0] != null){
                            // Only the first matching row is updated. company_user_id is expected
                            // to be unique in the table.
                            ObjCompanyUser.setTableData(ref sRows[0], targetObj);
                        }
                    }
                }
            }
            catch (Exception ex) {
                AppCore.detectException(ex.Message, false, false);
            }
            
            // RefreshData makes the grid show the changed cells and the newly inserted row.
            gridView.RefreshData();
        }

        #endregion

        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e) {
            // Toggling the checkbox reloads straight away. Unlike the company picker handler, it
            // does not check Visible first.
            this.searchViewData();
        }

        private void ctr_btn_company_user_add_Click(object sender, EventArgs e) {
            //해당 로그인 계정에 대한 직원 계정 생성 권한이 있는지 체크
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD)){
                return;
            }

            showDlgCompanyUser(0);
        }

        /// <summary>
        /// An id of zero or less means a new record, and only that case checks the add authority.
        /// Positive ids open the edit dialog with no check here. The dialog reports changes back to
        /// this form's onChangeCompanyUserObject.
        /// </summary>
        public void showDlgCompanyUser(int _obj_key) {
            if (0 >= _obj_key) {
                //해당 로그인 계정에 대한 직원 계정 생성 권한이 있는지 체크
                if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD)){
                    return;
                }
            }

            FormDlgCompanyUser frm = new FormDlgCompanyUser(this, this.onChangeCompanyUserObject, _obj_key);
            frm.Show();
        }

        /// <summary>
        /// The method returns early only when the user lacks the list authority and the id is zero
        /// or less. Every other case passes the id on to onChangeObj.
        /// </summary>
        public void onChangeCompanyUserObject(int _object_id) {
            //직원 정보를 표시할 수 있는 권한이 없는 경우
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST) && 0 >= _object_id){
                return;
            }
            this.onChangeObj(_object_id);
        }
    }
}
