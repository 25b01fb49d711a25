/*
 * Lists outstanding cash-point balances for one company, driver or shop. The balances come from
 * the stored procedure ccp_CashPointMisu_List2 and are shown in a DevExpress grid. The constructor
 * loads the entity for the base type and shows or hides deletion from its company's config flag.
 * It then fills the filter combos and defines the grid columns. The Load event, F5 and the search
 * button call loadViewData, which rebinds the grid and then calls setViewFilter. Combo changes and
 * Enter only re-run setViewFilter over rows already loaded. Deleting removes each selected row
 * through ObjCashPointMisu and reloads, and export writes the grid to an xlsx file when the login
 * user holds the matching authority.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgCashMisuList : FormDlgBase
	{
		#region ENUM_SECTION

		/// <summary>
		/// Each value maps to a user-type code in loadViewData and the filter combo: COMPANY "COM",
		/// DRIVER "DRV", SHOP "SHP".
		/// </summary>
		public enum TARGET_TYPE
		{
			DRIVER = 0,
			SHOP = 1,
			COMPANY = 2
		}

		#endregion

		#region CONSTRUCTOR

		public FormDlgCashMisuList(Form _parent, TARGET_TYPE _baseType, TARGET_TYPE _targetType, int _targetId)
		{
			InitializeComponent();

			setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.CASH_POINT_MISU, true);

			KnUtil.setDlgLocationParentCenter(_parent, this);

			this.targetType = _targetType;
			this.baseType = _baseType;
			this.targetId = _targetId;

			// With a zero or negative id no entity is loaded, and loadViewData later refuses to
			// query.
			if (0 < this.targetId)
			{
				switch (this.baseType)
				{
					case TARGET_TYPE.COMPANY:
						this.objCompany = new ObjCompany();
						this.objCompany.loadFromDB(this.targetId);
						// For a company the flag check uses the id itself. For a driver or shop it
						// uses the owning company_id, so deletion follows that company's setting.
						this.checkConfigFlag(this.targetId);
						break;
					case TARGET_TYPE.DRIVER:
						this.objDriver = new ObjDriver();
						this.objDriver.loadFromDB(this.targetId);
						this.checkConfigFlag(this.objDriver.company_id);
						break;
					case TARGET_TYPE.SHOP:
						this.objShop = new ObjShop();
						this.objShop.loadFromDB(this.targetId);
						this.checkConfigFlag(this.objShop.company_id);
						break;
				}
			}

			// initMenuPanel reads the entity loaded above for the title, so it has to run after
			// the switch.
			this.initMenuPanel();		// 조회부분초기화
			this.initView();			// 그리드칼럼 초기화
		}

		#endregion
		#region MEMBER_OBJ

		/// <summary>
		/// The constructor sets at most one of these, chosen by baseType. setViewFilter takes the
		/// first non-null one as the id for the type filter.
		/// </summary>
		ObjCompany objCompany = null;
		ObjDriver objDriver = null;
		ObjShop objShop = null;

		private TARGET_TYPE baseType = TARGET_TYPE.COMPANY;
		private TARGET_TYPE targetType = TARGET_TYPE.COMPANY;
		private int targetId = 0;

		#endregion

		#region EVENT

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region METHOD_SECTION

		/// <summary>
		/// The empty key stands for "all", and setViewFilter clears the matching filter for it. In
		/// cbTypeId, key "0" filters on the charge side and key "1" filters on the deposit side.
		/// </summary>
		private void initMenuPanel()
		{
			KnDevexpressFunc.ComboBoxAddItem(cbDepositUserType, "", "전체");
			KnDevexpressFunc.ComboBoxAddItem(cbDepositUserType, "COM", "대리점");
			KnDevexpressFunc.ComboBoxAddItem(cbDepositUserType, "DRV", "라이더");
			KnDevexpressFunc.ComboBoxAddItem(cbDepositUserType, "SHP", "가맹점");
			KnDevexpressFunc.ComboBoxSetSelectByKey(cbDepositUserType, "", true);

			KnDevexpressFunc.ComboBoxAddItem(cbTypeId, "", "전체");
			KnDevexpressFunc.ComboBoxAddItem(cbTypeId, "0", "보내야 할 적립금(차감)");
			KnDevexpressFunc.ComboBoxAddItem(cbTypeId, "1", "받아야 할 적립금(충전)");
			KnDevexpressFunc.ComboBoxSetSelectByKey(cbTypeId, "", true);

			string dlgTitle = "";
			switch (this.baseType)
			{
				case TARGET_TYPE.COMPANY:
					{
						switch (this.targetType)
						{
							case TARGET_TYPE.COMPANY:
								dlgTitle = string.Format("대리점적립금 미수내역 (대리점명:{0} / 대리점번호:{1})",
														this.objCompany.company_name, this.objCompany.company_num);
								break;
							case TARGET_TYPE.DRIVER:
								dlgTitle = string.Format("대리점소속 라이더적립금 미수내역 (대리점명:{0} / 대리점번호:{1})",
														this.objCompany.company_name, this.objCompany.company_num);
								break;
							case TARGET_TYPE.SHOP:
								dlgTitle = string.Format("대리점소속 가맹점적립금 미수내역 (대리점명:{0} / 대리점번호:{1})",
														this.objCompany.company_name, this.objCompany.company_num);
								break;
						}
						// Each base type hides the export button by its own authority.
						// btnExportExcel_Click repeats the same check before exporting.
						if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
						{
							// 엑셀저장버튼 비활성화
							btnExportExcel.Visible = false;
						}
						break;
					}
				case TARGET_TYPE.DRIVER:
					{
						dlgTitle = string.Format("라이더적립금 미수내역 (라이더 닉네임:{0} / 라이더번호:{1})",
												this.objDriver.driver_name, this.objDriver.driver_num);

						if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
						{
							// 엑셀저장버튼 비활성화
							btnExportExcel.Visible = false;
						}
						break;
					}
				case TARGET_TYPE.SHOP:
					{
						dlgTitle = string.Format("가맹점적립금 미수내역 (가맹점명:{0} / 전화번호:{1})",
												this.objShop.shop_name, this.objShop.tel_num);
						if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
						{
							// 엑셀저장버튼 비활성화
							btnExportExcel.Visible = false;
						}
						break;
					}
			}
			this.Text = dlgTitle;
		}

		/// <summary>
		/// Columns are bound by field name to the procedure's result columns. display_index gets
		/// its shown value in gridView_CustomDrawCell, and the type codes and amounts are formatted
		/// in gridView_CustomColumnDisplayText.
		/// </summary>
		private void initView()
		{
			GridView gridview = (GridView)this.gridControl.MainView;

			KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
			KnDevexpressFunc.gridviewColumnClearAll(gridview);

			// 컬럼너비 자동조절
			gridview.OptionsView.ColumnAutoWidth = true;

			// DataGrid Line 을 각 Row별로 Click 할 수 있게 하기 (Row Multi Select 로 전변경)
			gridview.OptionsSelection.MultiSelect = true;
			// Checkbox row selection provides the selected row handles that btnDelete_Click reads.
			gridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			gridview.OptionsSelection.UseIndicatorForSelection = true;

			// 그리드컬럼 추가
			KnDevexpressFunc.gridviewColumnAdd(gridview, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Far).OptionsColumn.FixedWidth = true;
			KnDevexpressFunc.gridviewColumnAdd(gridview, "등록일시", "reg_datetime", 130, true, DevExpress.Utils.HorzAlignment.Center).OptionsColumn.FixedWidth = true;

			KnDevexpressFunc.gridviewColumnAdd(gridview, "타입", "charge_user_type", 80, true, DevExpress.Utils.HorzAlignment.Center).OptionsColumn.FixedWidth = true;
			KnDevexpressFunc.gridviewColumnAdd(gridview, "차감대상", "charge_user_name", 120, true, DevExpress.Utils.HorzAlignment.Default).OptionsColumn.FixedWidth = true;

			KnDevexpressFunc.gridviewColumnAdd(gridview, "타입", "deposit_user_type", 80, true, DevExpress.Utils.HorzAlignment.Center).OptionsColumn.FixedWidth = true;
			KnDevexpressFunc.gridviewColumnAdd(gridview, "충전대상", "deposit_user_name", 120, true, DevExpress.Utils.HorzAlignment.Default).OptionsColumn.FixedWidth = true;

			KnDevexpressFunc.gridviewColumnAdd(gridview, "미수금액", "remain_amount", 80, true, DevExpress.Utils.HorzAlignment.Far).OptionsColumn.FixedWidth = true;
			KnDevexpressFunc.gridviewColumnAdd(gridview, "메모", "deposit_memo", 400, true, DevExpress.Utils.HorzAlignment.Default).MinWidth = 400;

			// 그리드컬럼 추가(숨김)
			KnDevexpressFunc.gridviewColumnAdd(gridview, "충전타입", "charge_type", 0, false, DevExpress.Utils.HorzAlignment.Default);
			// charge_user_id and deposit_user_id are hidden but required: setViewFilter does
			// nothing unless these columns exist.
			KnDevexpressFunc.gridviewColumnAdd(gridview, "보내야 할 적립금(차감) ID", "charge_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default);
			KnDevexpressFunc.gridviewColumnAdd(gridview, "받아야 할 적립금(충전)", "deposit_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default);

			((ColumnView)gridview).ClearSorting();
			gridview.OptionsView.ShowFooter = true;

			// 그리드 컬럼 하단 요약 합계
			KnDevexpressFunc.gridviewViewSummaryAdd(gridview, "display_index", SummaryItemType.Custom, "");
			// The display_index summary is Custom with an empty format, so its footer cell stays
			// free for the notice drawn in gridView_CustomDrawFooterCell. The remain_amount footer
			// shows the sum with thousands separators, for example 1234567 becomes 1,234,567.
			KnDevexpressFunc.gridviewViewSummaryAdd(gridview, "remain_amount", SummaryItemType.Sum, "{0:#,##0}");
		}

		/// <summary>
		/// A local ObjCompany is used here, so the objCompany field set in the constructor is left
		/// unchanged. Visible and Enabled are set together, so the hidden button can't be
		/// triggered.
		/// </summary>
		private void checkConfigFlag(int _company_id)
		{
			ObjCompany objCompany = new ObjCompany();
			objCompany.loadFromDB(_company_id);

			// config_extend_flag_2 필드값에서 MISU_DELETE_BLOCK 값 확인
			if (objCompany.getCompanyConfigExtendFlag2(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.MISU_DELETE_BLOCK))
			{
				// 삭제버튼 비활성화
				btnDelete.Visible = false;
				btnDelete.Enabled = false;
			}
			else
			{
				// 삭제버튼 활성화
				btnDelete.Visible = true;
				btnDelete.Enabled = true;
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			loadViewData();
		}

		#endregion

		#region 그리드 관련

		/// <summary>
		/// GridView 의 DataSource를 Return 시킵니다.
		/// </summary>
		/// <returns></returns>
		public DataTable getGridViewDataSource()
		{
			// Creates an empty table with the ObjCashPointMisu schema on first use. This lets
			// loadViewData call Clear() before any query has bound real data.
			DataTable table = (DataTable)this.gridControl.DataSource;

			if (table == null)
			{
				table = new DataTable();

				if (table != null)
				{
					ObjCashPointMisu.makeTableSchema(ref table);

					this.gridControl.DataSource = table;

					foreach (DataColumn col in table.Columns)
					{
						// Columns are made writable and nullable so rows can be cleared and edited
						// without constraint errors.
						col.ReadOnly = false;
						col.AllowDBNull = true;
					}
				}
			}

			return table;
		}

		/// <summary>
		/// 주어진 DataTable을 기반으로 Grid 데이터셋을 작성.
		/// </summary>
		/// <param name="_dt"></param>
		public void setGridViewDataSource(DataTable _dt)
		{
			// The procedure result is passed through the same schema routine before binding, and
			// its columns are relaxed the same way as in getGridViewDataSource.
			ObjCashPointMisu.makeTableSchema(ref _dt);

			this.gridControl.DataSource = _dt;

			foreach (DataColumn col in _dt.Columns)
			{
				col.ReadOnly = false;
				col.AllowDBNull = true;
			}
		}

		/// <summary>
		/// The grid is cleared first, so if the connection fails to open or the procedure returns
		/// null, an empty grid stays instead of the old rows. The early return for a missing target
		/// happens before the wait cursor is set.
		/// </summary>
		private void loadViewData()
		{
			this.getGridViewDataSource().Clear();

			if (0 >= targetId)
			{
				KnDevexpressFunc.showMessage("조회 할 대상이 없습니다.", MessageBoxIcon.Warning);
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
			{
				if (dbCon.openDB())
				{
					dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

					// Both user types are sent as codes. For example, base DRIVER with target
					// DRIVER sends "DRV" and "DRV" along with the login key and the target id.
					switch (this.baseType)
					{
						case TARGET_TYPE.COMPANY:
							dbCon.addParameter("@_base_user_type", "COM"); break;
						case TARGET_TYPE.DRIVER:
							dbCon.addParameter("@_base_user_type", "DRV"); break;
						case TARGET_TYPE.SHOP:
							dbCon.addParameter("@_base_user_type", "SHP"); break;
					}

					switch (this.targetType)
					{
						case TARGET_TYPE.COMPANY:
							dbCon.addParameter("@_target_user_type", "COM"); break;
						case TARGET_TYPE.DRIVER:
							dbCon.addParameter("@_target_user_type", "DRV"); break;
						case TARGET_TYPE.SHOP:
							dbCon.addParameter("@_target_user_type", "SHP"); break;
					}

					dbCon.addParameter("@_target_user_id", this.targetId);

					DataTable dt = dbCon.execDatatableProcedure("ccp_CashPointMisu_List2");

					if (dt != null)
					{
						this.setGridViewDataSource(dt);
					}
				}
			}

			// The combo and search filters are reapplied to the newly bound rows.
			this.setViewFilter();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Filters rows already in the grid without going back to the database. Filters on
		/// different columns combine with the find-panel text. Example: for a driver with id 15 and
		/// cbTypeId key "0", charge_user_id gets "charge_user_id = 15" and the deposit filter is
		/// cleared.
		/// </summary>
		private void setViewFilter()
		{
			GridView gridView = (GridView)this.gridControl.MainView;
			if (gridView != null
				&& gridView.Columns["deposit_user_type"] != null
				&& gridView.Columns["charge_user_id"] != null
				&& gridView.Columns["deposit_user_id"] != null)
			{
				string user_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDepositUserType);
				if ("" != user_type)
				{
					// The filter compares raw codes such as 'DRV', not the text shown by
					// gridView_CustomColumnDisplayText.
					string filterstr = String.Format("[deposit_user_type] = '{0}'", user_type);
					gridView.Columns["deposit_user_type"].FilterMode = ColumnFilterMode.Value;
					gridView.Columns["deposit_user_type"].FilterInfo = new ColumnFilterInfo(filterstr);
				}
				else
				{
					gridView.Columns["deposit_user_type"].ClearFilter();
				}

				string type_id = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbTypeId);
				if ("" != type_id)
				{
					if ("0" == type_id)
					{
						// The order company, driver, shop matches which field the constructor
						// filled. If none is set, both id filters are cleared.
						if (this.objCompany != null)
						{
							gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objCompany.company_id.ToString());
							gridView.Columns["deposit_user_id"].ClearFilter();
						}
						else if (this.objDriver != null)
						{
							gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objDriver.driver_id.ToString());
							gridView.Columns["deposit_user_id"].ClearFilter();
						}
						else if (this.objShop != null)
						{
							gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objShop.shop_id.ToString());
							gridView.Columns["deposit_user_id"].ClearFilter();
						}
						else
						{
							gridView.Columns["charge_user_id"].ClearFilter();
							gridView.Columns["deposit_user_id"].ClearFilter();
						}
					}
					else if ("1" == type_id)
					{
						if (this.objCompany != null)
						{
							gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objCompany.company_id.ToString());
							gridView.Columns["charge_user_id"].ClearFilter();
						}
						else if (this.objDriver != null)
						{
							gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objDriver.driver_id.ToString());
							gridView.Columns["charge_user_id"].ClearFilter();
						}
						else if (this.objShop != null)
						{
							gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objShop.shop_id.ToString());
							gridView.Columns["charge_user_id"].ClearFilter();
						}
						else
						{
							gridView.Columns["deposit_user_id"].ClearFilter();
							gridView.Columns["charge_user_id"].ClearFilter();
						}
					}
				}
				else
				{
					gridView.Columns["charge_user_id"].ClearFilter();
					gridView.Columns["deposit_user_id"].ClearFilter();
				}
			}

			// The search box text is applied as a grid-wide find filter across the visible
			// columns.
			string searchText = this.tbxSearchAll.Text;
			gridView.ApplyFindFilter(searchText);
		}

		#endregion

		#region Event_handler

		/// <summary>
		/// Enter only refilters; it doesn't reload from the database.
		/// </summary>
		private void tbxSearchAll_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				setViewFilter();
			}
		}

		private void FormDlgCashPointList_Load(object sender, EventArgs e)
		{
			this.loadViewData();
		}

		#endregion

		#region 기본 단축키

		/// <summary>
		/// The base form gets the key first. F5 reloads from the database. F12 closes without
		/// setting DialogResult, which btnClose_Click does set.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (base.ProcessCmdKey(ref msg, keyData))
			{
				return true;
			}

			switch (keyData)
			{
				case Keys.F5:
					// 코드조회 버튼 클릭
					this.loadViewData();
					return true;
				case Keys.F12:
					// 창 닫기 버튼 클릭
					this.Close();
					return true;
			}

			return false;
		}
		#endregion

		private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Negative handles are non-data rows and keep their default drawing.
			if (0 > e.RowHandle)
			{
				return;
			}

			if (e.Column.FieldName.Equals("display_index"))
			{
				// Rows are numbered in reverse. With 5 visible rows, handle 0 shows 5 and handle 4
				// shows 1. RowCount counts rows after filtering, so numbering follows the current
				// filter.
				e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
			}
		}

		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			try
			{
				switch (e.Column.FieldName)
				{
					case "remain_amount":
						// The amount is parsed as an integer and shown with money formatting. A
						// null or empty value shows blank.
						e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
						break;
					case "reg_datetime":
						{
							// Values whose text has at least 8 characters are cast to DateTime.
							// Others become MinValue, which is displayed as blank.
							DateTime dt = (null != e.Value && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
							e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
						}
						break;
					case "charge_user_type":
					case "deposit_user_type":
						if (null == e.Value || 0 ==  e.Value.ToString().Length)
						{
							e.DisplayText = "";
						}
						else
						{
							// Unknown codes keep the grid's default display text.
							switch (e.Value.ToString())
							{
								case "COM": e.DisplayText = "대리점"; break;
								case "DRV": e.DisplayText = "라이더"; break;
								case "SHP": e.DisplayText = "가맹점"; break;
							}
						}
						break;
				}
			}
			catch(Exception ex )
			{
				// Formatting errors, such as a failed DateTime cast, are logged instead of
				// stopping the grid from painting.
				KnLog.writeLog(ex.Message);
			}
		}

		private void cbDepositUserType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.setViewFilter();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The confirmation prompt shows how many rows are checked. Cancelling or having
			// nothing checked leaves the data untouched.
			if (0 < this.gridView.SelectedRowsCount)
			{
				string msg = String.Format("{0}건의 미수항목을 삭제 하시 겠습니까?", this.gridView.SelectedRowsCount);

				if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg,
																	"미수항목 삭제",
																	MessageBoxButtons.YesNo,
																	MessageBoxIcon.Question))
				{
					return;
				}
			}
			else
			{
				KnDevexpressFunc.showMessage("삭제 할 미수 항목이 선택 되지 않았습니다.",
											"미수항목 삭제",
											MessageBoxButtons.OK,
											MessageBoxIcon.Error);
				return;
			}

			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// Selected row handles are mapped to their DataRows. Non-data handles give null
				// and are skipped.
				int[] rows = this.gridView.GetSelectedRows();

				foreach (int rowIdx in rows)
				{
					DataRow row = this.gridView.GetDataRow(rowIdx);
					if (row != null)
					{
						ObjCashPointMisu misu = new ObjCashPointMisu();
						misu.setObj(row);

						// Rows without a positive nid are skipped rather than deleted.
						if (0 >= misu.nid) continue;

						misu.deleteFromDB();
					}

					System.Threading.Thread.Sleep(0);
				}

				this.Cursor = System.Windows.Forms.Cursors.Default;

				// The success message appears only after the whole loop finishes.
				KnDevexpressFunc.showMessage("선택하신 미수 항목을 삭제 하였습니다.",
											"미수항목 삭제",
											MessageBoxButtons.OK,
											MessageBoxIcon.Information);
			}
			catch (Exception)
			{
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;

				// Reloading in finally makes the grid show what is left in the database, whether
				// or not the loop completed.
				this.loadViewData();
			}
		}

		private void cbTypeId_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.setViewFilter();
		}

		private void btnExportExcel_Click(object sender, EventArgs e)
		{
			// Without the authority for the current base type, the method returns silently before
			// any dialog opens.
			switch (baseType)
			{
				case TARGET_TYPE.COMPANY:
					if(!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) return;
					break;
				case TARGET_TYPE.DRIVER:
					if(!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT)) return;
					break;
				case TARGET_TYPE.SHOP:
					if(!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT)) return;
					break;
			}

			saveFileDialog.Title = "엑셀 저장";
			saveFileDialog.DefaultExt = "xlsx";
			saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string saveFileName = saveFileDialog.FileName;
				if (saveFileName != "")
				{
					try
					{
						// Print auto-width is turned off so exported columns keep their grid
						// widths. The setting stays on the view after export.
						gridView.OptionsPrint.AutoWidth = false;

						DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
						// WYSIWYG export writes the grid as displayed, so formatted dates, amounts
						// and type names go to the file, and TextExportMode.Text writes cell
						// values as text.
						options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
						options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
						this.gridView.ExportToXlsx(saveFileName, options);

						// The saved file is opened with the program associated with .xlsx. Any
						// export or open error is shown in a message box.
						Process.Start(saveFileName);
					}
					catch (Exception except)
					{
						KnDevexpressFunc.showMessage(except.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		private void gridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
		{
			// Only the display_index footer cell is replaced. Its custom summary is never drawn
			// because Handled is set.
			if (e.Column != null && e.Column.FieldName == "display_index")
			{
				System.Drawing.Rectangle footerRect = e.Bounds;

				// 제목
				string strTitle = "※ 운영이 아닌 상태에서는 미수 차감도 되지 않으며, 중단일로부터 6개월 이전의 내역은 삭제됩니다.";

				// If the appearance gives no font, the form font is used. If it gives no color,
				// DimGray is used.
				Font titlefont = e.Appearance.Font ?? this.Font;

				using (SolidBrush titleBrush = new SolidBrush(e.Appearance.ForeColor.IsEmpty ? Color.DimGray : e.Appearance.ForeColor))
				{
					// The text starts 70 pixels left of the cell and 5 pixels below its top, so it
					// runs past the narrow index column into the cells to its right.
					e.Graphics.DrawString(strTitle, titlefont, titleBrush, footerRect.X - 70, (footerRect.Y + 5));
				}
				e.Handled = true;
			}
		}
	}
}
