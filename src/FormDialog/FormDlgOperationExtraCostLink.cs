/*
 * Lets the user pick another order from a list and link the current order to it as an operation
 * surcharge with a chosen reason. The constructor puts the passed-in order's data into an
 * ObjOrderOperationExtraCost and prepares the reason combo and the grid columns. The search button
 * runs the stored procedure ccp_Order_List_SubObjTarget for the chosen business date, the shop and
 * the current order, then binds the result through setGridViewDataSource. A row click updates the
 * info label. The send button copies the focused row and the selected reason into the object and
 * saves the link, closing with DialogResult.OK when the save succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Lanlabex;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgOperationExtraCostLink : FormDlgBase
    {
        // 멤버 변수 -------------------------------------------------------

        private ObjOrderOperationExtraCost orderOperationExtraCost;
        /// <summary>
        /// Keeps the order id passed to the constructor, the same value that is stored as
        /// subOrderId.
        /// </summary>
        private long orderId;

        /// <summary>
        /// _parent goes to the base form setup; the other arguments describe the order that gets
        /// the surcharge.
        /// </summary>
        public FormDlgOperationExtraCostLink(Form _parent, long _orderId, string _orderNum, int _orderBizDate, int _shopId, string _shopName)
        {
            InitializeComponent();

            // The object must exist before its fields are assigned below and before initDlgControl
            // reads orderBizDate.
            orderOperationExtraCost = new ObjOrderOperationExtraCost();

            this.setBaseFormData(_parent, null,  DLG_TYPE.TYPE_NORMAL, false);

            // The passed order is stored as subOrderId, while orderId is filled later from the row
            // the user picks in the grid.
            this.orderId = _orderId;
            orderOperationExtraCost.subOrderId = _orderId;
            orderOperationExtraCost.orderNum = _orderNum;
            orderOperationExtraCost.orderBizDate = _orderBizDate;
            orderOperationExtraCost.shopId = _shopId;
            orderOperationExtraCost.shopName = _shopName;

            // Runs last because it sets the date editor from orderBizDate, which is assigned just
            // above.
            this.initDlgControl();
        }
        // ---------------------------------------------------------------- 멤버 변수 //

        // DB 관련 처리 -------------------------------------------------------

        private void initDlgControl()
        {
            // orderBizDate is an int in YMD form; the search button turns the edited DateTime back
            // into that form with KnUtil.getIntDateYMD.
            dteOrderDate.EditValue = KnUtil.getDateTimeFromYMD(orderOperationExtraCost.orderBizDate);

            // 할증 사유
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "0", "과적");
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "1", "재이동");
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "2", "배차 후 취소");
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "3", "매장 도착 후 취소");
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "4", "픽업 후 취소");
            KnDevexpressFunc.ComboBoxAddItem(cbExtraType, "5", "기타");
            // The keys "0" to "5" are later parsed to an int as subOrderType. Selecting index 0
            // means a reason is already chosen before the user touches the combo.
            cbExtraType.SelectedIndex = 0;


            // Sets up the grid's behaviour and columns once; the data comes later from the search
            // button.
            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;  // 컬럼 사용자정의 할수 없도록
                gridView.OptionsView.ShowFooter = false;                      // 그룹합계 표시 안함
                gridView.OptionsMenu.EnableColumnMenu = false;                // 팝업헤더 메뉴 표시하지 않기.
                gridView.OptionsView.ShowIndicator = true;                    // IndicatorWidth 옵션 적용 하기.
                // Per the existing note, the width only applies when ShowIndicator is set first,
                // so these two lines must stay in this order.
                gridView.IndicatorWidth = 50;                                 // IndicatorWidth 가 적용되러면 위에  ShowIndicator = true; 설정후에 할당해야 됨.

                // Each row click refreshes the order info label from the focused row.
                gridView.RowClick += new RowClickEventHandler(gridView_RowClick);        // Row 클릭 이벤트 추가

                // Columns are removed and added again, and each field name must match a column in
                // the stored procedure result.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // order_id has width 0 but stays in the column set, because setDlgObjectData reads
                // it from the focused row when saving.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "오더ID", "order_id", 0, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주문채널번호", "extern_data_string", 130, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 80, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "접수대리점", "company_name", 120, true, HorzAlignment.Near, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점", "shop_name", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명", "arv_locate_name", 80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 지번주소", "arv_locate_address", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지상세", "arv_locate_memo", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 전화", "arv_person_tel_num", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "", "order_flag", 23, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명", "reg_user_login_id", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더전화", "driver_contact_num", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false);
                // shop_additional_cost is added with width 0 like order_id.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "", "shop_additional_cost", 0, false, HorzAlignment.Far, true, false);
                
                // 정렬 상태를 초기화한다.
                gridView.ClearSorting();

                // 오더번호(order_num)로 소팅
                if (gridView.Columns["order_num"] != null)
                {
                    // Sorts order_num in descending order, so the highest order numbers come
                    // first.
                    gridView.Columns["order_num"].SortMode = ColumnSortMode.Custom;
                    gridView.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // 그리드 뷰의 모든 컬럼에 대해 표시 텍스트로 필터링
                foreach (var column in gridView.Columns)
                {
                    ((GridColumn)column).FilterMode = ColumnFilterMode.DisplayText;
                }

                // 보이지는 않게 해야 하는 항목
                gridView.Columns["order_flag"].Visible = (false);

                // 화면에 표시
                gridView.BestFitColumns();
            }
        }

        // Dlg 폼의 그리드에서 row 클릭 시 Form 의 컨트롤들에 Row 의 정보를 출력 한다.
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            this.setDlgControlData();
        }

        private void setDlgControlData()
        {
            // A negative handle means no data row has focus, for example in an empty grid, so the
            // label keeps its previous text.
            if (gridView.FocusedRowHandle < 0)
                return;

            // The label shows its fixed heading text followed by the order_num of the focused row.
            this.lblOrderInfo.Text = "운영할증을 붙일 원본 주문 정보\n" + "주문번호: " + gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_num");
        }

        // Grid 의 DataSource 로 할당할 DataTable 객체를 얻거나 설정한다.
        // 리턴 : DataTable 객체   

        public DataTable getGridViewDataSource()
        {
            // DataSource is null until the first bind; in that case an empty table with the schema
            // is created and bound so that callers can always clear it.
            DataTable dt = (DataTable)gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();

                if (dt != null)
                {
                    // 테이블의 칼럼구조가 객체와 매핑처리 되도록 한다.
                    ObjDriver.makeTableSchema(ref dt);
                    // The table is bound before its columns are opened up, and that binding is
                    // what gives later calls a non-null DataSource.
                    gridControl.DataSource = dt;

                    foreach (DataColumn dtColumn in dt.Columns)
                    {
                        dtColumn.ReadOnly = false; //열속성 정의하여 수정(***) - 2014.12.30 
                        dtColumn.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        // Grid 의 DataSource 로 할당한 DataTable 객체를 설정한다.
        // 파라메터 _dt : DataTable 객체   
        // 리턴 : 없음

        public void setGridViewDataSource(DataTable _dt)
        {
            // The result table gets the schema, and its columns are made writable and nullable,
            // just as on the empty-table path.
            ObjDriver.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;

            foreach (DataColumn dtColumn in _dt.Columns)
            {
                dtColumn.ReadOnly = false; //열속성 정의하여 수정(***) - 2014.12.30 
                dtColumn.AllowDBNull = true;
            }

            // Refreshes the label for whichever row has focus after rebinding.
            this.setDlgControlData();

            // Column widths are fitted again because the new rows can have values of other
            // lengths.
            gridView.BestFitColumns();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the procedure runs; it is reset after the try block
            // and also in the catch.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // DataGrid 뷰의 Row 정보를 모두 지운다.
                getGridViewDataSource().Clear();

                DataTable dtResult = null;

                // The using block disposes the connection even if a call inside throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If openDB fails, dtResult stays null and the grid stays empty.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_target_biz_date", KnUtil.getIntDateYMD(dteOrderDate.DateTime));
                        conn.addParameter("@_shop_id", this.orderOperationExtraCost.shopId);
                        // The current order is passed as the target order so the procedure can use
                        // it when building the list.
                        conn.addParameter("@_target_order_id", this.orderOperationExtraCost.subOrderId);

                        dtResult = conn.execDatatableProcedure("ccp_Order_List_SubObjTarget");
                    }
                }

                if (dtResult != null)
                {
                    // Only a non-null result is bound; otherwise the table cleared above stays
                    // bound.
                    this.setGridViewDataSource(dtResult);
                }
            }
            catch (Exception exception)
            {
                // The exception message goes to AppCore.detectException, and the dialog stays open
                // so the user can search again.
                AppCore.detectException(exception.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The button is disabled at once to block repeated clicks. Every path turns it back on
        /// except success, where the dialog closes.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // 두번 클릭 여부 체크
            this.btnSend.Enabled = false;

            // Only an empty grid is rejected here; setDlgObjectData uses whichever row has focus.
            if (this.gridView.RowCount == 0)
            { 
                KnDevexpressFunc.showMessage("연결할 오더가 선택되지 않았습니다.", MessageBoxIcon.Warning);
                this.btnSend.Enabled = true;
                return;
            }

            // Fills orderId, subOrderType and caller before the save; subOrderId and the shop
            // fields were already set in the constructor.
            this.setDlgObjectData();

            // A ResultCode above 0 counts as success; 0 or a negative value goes to the error
            // branch.
            ObjProcedureResult ret = this.orderOperationExtraCost.saveLinkToDB();
            if (0 < ret.ResultCode)
            {
                // 메시지 박스를 보여준다.
                KnDevexpressFunc.showMessage("저장하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // dialog 닫기 - 작업완료
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                // 메시지 박스를 보여준다.
                if (string.Empty != ret.ResultMessage)
                {
                    // Shows the server's message when there is one, and a general failure text
                    // otherwise.
                    KnDevexpressFunc.showMessage(ret.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장을 실패하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // 두번 클릭 여부 체크
            this.btnSend.Enabled = true;
        }

        private void setDlgObjectData()
        {
            // Takes the cell value as a string and parses it to long for orderId.
            this.orderOperationExtraCost.orderId = KnUtil.parseInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id").ToString());
            // The selected combo key is parsed to an int, so key "3" becomes subOrderType 3.
            this.orderOperationExtraCost.subOrderType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbExtraType));
            // caller is read by field name from the focused row of the bound result.
            this.orderOperationExtraCost.caller = gridView.GetRowCellValue(gridView.FocusedRowHandle, "caller").ToString();
        }
        // ---------------------------------------------------------------- DB 관련 처리 //

    }
}
