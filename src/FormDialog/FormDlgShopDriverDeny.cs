/*
 * Lets a user pick a company and a driver and lists that driver's shops in a grid with two flags
 * each: "is_denied" is the stored state and "is_denying" is the requested one. The two fields
 * selectedParentCompany and selectedDriver are the shared state. Both need a positive id before
 * LoadShopList queries the stored procedure and rebinds the grid, so each selection handler
 * changes one of them and then reloads. Saving collects only rows whose two flags differ, sends
 * them as JSON in chunks of 100 and stops at the first chunk that fails. Chunks already sent are
 * not undone by this code.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopDriverDeny : FormDlgBase
    {
        /// <summary>
        /// Both start as empty objects rather than null, so company_id and driver_id can be read
        /// directly; an id of 0 or less means nothing is selected.
        /// </summary>
        ObjCompany           selectedParentCompany = new ObjCompany();
        ObjDriver            selectedDriver = new ObjDriver();

        /// <summary>
        /// When a driver is passed in, its company is loaded from driver.company_id and the list is
        /// loaded straight away; otherwise the dialog opens empty and waits for a selection.
        /// </summary>
        public FormDlgShopDriverDeny(Form _parent, ObjDriver _driver = null)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.SHOP_CHARGE);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            //탭표시
            initView();

            if(_driver != null)
            {
                selectedDriver = _driver;
                selectedParentCompany.loadFromDB(selectedDriver.company_id);

                setDriverControl();
                setCompanyControl();

                LoadShopList();
            }
        }
        #region 기본
        /// <summary>
        /// Defines the grid columns bound by field name to the table built by
        /// ObjDriverCompanyDeniedShop.makeTableSchema. "is_denied" shows the stored flag and
        /// "is_denying" the flag the user edits; Save and RowStyle compare these two.
        /// </summary>
        void initView()
        {
            GridView view = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);
            view.OptionsBehavior.Editable = true;
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsView.EnableAppearanceOddRow = false;

            if (view == null) return;
            KnDevexpressFunc.gridviewColumnClearAll(view);

            KnDevexpressFunc.gridviewCheckColumnAdd(view, "기존", "is_denied", 50, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewCheckColumnAdd(view, "변경", "is_denying", 50, true, HorzAlignment.Center, false, true);
            KnDevexpressFunc.gridviewColumnAdd(view, "가맹점명", "shop_name", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(view, "휴대폰번호", "tel_num", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(view, "대리점명", "shop_company_name", 200, true, HorzAlignment.Near, true);
        }
        #endregion
        #region 컨트롤 세팅
        void setCompanyControl()
        {
            CtrlTbx_DriverCompanySelecter.Text = selectedParentCompany.company_name;
        }
        void setDriverControl()
        {
            CtrTbx_SelectedDriverNum.Text       = selectedDriver.driver_num.ToString();
            CtrTbx_SelectedDriverName.Text      = selectedDriver.driver_name;
            CtrTbx_SelectedDriverContactNum.Text = selectedDriver.driver_contact_num;
        }
        #endregion
        #region 상위 거래처 선택
        /// <summary>
        /// The Minus button clears the company through selectParentCompany(0). Plus opens the
        /// search popup.
        /// </summary>
        private void CtrlTbx_DriverCompanySelecter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Minus:        //삭제
                    selectParentCompany(0);
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:         //검색 팝업
                    searchParentCompany();
                    break;
            }
        }

        /// <summary>
        /// Return or Tab runs the search with whatever has been typed, so typing part of a name and
        /// pressing Enter filters the popup.
        /// </summary>
        private void CtrlTbx_DriverCompanySelecter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                searchParentCompany();
            }
        }
        //거래처 검색
        void searchParentCompany()
        {
            // The trimmed text is passed to the popup as its initial filter.
            string inputBuffer = CtrlTbx_DriverCompanySelecter.Text.Trim();

            FormPopupCompanySelect companySelectPop = new FormPopupCompanySelect(this,
                                                                                 1,
                                                                                 0, 
                                                                                 FormPopupCompanySelect.CompanySelectType.Default);

            Point ctrlPoint = this.PointToScreen(CtrlTbx_DriverCompanySelecter.Location);
            companySelectPop.Location = ctrlPoint;

            companySelectPop.setFilterInfo(inputBuffer);
            // Cancelling the popup keeps the current company unchanged.
            if (DialogResult.OK != companySelectPop.ShowDialog()) return;

            ObjCompany company = companySelectPop.SelectedCompany;
            // Only a selection with a positive id is applied; a null or zero-id result is ignored.
            if (company != null && 0 < company.company_id)
            {
                selectParentCompany(company.company_id);
            }
        }
        #endregion
        #region 조회
        /// <summary>
        /// Needs both a company and a driver. If either id is 0 or less, it returns without
        /// touching the grid. Errors are reported through AppCore.detectException, and the finally
        /// block always restores the cursor.
        /// </summary>
        void LoadShopList()
        {
            if (selectedParentCompany.company_id <= 0 || selectedDriver.driver_id <= 0) return;
            Cursor = Cursors.WaitCursor;

            try
            {
                // Clearing first means that if the query fails or returns null, the grid is left
                // empty rather than still showing the previous driver's shops.
                getGridViewDataSource().Clear();
                DataTable dataTable = null;
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_driver_id", selectedDriver.driver_id);
                        dbConn.addParameter("@_company_id", selectedParentCompany.company_id);
                        // -1 is passed as the shop state filter for every load.
                        dbConn.addParameter("@_shop_state_cd", -1);
                        dataTable = dbConn.execDatatableProcedure("ccp_DriverBatchDeny_List");
                    }
                }


                if (dataTable != null)
                {
                    setGridViewDataSource(dataTable);
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region 데이터 테이블
        /// <summary>
        /// Returns the table bound to the grid. If nothing is bound yet, it creates an empty table
        /// with the shop schema and binds it, so Clear, Save and ChkAll never receive null.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjDriverCompanyDeniedShop.makeTableSchema(ref dt);

                    gridControl.DataSource = dt;

                    foreach (DataColumn dCol in dt.Columns)
                    {
                        dCol.ReadOnly = false;
                        dCol.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Applies the shop schema to the table the procedure returned and binds it. It then makes
        /// every column writable and nullable so that grid edits and ChkAll can set "is_denying".
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjDriverCompanyDeniedShop.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            foreach (DataColumn dCol in _dt.Columns)
            {
                dCol.ReadOnly = false;
                dCol.AllowDBNull = true;
            }
        }
        #endregion
        #region Select
        /// <summary>
        /// An id of 0 or less resets the company to its empty state. Otherwise the company is
        /// loaded from the database. The selected driver is kept, and the list reloads for the new
        /// company, or stays untouched when the company was cleared.
        /// </summary>
        void selectParentCompany(int _company_id)
        {
            if (0 >= _company_id)            selectedParentCompany.initObj();
            else                                selectedParentCompany.loadFromDB(_company_id);

            setCompanyControl();
            LoadShopList();
        }

        /// <summary>
        /// Both the Plus and Minus buttons open the driver search; neither clears the driver.
        /// </summary>
        private void CtrlTbx_DriverSelecter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            selectDriver();
        }

        private void CtrlTbx_DriverSelecter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                selectDriver();
            }
        }
        //기사 선택
        private void selectDriver()
        {
            // The driver popup is scoped to the selected company, so a company must be chosen
            // first.
            if (selectedParentCompany.company_id == 0)
            {
                KnDevexpressFunc.showMessage("대리점을 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The popup lists only RUNNING drivers of the selected company, filtered by the text
            // typed in the driver box.
            FormPopupDriverSelect driverSelect = new FormPopupDriverSelect(this, selectedParentCompany.company_id, ObjDriver.STATE_TYPE.RUNNING, false, false, false, false);
            driverSelect.setFilterInfo(0, CtrlTbx_DriverSelecter.Text, "", selectedParentCompany.company_id);
            if (driverSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // Replaces the selected driver, refreshes the read-only driver fields and reloads that
            // driver's shops.
            selectedDriver = driverSelect.SelectedDriver;
            setDriverControl();
            LoadShopList();
        }
        #endregion
        #region Save
        private void CtrlBtn_Save_Click(object sender, EventArgs e)
        {
            // Only a driver is checked here. Without a company the grid has no rows, and the save
            // stops at "nothing to change".
            if (selectedDriver.driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("기사를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            var dataSource = getGridViewDataSource();
            List<ObjDriverCompanyDeniedShop> denyChangedShopList = new List<ObjDriverCompanyDeniedShop>();
            // Each row is turned into a model, and only shops whose requested flag differs from
            // the stored one are kept. For example, with 300 rows where 3 were toggled, 3 items
            // are collected.
            dataSource.AsEnumerable().ToList().ForEach(row =>
                                                       {
                                                           ObjDriverCompanyDeniedShop model = new ObjDriverCompanyDeniedShop();
                                                           model.setObj(row);

                                                           if (model.is_denying == model.is_denied) return;

                                                           denyChangedShopList.Add(model);
                                                       });

            // The cursor is reset by hand here because these early returns happen before the
            // try/finally that restores it.
            if (denyChangedShopList.Count <= 0)
            {
                Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("변경할 내용이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ( KnDevexpressFunc.showMessage(String.Format("{0}개 항목에 대해 저장하시겠습니까?", denyChangedShopList.Count), "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                Cursor = Cursors.Default;
                return;
            }

            // 저장 처리
            int chunk_size = 100;
            // Splits the changes into lists of at most 100 by integer-dividing each item's index
            // by chunk_size. For example, 250 changes give indexes 0-99, 100-199 and 200-249,
            // which become chunks of 100, 100 and 50.
            var deniedShopListList = denyChangedShopList.Select((x, index) => new { x, idx = index })
                                        .GroupBy(i => i.idx / chunk_size)
                                        .Select(g => g.Select(i => i.x).ToList()).ToList();
            // The memo saved with every chunk records the logged-in company user's name.
            string _memo = "관리자(" + AppCore.Instance.getLoginUserObj().m_company_user_name + ") 일괄등록";

            try
            {
                foreach (var deniedShopArray in deniedShopListList)
                {
                    var result = new ObjProcedureResult(0, 0, "");

                    using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                    {
                        // Each shop is sent with its new value under the key "is_denied", taken
                        // from is_denying. For example, toggling shop 7 to denied sends
                        // {"shop_id":7,"is_denied":true}.
                        string denied_shop_json = JsonConvert.SerializeObject(deniedShopArray.Select(i => new { shop_id = i.shop_id, is_denied = i.is_denying}));

                        if (dbConn.openDB())
                        {
                            dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            dbConn.addParameter("@_deny_driver_id", selectedDriver.driver_id);
                            dbConn.addParameter("@_shop_json", denied_shop_json);
                            dbConn.addParameter("@_deny_memo", _memo);
                            DataTable dataTable = dbConn.execDatatableProcedure("ccp_ShopDenyDriverBatchWithDriver_ObjSave");

                            // If the procedure result cannot be read, the remaining chunks are
                            // skipped. The dialog stays open and the finally block restores the
                            // cursor.
                            if (result.setResult(dataTable) == false)
                            {
                                // db 연결 error
                                KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dbConn.getLastError();
                                return;
                            }
                            else if (result.ResultCode != 1)
                            {
                                KnDevexpressFunc.showMessage((String.IsNullOrEmpty(result.ResultMessage) ? "저장에 실패했습니다." : result.ResultMessage) + " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                }

                // This is reached only after every chunk succeeds. The dialog then closes with OK.
                KnDevexpressFunc.showMessage("저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Close
        private void CtrlBtn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        #region 스타일 설정
        /// <summary>
        /// Highlights rows whose requested flag differs from the stored one. For example, is_denied
        /// false and is_denying true gives a light yellow row. Negative row handles are not data
        /// rows and are skipped.
        /// </summary>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            DataRow dr = gridView.GetDataRow(e.RowHandle);

            if (dr == null) return;

            object is_denied  = dr["is_denied"];
            object is_denying = dr["is_denying"];

            if (is_denied == null || is_denying == null) return;
            // Equals compares the boxed cell values, so a DBNull in only one of the two columns
            // also counts as a change.
            if (is_denied.Equals(is_denying)) return;

            e.Appearance.BackColor = Color.LightYellow;
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "DX$CheckboxSelectorColumn") return;
        }

        /// <summary>
        /// Formats phone numbers for display only; the underlying cell value stays as stored.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;
            string fieldName = e.Column.FieldName;

            switch (fieldName)
            {
                case "DX$CheckboxSelectorColumn":
                    break;

                case "tel_num":
                    if (e.CellValue == null) break;

                    string myVal = e.CellValue.ToString();
                    e.DisplayText = KnUtil.formatTelNumber(myVal);
                    break;
            }
        }
        #endregion
        #region ETC Event
        private void ChkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets "is_denying" on every row to the checkbox state. Unchecking therefore requests
            // removal for every currently denied shop, and Save will send all of those rows as
            // changes.
            getGridViewDataSource().Select().ToList().ForEach(row => row["is_denying"] = ChkAll.Checked);
        }
        #endregion
    }
}
