/*
 * Shows daily partner-order summaries for one company and a range of run dates, and lets the user
 * narrow, export and change their settlement state. The constructor builds the controls and then
 * runs InitControl, InitView and InitPopupMenu. InitControl fills the combos, including partner
 * types read from the server. InitView defines the grid columns and footer totals, and
 * InitPopupMenu adds state-change items when the user holds the partner-order authority. The
 * search button calls LoadViewData, which runs a stored procedure with every filter control, binds
 * the returned table and then calls SetViewFilter to narrow the loaded rows on the client. A
 * right-click opens PmMenu, which PmMenu_BeforePopup shows or hides per row; a chosen item runs
 * ChangeOrderState on every selected row and reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewLinkNoteOrderList : FormViewBase
    {
        //---------------------------------------------------------------------------------------
        #region             # 멤버 변수
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// 조건검색 유형
        /// </summary>
        private enum FilterType
        {
            /// <summary>
            /// SetViewFilter turns these names into grid field names by lowercasing them, so
            /// PARTNER_DRIVER_USER_ID becomes "partner_driver_user_id", the column added in
            /// InitView; a new member needs a matching column or its condition is dropped.
            /// </summary>
            PARTNER_COMPANY_NAME, PARTNER_DRIVER_USER_ID, PARTNER_DRIVER_NAME
        };

        /// <summary>
        /// 라이더 배차현황 표시 할떄 특정 셀에 선택사항 선을 그어 주는 용도
        /// </summary>
        private Pen _focusPen;
        #endregion

        //---------------------------------------------------------------------------------------
        #region             # 생성자 / 소멸자 - FormViewLinkNoteOrderList()
        //---------------------------------------------------------------------------------------
        public FormViewLinkNoteOrderList()
        {
            // Registers this form with FormViewBase under the PARTNER_ORDER_LIST view type,
            // passing null as the first argument.
            setBaseFormData(null, VIEW_TYPE.PARTNER_ORDER_LIST);

            // InitializeComponent has to run first, because InitControl, InitView and
            // InitPopupMenu read DtSearchFrom, GvList, PmMenu and other controls that exist only
            // after it.
            InitializeComponent();
            InitControl();
            InitView();
            InitPopupMenu();
        }
        #endregion

        private void BtnExcelUpload_Click(object sender, EventArgs e)
        {
            // Opens the upload dialog with Show rather than ShowDialog, so this method returns at
            // once and the list window stays usable; the dialog receives this form as its
            // argument.
            var dlg = new FormDlgLinkNoteOrderUpload(this);
            dlg.Show();
        }

        #region             # 폼 초기화 관련 함수들 - InitControl() / InitView()
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            /// 날짜 초기화
            DtSearchFrom.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // Both ends are set to midnight of the current day, so the first search covers only
            // today's run date; LoadViewData later turns each date into an eight-digit yyyyMMdd
            // integer.
            DtSearchTo.EditValue   = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            
            /// 대리점 콤보박스 설정
            UCCompanySelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            /// 조건 검색 컨트롤
            KnDevexpressFunc.ComboBoxAddItem(CbSearchType, FilterType.PARTNER_COMPANY_NAME.ToString(), "협력사명");
            // Each item key is the enum member's name, which SetViewFilter parses back with
            // Enum.Parse, so keys and enum names must stay identical.
            KnDevexpressFunc.ComboBoxAddItem(CbSearchType, FilterType.PARTNER_DRIVER_USER_ID.ToString(), "라이더ID");
            KnDevexpressFunc.ComboBoxAddItem(CbSearchType, FilterType.PARTNER_DRIVER_NAME.ToString(), "라이더명");
            // Selecting an item at start gives SetViewFilter a key to parse on the first search.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbSearchType, FilterType.PARTNER_COMPANY_NAME.ToString());

            /// 업무타입 설정
            KnDevexpressFunc.ComboBoxAddItem(CbCompanyType, "0", "협력사");
            // The selected key of this combo is sent unchanged to the server as @_company_type in
            // LoadViewData.
            KnDevexpressFunc.ComboBoxAddItem(CbCompanyType, "1", "정산회사");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbCompanyType, "");

            /// 외부협력사 구분 리스트 설정
            CbPartnerType.Properties.Items.Clear();
            // The "전체" item with an empty key is added before the server list and selected again
            // at the end of this method; its key is sent as @_partner_type.
            KnDevexpressFunc.ComboBoxAddItem(CbPartnerType, "", "전체");

            /// 등록된 외부협력사 리스트 - 온라인 반영
            using (var conn = ModelDBServer.getConnection())
            {
                // If the connection cannot be opened, the partner combo keeps only the "전체" item
                // and no message is shown.
                if (true == conn.openDB())
                {
                    // The login key is the only parameter of the partner-type list procedure.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    // Each returned row gives one combo item: partner_type is the key sent back in
                    // searches and partner_name is the text shown.
                    DataTable sourceTable = conn.execDatatableProcedure("ccp_ExternalPartnerType_List");
                    if (null != sourceTable)
                    {
                        foreach (DataRow row in sourceTable.Rows)
                    {
                            KnDevexpressFunc.ComboBoxAddItem(CbPartnerType, row["partner_type"].ToString(), row["partner_name"].ToString());
                        }
                    }
                }
            }
            // The "전체" entry is selected once the server items have been appended.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbPartnerType, "");
            // The upload button is shown only to users with COMPANY_PARTNER_ORDER_ADD, the same
            // authority that gates the popup items and ChangeOrderState.
            BtnExcelUpload.Visible = AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_PARTNER_ORDER_ADD);
        }

        /// <summary>
        /// 데이터 그리드 초기화
        /// </summary>
        private void InitView()
        {
            /// 그리드 기본 설정
            GridView GridView = (GridView)GcList.MainView;
            // The shared style is applied first, so the option settings after it override whatever
            // it set.
            KnDevexpressFunc.gridviewSetCommonStyle(GvList, this.Font);
            GvList.OptionsView.ColumnAutoWidth              = false;
            GvList.OptionsView.EnableAppearanceOddRow       = false;
            // Whole-row multi-select lets ChangeOrderState apply one state change to every row in
            // GetSelectedRows.
            GvList.OptionsSelection.MultiSelect             = true;
            GridView.OptionsSelection.MultiSelectMode       = GridMultiSelectMode.RowSelect;

            /// 그리드 칼럼 초기화
            KnDevexpressFunc.gridviewColumnClearAll(GridView);
            //** 표시용 칼럼
            KnDevexpressFunc.gridviewColumnAdd(GridView, "정산상태", "proc_state_cd", 80, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "협력사", "partner_type", 80, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "라이더매칭정보", "partner_driver_user_id", 180, true, HorzAlignment.Near, true);
            // proc_datetime and biz_date are displayed through CustomColumnDisplayText, which
            // formats them as date-time and date respectively.
            KnDevexpressFunc.gridviewColumnAdd(GridView, "작업일", "proc_datetime", 150, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "운행일", "biz_date", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "기준대리점(정산회사)", "profit_company_name", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "소속대리점명[협력사명]", "partner_company_name", 300, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "라이더명", "partner_driver_name", 250, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "라이더 실명", "driver_name_2", 150, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "라이더 주민번호", "driver_social_num_2", 150, true, HorzAlignment.Center, true);
            // The amount columns from here on are right-aligned and also get footer sums and
            // thousands separators below.
            KnDevexpressFunc.gridviewColumnAdd(GridView, "운행건수", "sum_order_count", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "운행금액", "sum_total_running_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "추가정산금", "sum_etc_charge_amount", 90, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "고용보험 합계", "sum_employment_insurance_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "산재보험 합계", "sum_accident_insurance_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "원천세 합계", "sum_withholding_tax_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "시간제보험 합계", "sum_time_insurance_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "선정산금", "sum_driver_paid_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "정산처리비", "sum_rider_company_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "인센티브", "sum_driver_incentive_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "시스템", "sum_system_company_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "본사", "sum_rider_company_level_1_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "본부", "sum_rider_company_level_2_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "센터", "sum_rider_company_level_3_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "지사", "sum_rider_company_level_4_fee_amount", 80, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GridView, "작업자ID", "upd_company_user_login_id", 120, true, HorzAlignment.Near, true);
            // proc_result_message holds the server's processing result text for each row.
            KnDevexpressFunc.gridviewColumnAdd(GridView, "처리결과", "proc_result_message", 250, true, HorzAlignment.Near, true);

            //** 칼럼 정렬 
            GridView.ClearSorting();

            /// 합계 표시
            GvList.OptionsView.ShowFooter = true;
            // Footer totals sum the underlying values of each column, not the display text, and
            // format them with grouping, so 1234567 shows as "1,234,567".
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_order_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_total_running_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_etc_charge_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_employment_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_withholding_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_time_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_driver_paid_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_rider_company_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_driver_incentive_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_system_company_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_rider_company_level_1_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_rider_company_level_2_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_rider_company_level_3_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "sum_rider_company_level_4_fee_amount", SummaryItemType.Sum, "{0:#,##0}");
        }
        #endregion

        #region             # 팝업 메뉴 관련 함수들 - InitPopupMenu() / SetPopupMenuItemVisible() / PmMenu_ItemClick()
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// 팝업메뉴의 출력여부등을 설정한다.
        /// </summary>
        private void InitPopupMenu()
        {
            try
            {
                // Without the authority this list stays empty, and PmMenu is given no items at
                // all.
                var menu = new ArrayList();
                menu.Clear();

                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_PARTNER_ORDER_ADD))
                {
                    // The caption joins the state name with " 상태로 변경". The item Name
                    // "popup_btn_state_7" is the key PmMenu_ItemClick switches on, so a rename
                    // must change both places.
                    menu.Add(KnDevexpressFunc.createPopupmenuButton(ObjLinkNoteOrder.GetStateString( ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_7) + " 상태로 변경", "popup_btn_state_7", ObjLinkNoteOrder.GetStateImage(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_7), PmMenu_ItemClick));
                    menu.Add(KnDevexpressFunc.createPopupmenuButton(ObjLinkNoteOrder.GetStateString(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_6) + " 상태로 변경", "popup_btn_state_6", ObjLinkNoteOrder.GetStateImage(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_6), PmMenu_ItemClick));
                    menu.Add(KnDevexpressFunc.createPopupmenuButton(ObjLinkNoteOrder.GetStateString(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_9) + " 상태로 변경", "popup_btn_state_9", ObjLinkNoteOrder.GetStateImage(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_9), PmMenu_ItemClick));
                }
                KnDevexpressFunc.setPopupmenuItems(PmMenu, menu);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///  팝업 메뉴 항목 클릭시 처리한다.
        private void PmMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only when a data row has focus; a negative handle, such as no row or a group
            // row, ignores the click.
            if (0 <= GvList.FocusedRowHandle)
            {
                // Dispatches on the item's Name as set in InitPopupMenu; unknown names fall
                // through to default and do nothing.
                switch (e.Item.Name)
                {
                    case "popup_btn_state_7":    // 상태 > 미정산
                        ChangeOrderState(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_7);
                        break;
                    case "popup_btn_state_6":    // 상태 > 정산처리완료
                        ChangeOrderState(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_6);
                        break;
                    case "popup_btn_state_9":    // 상태 > 삭제
                        ChangeOrderState(ObjLinkNoteOrder.STATE_TYPE.ORDER_STATE_9);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 선택된 주문을 선택된 상태로 변경 함
        /// </summary>
        /// <param name="newStateType"></param>
        private void ChangeOrderState(ObjLinkNoteOrder.STATE_TYPE newStateType)
        {
            // Refuses with a warning when the user lacks the partner-order authority, whatever
            // path reached this method.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_PARTNER_ORDER_ADD))
            {
                KnDevexpressFunc.showMessage("링크노트 등록 권한이 필요합니다.", System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Requires a focused row that carries a partner_order_summary_id before anything is
            // asked or changed.
            if (null == GvList.GetFocusedRow() || null == GvList.GetFocusedRowCellValue("partner_order_summary_id"))
            {
                KnDevexpressFunc.showMessage("선택된 주문이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // The confirmation names the target state, and any answer other than Yes cancels
            // without touching a row.
            var chkString = "선택하신 주문을 [" + ObjLinkNoteOrder.GetStateString(newStateType) + "] 상태로 변경 하시겠습니까?";
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(chkString, "상태변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // totCnt counts every selected row, including rows skipped below, so with 5 selected,
            // 2 already in the target state and the rest changed, the message reads "5 건 중 3 건
            // 완료".
            var totCnt = GvList.GetSelectedRows().Count();
            var succCnt = 0;
            foreach (var rowHandle in GvList.GetSelectedRows())
            {
                // A fresh object is filled from each selected row's DataRow; a row that SetObj
                // rejects is skipped and not counted as done.
                var obj = new ObjLinkNoteOrder();
                if (true == obj.SetObj(GvList.GetDataRow(rowHandle)))
                {
                    // Rows already in the target state are not sent to the server and do not count
                    // toward succCnt.
                    if(obj.proc_state_cd != (int)newStateType)
                    {
                        // Each row is changed by its own server call; only ResultCode 1 counts as
                        // done, and other results give no per-row message.
                        var result = obj.StateChange((int)newStateType);
                        if (result.ResultCode == 1)
                        {
                            succCnt++;
                        }
                    }                    
                }
            }

            // After the count is shown, the list is reloaded from the server so the grid shows the
            // new states and the current filters again.
            KnDevexpressFunc.showMessage(string.Format("{0} 건 중 {1} 건 완료", totCnt, succCnt), MessageBoxIcon.Asterisk);
            LoadViewData();
        }
        #endregion

        #region             # 데이터 조회관련 함수들 - SetViewFilter() / LoadViewData()
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// 조건검색을 처리한다.
        /// </summary>
        private void SetViewFilter()
        {
            // Earlier column filters are cleared first, so a new keyword replaces the old
            // condition and an empty keyword leaves none.
            GvList.ClearColumnsFilter();

            /// 조회된 데이터 처리 방법 선택
            var filterColumnName = new List<string>();

            /// 조건검색 필드 및 키워드
            var selectedKey = (FilterType)Enum.Parse(typeof(FilterType), KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbSearchType));
            // The selected key is parsed back to the enum and lowercased to a field name, e.g.
            // "PARTNER_DRIVER_NAME" becomes "partner_driver_name".
            var filterColNmae = selectedKey.ToString().ToLower();
            var filterText = TbxSearchText.Text as string;
            // A blank keyword, or a field name with no grid column, adds no condition.
            if (false == string.IsNullOrWhiteSpace(filterText) && null != GvList.Columns[filterColNmae])
            {
                // Single quotes in the keyword are doubled so they stay literal inside the LIKE
                // pattern, e.g. a'b becomes '%a''b%'.
                var filter = string.Format("[{0}] LIKE '%{1}%'", filterColNmae, filterText.Replace("'", "''"));
                filterColumnName.Add(filter);
                // DisplayText mode makes the LIKE compare against the text shown in the cell.
                GvList.Columns[filterColNmae].FilterMode = ColumnFilterMode.DisplayText;
            }

            /// 선택된 방식에 따라 데이터를 표출
            if (0 < filterColumnName.Count)
            {
                // Conditions are joined with AND; as written at most one condition can be present.
                var filterString = string.Join(" AND ", filterColumnName);
                GvList.ActiveFilterString = filterString;
            }

            /// 모든 칼럼 필터 설정
            var filterKeyword = TbxSearchAll.Text as string;
            // The whole-text keyword goes to the grid's find filter, which searches across columns
            // in addition to any column condition.
            GvList.ApplyFindFilter(filterKeyword);
        }
        #endregion

        #region             조회하기 버튼 클릭시 처리
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// 데이터 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            LoadViewData();
        }

        /// <summary>
        /// 조건검색 데이터를 조회하고 결과를 넘김
        /// </summary>
        public void LoadViewData()
        {
            // The wait cursor is reset on both exits: the missing-company return and the normal
            // end.
            Cursor = Cursors.WaitCursor;
            // Clears the bound table, or creates an empty schema table if none is bound yet, so a
            // search that stops early leaves an empty grid instead of the old rows.
            GetGridViewDataSource().Clear();

            // A company with an id above zero must be selected; otherwise the search stops with a
            // warning before any server call.
            if (null == UCCompanySelect.UCSelectedObject || 0 >= UCCompanySelect.UCSelectedObject.company_id)
            {
                Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            /// 서버 조회
            using (var conn = ModelDBServer.getConnection())
            {
                // If the connection fails to open, no query runs, the grid stays empty and
                // SetViewFilter still runs.
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    // EditValue is cast straight to DateTime, which relies on the date editors
                    // never holding null; they are set in InitControl and do not allow null input.
                    conn.addParameter("@_from_biz_date", KnUtil.formatInt32(((DateTime)DtSearchFrom.EditValue).ToString("yyyyMMdd")));
                    conn.addParameter("@_to_biz_date", KnUtil.formatInt32(((DateTime)DtSearchTo.EditValue).ToString("yyyyMMdd")));
                    // The combo keys are passed as strings exactly as stored in the items.
                    conn.addParameter("@_partner_type", KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbPartnerType));
                    conn.addParameter("@_company_type", KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbCompanyType));
                    conn.addParameter("@_company_id", UCCompanySelect.UCSelectedObject.company_id);
                    // Check states are sent as 1 or 0.
                    conn.addParameter("@_include_sub_company", (true == ChkIsIncludeSub.Checked) ? 1 : 0);
                    // Each state toggle sends its own flag; by default 등록, 정산 and 미정산 are checked
                    // and 삭제 is not, so deleted rows are left out unless asked for.
                    conn.addParameter("@_is_show_state_0", (true == ChkState0.Checked) ? 1 : 0);
                    conn.addParameter("@_is_show_state_6", (true == ChkState6.Checked) ? 1 : 0);
                    conn.addParameter("@_is_show_state_7", (true == ChkState7.Checked) ? 1 : 0);
                    conn.addParameter("@_is_show_state_9", (true == ChkState9.Checked) ? 1 : 0);
                 

                    // One call returns the whole summary list for all filters.
                    var sourceTable = conn.execDatatableProcedure("ccp_ExternalPartnerOrderDailySummary_List");
                    if (null != sourceTable)
                    {
                        // A returned table replaces the binding, and a null result leaves the
                        // cleared table in place.
                        GcList.DataSource = sourceTable;
                    }
                }
            }

            /// 필터 설정
            SetViewFilter();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 그리드 데이터 바인딩 테이블을 가져온다.
        /// </summary>
        /// <returns></returns>
        public DataTable GetGridViewDataSource()
        {
            // The cast assumes that whatever is bound to GcList is a DataTable.
            var DS = (DataTable)GcList.DataSource;
            if (null == DS)
            {
                // With nothing bound, an empty table with the ObjLinkNoteOrder schema is created
                // and bound, so callers always receive a table.
                DS = new DataTable();
                if (null != DS)
                {
                    ObjLinkNoteOrder.MakeTableSchema(ref DS);

                    GcList.DataSource = DS;

                    foreach (DataColumn column in DS.Columns)
                    {
                        // Schema columns are made writable and nullable so rows can be filled or
                        // edited without constraint errors.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return DS;
        }
        #endregion

        #region             창 닫기 버튼 클릭시 처리
        //---------------------------------------------------------------------------------------
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes this window through the form's own Close.
            Close();
        }

        private void BtnExportExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        #endregion

        #region             엑셀 처리
        /// <summary>
        /// 현재 그리드뷰 내용을 엑셀로 저장
        /// </summary>
        private void ExportToExcel()
        {
            // Without DRIVER_EXCEL_EXPORT authority the export returns silently, with no message.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                return;

            // The dialog is set up again on each export, so the title, extension and filter always
            // stay the same.
            SaveFileDialog.Title = "엑셀 저장";
            SaveFileDialog.DefaultExt = "xlsx";
            SaveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filename = SaveFileDialog.FileName;
                // An empty file name skips the export.
                if (filename != "")
                {
                    try
                    {
                        // 출력 처리
                        GvList.OptionsPrint.AutoWidth = false;
                        // WYSIWYG with text mode exports what the grid shows, so state codes
                        // appear as words and amounts keep their separators.
                        var xlsxOptions = new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG, TextExportMode = TextExportMode.Text };
                        // Writes the grid as shown to the chosen .xlsx path, then the file is
                        // opened with its associated program.
                        GcList.ExportToXlsx(filename, xlsxOptions);

                        // 저장후 파일 실행
                        Process.Start(filename);
                    }
                    catch (Exception except)
                    {
                        // Any exception from the export or from opening the file is shown in an
                        // error box instead of ending the app.
                        KnDevexpressFunc.showMessage(except.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region             그리드뷰 관련 이벤트들 - GvList_CustomDrawCell() / PmMenu_BeforePopup() / GvList_RowClick()
        //---------------------------------------------------------------------------------------
        private void GvList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only data rows of a GridView are drawn on; negative handles such as group rows are
            // skipped.
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
                return;

            try
            {
                /// 특정 칼럼에 대한 외곽선 생성 처리
                if (GvList.IsRowSelected(e.RowHandle) == true || GvList.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened 3 pixels left and 4 overall so the lines of
                    // adjacent cells join into one band; a cell at X 100, width 80 gives a line
                    // from 97 to 181.
                    var rec = e.Bounds;
                    rec.X -= 3;
                    rec.Width += 4;

                    // 라이더 배차현황 조회 표시 할떄 특정 셀에 선택사항 선을 그어 주는 용도
                    if (null == _focusPen)
                    {
                        // The pen is created on first use and reused for every later cell.
                        _focusPen = new Pen(Brushes.DimGray, 1);
                    }
                    // One line is drawn a pixel above the cell and one at its bottom edge, framing
                    // selected or focused rows.
                    e.Graphics.DrawLine(_focusPen, new Point(rec.X, rec.Y - 1), new Point(rec.X + rec.Width, rec.Y - 1));
                    e.Graphics.DrawLine(_focusPen, new Point(rec.X, rec.Y + rec.Height), new Point(rec.X + rec.Width, rec.Y + rec.Height));
                }

                /// 셀 폰트 처리
                e.Appearance.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                // Drawing errors are written to the log and not rethrown, so painting of other
                // cells goes on.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 팝업메뉴가 팝업 될때 해당 줄에 대한 데이터를 보고 동적으로 메뉴를 조작한다.
        /// </summary>
        private void PmMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // Visibility is decided just before each popup, so it follows whichever row currently
            // has focus.
            SetPopupMenuItemVisible();
        }

        /// <summary>
        /// 동적으로 팝업 메뉴 항목을 보여주거나 감춘다.
        /// </summary>
        private void SetPopupMenuItemVisible()
        {
            try
            {
                // With no focused data row, the items keep whatever visibility they had before.
                var focusedDataRow = GvList.GetFocusedDataRow();

                if (null != focusedDataRow)
                {
                    /// 작업 가능 여부 확인
                    var targetObj = new ObjLinkNoteOrder();
                    targetObj.SetObj(focusedDataRow);

                    /// 모두 보여줌
                    if (0 < targetObj.partner_order_summary_id)
                    {
                        // A row with a partner_order_summary_id above zero shows every item; any
                        // other row hides them all.
                        foreach (BarItemLink item in PmMenu.ItemLinks)
                        {
                            item.Visible = true;
                        }
                    }
                    else /// 모두감추는 경우
                    {
                        foreach (BarItemLink item in PmMenu.ItemLinks)
                        {
                            item.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 그리드 클릭에 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > GvList.FocusedRowHandle && sender.GetType() != typeof(GridView))
                return;

            // 마우스 오른쪽 버튼 처리
            if (MouseButtons.Right == e.Button)
            {
                // e.Location is relative to the grid, so the grid's offset is added after
                // converting to screen coordinates to open the menu under the cursor.
                var point = PointToScreen(e.Location);
                point.X += GcList.Left;
                point.Y += GcList.Top;

                PmMenu.ShowPopup(point);
            }
        }
        #endregion

        #region             필터텍스트 박스 엔터키 처리
        /// <summary>
        /// 검색 필터 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbxFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only re-filters rows already loaded; it does not query the server again.
            if (Keys.Return == e.KeyCode)
            {
                SetViewFilter();
            }
        }
        #endregion

        private void GvList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > GvList.FocusedRowHandle && sender.GetType() != typeof(GridView))
                return;

            try
            {
                // Display text is replaced only for the fields listed; other columns keep the
                // grid's default text.
                switch (e.Column.FieldName)
                {
                    case "partner_type":
                        // Partner codes BAEMIN and COUPANG get Korean names; any other code is
                        // shown as stored.
                        switch (e.Value.ToString())
                        {
                            case "BAEMIN":
                                e.DisplayText = "배민";
                                break;
                            case "COUPANG":
                                e.DisplayText = "쿠팡";
                                break;
                        }
                        break;

                    case "driver_social_num_2":
                        // Resident-number values are passed through KnUtil.formatSocialNum before
                        // display.
                        e.DisplayText = KnUtil.formatSocialNum(e.Value.ToString());
                        break;

                    case "proc_datetime":
                        // The stored value is parsed and shown as year-month-day
                        // hour:minute:second.
                        e.DisplayText = KnUtil.parseDateTime(e.Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    case "biz_date":
                        // biz_date holds a yyyyMMdd integer, so it is parsed to an int and turned
                        // into a date for display.
                        e.DisplayText = KnUtil.getDateTimeFromYMD(KnUtil.parseInt32(e.Value.ToString())).ToString("yyyy-MM-dd");
                        break;

                    case "sum_order_count":
                    case "sum_total_running_amount":
                    case "sum_total_profit_amount":
                    case "sum_etc_charge_amount":
                    case "sum_system_company_fee_amount":
                    case "sum_rider_company_level_1_fee_amount":
                    case "sum_rider_company_level_2_fee_amount":
                    case "sum_rider_company_level_3_fee_amount":
                    case "sum_rider_company_level_4_fee_amount":
                    case "sum_employment_insurance_amount":
                    case "sum_accident_insurance_amount":
                    case "sum_withholding_tax_amount":
                    case "sum_time_insurance_amount":
                    case "sum_driver_paid_amount":
                    case "sum_driver_incentive_amount":
                         // A null amount shows as 0, and N0 adds group separators with no
                         // decimals, e.g. 1234567 becomes "1,234,567".
                         e.DisplayText = KnUtil.parseInt64((null == e.Value) ? "0" : e.Value.ToString()).ToString("N0");
                        break;

                    case "proc_state_cd":
                        // Codes 0, 6, 7 and 9 use the same words as the ChkState buttons; 8 and
                        // any unlisted code keep the raw number.
                        switch (KnUtil.parseInt32(e.Value.ToString()))
                        {
                            case 0: e.DisplayText = "등록"; break;
                            case 6: e.DisplayText = "정산"; break;
                            case 7: e.DisplayText = "미정산"; break;
                            case 8: break;
                            case 9: e.DisplayText = "삭제"; break;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception except)
            {
                // A value that fails to convert is written to the log, and the cell keeps its
                // default text.
                KnLog.writeLog(except.Message);
            }
        }
    }
}
