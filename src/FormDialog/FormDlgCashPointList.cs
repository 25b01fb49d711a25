/*
 * Shows the point-balance change history of one driver, shop or company in a grid, with search,
 * find-filtering and Excel export. The constructor stores the target and then runs initMenuPanel,
 * which sets the default dates, fills the type combo, extends the title and hides export when the
 * user lacks authority, and initView, which builds the grid columns. The search button and F5 call
 * loadViewData. It reuses the DataTable bound by getGridViewDataSource, runs a stored procedure
 * chosen by the target type, imports the rows newest first and then re-applies the find text. The
 * grid event handlers number the rows in reverse and format amounts and times.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCashPointList : FormDlgBase
    {
        /// <summary>
        /// Chosen once in the constructor; it picks the combo entries, title prefix, export
        /// authority, table schema and stored procedure, so every switch on it has to cover the
        /// same three cases.
        /// </summary>
        private TARGET_TYPE m_target_type;
        /// <summary>
        /// Id of the driver, shop or company whose history is listed; a value of zero or less makes
        /// loadViewData warn and stop with an empty grid.
        /// </summary>
        private int m_target_id;

        public enum TARGET_TYPE
        {
            DRIVER,
            SHOP,
            COMPANY
        }

        /// <summary>
        /// Both targets must be stored before initMenuPanel runs, because it switches on
        /// m_target_type and loads the record for m_target_id; InitializeComponent must come first
        /// so the controls it fills exist.
        /// </summary>
        public FormDlgCashPointList(Form _parent,TARGET_TYPE _target_type, int _target_id)
		{
			InitializeComponent();
			setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_LIST, true);
			KnUtil.setDlgLocationParentCenter(_parent, this);

            m_target_type = _target_type;
            m_target_id = _target_id;

			initMenuPanel();
			initView();
			initDlgControls();
		}

		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			// Sets Cancel explicitly before closing, so a caller that opened the dialog modally
			// sees Cancel from this button.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void initMenuPanel()
		{
			// Default range is yesterday through today with the time cut to midnight; opened on
			// day 10 at 14:30, the range is day 9 to day 10, and loadViewData only uses the
			// yyyyMMdd part of each.
			ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-1);
			ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // 변동타입
            switch (this.m_target_type)
            {
                case TARGET_TYPE.DRIVER:
                    {
                        this.Text = "라이더 " + this.Text;

                        // Keys are strings that loadViewData parses to int and sends as
                        // @_deposit_type; "-1" is the all-entries choice, and the key set differs
                        // per target type, e.g. the virtual-account key is 22 here, 23 for shops
                        // and 21 for companies.
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜수수료");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "부가세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "12", "원천세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "13", "고용보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "14", "산재보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "18", "라이더보험료");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "22", "가상계좌");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "31", "적립금충전(대리점)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "32", "적립금이동(가맹점)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "출금요청");
                        // The record is loaded only to extend the title; if the loaded id is not
                        // positive, the title keeps just the type prefix.
                        ObjDriver obj_driver = new ObjDriver();
                        obj_driver.loadFromDB(m_target_id);
                        if (0 < obj_driver.driver_id)
                        {
                            string str_comp_name = string.Format(" (라이더 닉네임:{0} / 라이더번호:{1} / 소속대리점:{2})", 
                                obj_driver.driver_name,
                                obj_driver.driver_num,
                                obj_driver.company_name);
                            this.Text += str_comp_name;
                        }

                        // Hiding the button is not the only gate: btnExportExcel_Click checks the
                        // same authority again before exporting.
                        if(!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                        {
                            btnExportExcel.Visible = false;
                        }
                    }
                    break;

                case TARGET_TYPE.SHOP:
                    {
                        this.Text = "가맹점 " + this.Text;

                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜수수료");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "부가세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "12", "원천세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "13", "고용보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "14", "산재보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "23", "가상계좌");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "32", "적립금이동(라이더)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "33", "적립금충전(대리점)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "출금요청");
                        ObjShop obj_shop = new ObjShop();
                        obj_shop.loadFromDB(m_target_id);
                        if (0 < obj_shop.shop_id)
                        {
                            string str_shop_name = string.Format(" (가맹점명:{0} / 전화:{1} / 소속대리점:{2})",
                                obj_shop.shop_name,
                                obj_shop.tel_num,
                                obj_shop.company_name);
                            this.Text += str_shop_name;
                        }

                        if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
                        {
                            btnExportExcel.Visible = false;
                        }
                    }
                    break;

                case TARGET_TYPE.COMPANY:
                    {
                        this.Text = "대리점 " + this.Text;

                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜관련 수수료");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "2", "콜관련 부과금액");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "3", "콜관련 부대비용");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "부가세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "12", "원천세");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "13", "고용보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "14", "산재보험");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "18", "라이더보험료");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "21", "가상계좌");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "26", "기타충전");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "31", "적립금충전(라이더)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "33", "적립금충전(가맹점)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "34", "적립금이동(대리점)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "출금요청");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "52", "정산출금(수동)");
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "61", "프로그램");

                        KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1", true);

                        ObjCompany obj_company = new ObjCompany();
                        obj_company.loadFromDB(m_target_id);
                        if (0 < obj_company.company_id)
                        {
                            string str_comp_name = string.Format(" (대리점명:{0} / 대리점번호:{1})", obj_company.company_name, obj_company.company_num);
                            this.Text += str_comp_name;
                        }

                        if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                        {
                            btnExportExcel.Visible = false;
                        }                        
                    }
                    break;
            }

            // Runs for every target type, so the combo starts on "-1" and a first search returns
            // all types unless the user picks another.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1", true);
		}

		private void initView()
		{
			// The cast MainView is the same view as the gridView field, since the designer sets
			// gridView as MainView, so columns added through either reach one view.
			DevExpress.XtraGrid.Views.Grid.GridView gridview = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;

			KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index has no matching data in the rows shown; its text is written by
            // gridView_CustomDrawCell.
            KnDevexpressFunc.gridviewColumnAdd(gridview, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "등록일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "대리점이름", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "타입", "deposit_type_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "금액", "deposit_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "잔액", "new_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            // Memo is the only column without FixedWidth, so with ColumnAutoWidth on it takes up
            // any spare width while never going below 465.
            KnDevexpressFunc.gridviewColumnAdd(gridview, "메모", "memo", 465, true, DevExpress.Utils.HorzAlignment.Near, true, false).MinWidth = 465 ;
            KnDevexpressFunc.gridviewColumnAdd(gridview, "등록자", "reg_person_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;


            // No sort is kept, so rows appear in the order loadViewData imports them, which is nid
            // descending.
            gridView.ClearSorting();
		}

		private void initDlgControls()
		{

        }

		private void ctr_btn_search_Click(object sender, EventArgs e)
		{
			loadViewData();
		}

        /// <summary>
        /// Creates the table on first use, with the schema for the current target type, and binds
        /// it to the grid; later calls return that same bound table, so loadViewData clears and
        /// refills it rather than rebinding.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable data_t = (DataTable)gridControl.DataSource;
            if (null == data_t)
            {
				data_t = new DataTable();
				if(null != data_t)
				{
					switch(this.m_target_type)
					{
						case TARGET_TYPE.DRIVER: ObjDriverCashPoint.makeTableSchema(ref data_t); break;
						case TARGET_TYPE.SHOP: ObjShopCashPoint.makeTableSchema(ref data_t); break;
						case TARGET_TYPE.COMPANY: ObjCompanyCashPoint.makeTableSchema(ref data_t); break;
					}

					gridControl.DataSource = data_t;

					// Whatever the schema method set, every column is then made writable and
					// nullable, so imported procedure rows with empty fields can be held.
					foreach(DataColumn col in data_t.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
				}
            }
            return data_t;
        }

        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;

            // The table is cleared before the target check, so an invalid target still leaves the
            // grid empty instead of showing older rows.
            DataTable data_t = getGridViewDataSource();
            data_t.Clear();

            if (0 >= m_target_id)
            {
                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("조회 할 대상이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Each date becomes an int in yyyyMMdd form, e.g. month 3 day 9 ends in 0309; the
            // casts rely on EditValue always holding a DateTime, which the designer's
            // AllowNullInput=False and initMenuPanel's defaults provide.
            int search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            int is_include_sub = check_is_include_sub.Checked ? 1 : 0;
            int deposit_type = -1;
            // The key of the selected combo item replaces the -1 set just above; with the default
            // selection it is "-1" again.
            deposit_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type));

            DataTable result_t = null;
            // If openDB fails, result_t stays null, so the grid stays empty and no message is
            // shown.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    string str_procedure_name = "";                    
                    // Common params.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());                    
                    conn.addParameter("@_is_include_sub", is_include_sub);
                    conn.addParameter("@_search_df", search_df);
                    conn.addParameter("@_search_dt", search_dt);
                    conn.addParameter("@_deposit_type", deposit_type);
                    switch (m_target_type)
                    {
                        case TARGET_TYPE.DRIVER:
                            // Driver and shop lists are scoped by the logged-in user's company id,
                            // while the company list passes the target company itself as
                            // @_sel_company_id.
                            conn.addParameter("@_sel_company_id", AppCore.Instance.getLoginUserCompanyID());
                            conn.addParameter("@_driver_id", m_target_id);
                            str_procedure_name = "ccp_DriverCashPoint_List2";
                            break;

                        case TARGET_TYPE.SHOP:
                            conn.addParameter("@_sel_company_id", AppCore.Instance.getLoginUserCompanyID());
                            conn.addParameter("@_shop_id", m_target_id);
                            str_procedure_name = "ccp_ShopCashPoint_List2";
                            break;

                        case TARGET_TYPE.COMPANY:
                            conn.addParameter("@_sel_company_id", m_target_id);
                            str_procedure_name = "ccp_CompanyCashPoint_List2";
                            break;
                    }

                    // The name stays empty only when m_target_type matches none of the cases, and
                    // then no procedure runs.
                    if ("" != str_procedure_name)
                    {
                        result_t = conn.execDatatableProcedure(str_procedure_name);
                    }
                }
            }
            if (null != result_t)
            {
                try
                {
                    // An empty filter with sort "nid DESC" returns every result row ordered by nid
                    // from high to low; ImportRow keeps that order. If an import throws, the error
                    // is logged and rows already imported stay in the grid.
                    foreach (DataRow row in result_t.Select("", "nid DESC"))
                    {
                        data_t.ImportRow(row);
                    }
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(string.Format("cash list {0}: {1}", m_target_type, ex.Message));
                }
            }

            // Re-applies the find text after each reload, so a term typed earlier still narrows
            // the fresh rows.
            setViewFilter();

            this.Cursor = Cursors.Default;
        }

		private void setViewFilter()
        {
			// Column filters set from the grid UI are dropped, so only the find text narrows the
			// rows.
			gridView.ClearColumnsFilter();

			// .Filter 조건 설정.
			string search_all = ctr_tbx_search_all.Text;
			gridView.ApplyFindFilter(search_all);
		}


        /// <summary>
        /// Enter re-filters rows already loaded without querying the database again; only search or
        /// F5 reloads.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void FormDlgCashPointList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 and F12 act only when the base form did not already handle the key; F5 reloads like
        /// the search button and F12 closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = base.ProcessCmdKey(ref msg, keyData);

            if (!processed)
            {
                switch (keyData)
                {
                    case Keys.F5:
                        {
                            loadViewData();
                            return true;
                        }

                    case Keys.F12:
                        {
                            this.Close();
                            return true;
                        }
                }
            }
            
            return processed;
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped.
            if (0 > e.RowHandle)
            {
                return;
            }

            if (e.Column.FieldName.Equals("display_index"))
            {
                // Numbering counts down from the visible row count: with 5 rows shown, the top row
                // (handle 0) reads 5 and the bottom reads 1. Because rows arrive newest first, the
                // oldest entry gets 1, and numbers follow any filter or sort because only the row
                // position is used.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView;
            // otherwise it formats the cells.
            if (0 > gridView.FocusedRowHandle && (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
            {
                return;
            }

            try
            {
                string column_name = e.Column.FieldName;

                switch (column_name)
                {
                    case "deposit_amount":
                    case "new_amount":
                        {
                            // Amounts are turned into text, parsed with KnUtil.formatInt32 and
                            // then shown with KnUtil.formatMoney; a null or empty value is shown
                            // blank.
                            if ((null != e.Value) && (0 < ((string)e.Value.ToString()).Length))
                            {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "reg_datetime":
                        {
                            // A null value, or one whose text is shorter than 8 characters, is
                            // shown blank; any other value is cast to DateTime, and if the cast
                            // throws, the catch below logs it.
                            DateTime dt = ((null == e.Value) || (8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value);
                            // The year is not shown, so entries a year apart display the same
                            // month and day.
                            e.DisplayText = (DateTime.MinValue == dt ? "" : dt.ToString("MM-dd HH:mm:ss"));
                        }
                        break;
                };
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

		private void gridView_EndSorting(object sender, EventArgs e)
		{
			// After any sort, the focus goes back to the first row.
			gridView.MoveFirst();
		}

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Authority is checked again because the click handler can run even though
            // initMenuPanel only hid the button; if the check fails, it returns with no message.
            switch (m_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    {
                        if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                        {
                            return;
                        }
                    }
                    break;

                case TARGET_TYPE.DRIVER:
                    {
                        if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                        {
                            return;
                        }
                    }
                    break;

                case TARGET_TYPE.SHOP:
                    {
                        if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
                        {
                            return;
                        }
                    }
                    break;
            }


            // 다이얼로그 속성 설정
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // 다이얼로그 실행
            if (this.saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 사용자가 파일저장을 승인했다면
                string path = this.saveFileDialog.FileName;
                if (path != String.Empty)
                {
                    try
                    {
                        // AutoWidth off keeps the grid's column widths in the file rather than
                        // fitting them to a page.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG export with Text mode writes the cells as displayed, so the file
                        // gets the formatted amounts, the short timestamps and the reversed row
                        // numbers.
                        options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

                        gridView.ExportToXlsx(path, options);
                        // Opens the new file with whatever program the system has for .xlsx; a
                        // failure here, like a failed export, shows up in the error box below.
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (System.Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
