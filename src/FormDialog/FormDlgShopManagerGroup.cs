/*
 * Manages shop manager groups for one selected company, and the contact entries inside each group,
 * through two linked DevExpress grids. Loading selects the logged-in user's company, which runs
 * searchDataGroup to fetch that company's groups through a stored procedure. The focused group row
 * then drives setManagerGroupFocusedRowChange, which enables the right-hand panel and loads that
 * group's contacts through searchDataManager. The focused contact row fills the editors, and the
 * insert, update and delete buttons on either side save through the object model before
 * re-querying the grid they changed. objSelectedCompany is the shared state that every group query
 * and group insert reads, and work times are stored as integers in HHMM form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgShopManagerGroup : FormDlgBase
	{
		/// <summary>
		/// One instance serves the dialog's whole life: selectCompany changes it through initObj or
		/// loadFromDB and never replaces it. A company_id of zero or less means no company is
		/// selected.
		/// </summary>
		private ObjCompany objSelectedCompany = new ObjCompany();

		/// <summary>
		/// InitializeComponent must run first so initView can configure columns on grid views that
		/// already exist; the dialog is centered on _parent before the views are set up.
		/// </summary>
		public FormDlgShopManagerGroup(Form _parent, int _driver_id, int _shop_id)
		{
			InitializeComponent();

			setBaseFormData(_parent, null, DLG_TYPE.DRIVER_DEDUCT_GROUP, false);
			KnUtil.setDlgLocationParentCenter(_parent, this);

			initView();
		}

		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			// Setting DialogResult to Cancel before closing makes a caller's ShowDialog return
			// Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// 화면 처음 로딩 시 컨트롤 기본 정보 표시
		/// </summary>
		public void initView()
		{
			// 그룹 목록
			if (gridViewManagerGroup != null)
			{
				// Each grid gets the shared style, then its columns are cleared and rebuilt, so
				// calling initView again does not duplicate columns.
				KnDevexpressFunc.gridviewSetCommonStyle(gridViewManagerGroup, this.Font);

				gridViewManagerGroup.OptionsView.ColumnAutoWidth = true;
				KnDevexpressFunc.gridviewColumnClearAll(gridViewManagerGroup);
				// The display_index text is not taken from the data; the CustomDrawCell handlers
				// overwrite it with the 1-based row position.
				KnDevexpressFunc.gridviewColumnAdd(gridViewManagerGroup, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManagerGroup, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManagerGroup, "그룹명", "group_name", 250, true, DevExpress.Utils.HorzAlignment.Default, true, false);

			}

			// 관리자 목록
			if (gridViewManager != null)
			{
				KnDevexpressFunc.gridviewSetCommonStyle(gridViewManager, this.Font);

				KnDevexpressFunc.gridviewColumnClearAll(gridViewManager);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManager, "", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManager, "관리자명", "manager_name", 180, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManager, "연락처", "manager_tel_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				// Both work time columns hold HHMM integers, and
				// gridViewManager_CustomColumnDisplayText renders them as HH:mm.
				KnDevexpressFunc.gridviewColumnAdd(gridViewManager, "업무시작", "work_time_start", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridViewManager, "업무마감", "work_time_end", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
			}
		}

		/// <summary>
		/// Starts the whole initial chain: selectCompany loads the company, searchDataGroup fills
		/// the groups, and the focused group's contacts are loaded after that.
		/// </summary>
		private void FormDlgShopManagerGroup_Load(object sender, EventArgs e)
		{
			// 로그인 계정 소속으로 검색
			selectCompany(AppCore.Instance.getLoginUserCompanyID());
		}

		/// <summary>
		/// 그룹 조회
		/// </summary>
		private void searchDataGroup()
		{
			// Clearing the search text before reloading means setGridViewFilter below applies an
			// empty find filter, so a fresh load shows every group.
			tbxSearchText.Text = "";

			// getGridViewManagerGroup_DataSource binds an empty schema table when nothing is bound
			// yet, so Clear always has a table to empty.
			getGridViewManagerGroup_DataSource().Clear();

			// Without a company the group grid stays empty and the method returns before the focus
			// refresh; in that case selectCompany disables the manager panel itself.
			if ( null == objSelectedCompany || 0 >= objSelectedCompany.company_id )
			{
				tbxGroupName.Text = "";
				return;
			}

			// 해당 대리점 그룹 가져오기
			DataTable dtGroup = null;
			// The connection is disposed when the using block ends. If openDB fails or the
			// procedure returns null, the grid keeps the empty table cleared above.
			using (Model.ModelDBServer.MyDbConnection database = Model.ModelDBServer.getConnection())
			{
				if (database.openDB())
				{
					database.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					database.addParameter("@_company_id", objSelectedCompany.company_id);

					dtGroup = database.execDatatableProcedure("ccp_ShopManagerGroup_List");
					if (dtGroup != null)
					{
						setGridViewManagerGroup_DataSource(dtGroup);
					}
				}
			}

			// The filter runs first and the focus refresh second, so whichever row is focused
			// after rebinding decides which contacts load, and an empty list disables the panel.
			setGridViewFilter();
			setManagerGroupFocusedRowChange();
		}

		/// <summary>
		/// 그룹별 관리자 정보 DataSource
		/// </summary>
		public DataTable getGridViewManagerGroup_DataSource()
		{
			// Lazily creates an empty table with the group schema and binds it when nothing is
			// bound, so callers always get a table back.
			DataTable dtGrid = (DataTable)this.gridControlManagerGroup.DataSource;
			{
				if (dtGrid == null)
				{
					dtGrid = new DataTable();
					if (dtGrid != null)
					{
						ObjShopManagerGroup.makeTableSchema(ref dtGrid);
						this.gridControlManagerGroup.DataSource = dtGrid;
					}
				}
			}
			return dtGrid;
		}

		/// <summary>
		/// 그룹별 관리자 정보 DataSource 설정
		/// </summary>
		public void setGridViewManagerGroup_DataSource(DataTable _dt)
		{
			// The fetched table gets its schema applied before binding, and the columns are then
			// resized to fit the new data.
			ObjDriverDeductGroup.makeTableSchema(ref _dt);
			gridControlManagerGroup.DataSource = _dt;

			// 자동으로 최적화 크기로 컬럼 폭 설정
			gridViewManagerGroup.BestFitColumns();
		}

		/// <summary>
		/// 그룹 목록 포커스 변경시 관리자 목록 표시
		/// </summary>
		private void setManagerGroupFocusedRowChange()
		{
			// A negative handle means no data row is focused, for example in an empty grid after a
			// reload; both checks must pass before the row is read.
			if (0 <= gridViewManagerGroup.FocusedRowHandle && null != gridViewManagerGroup.GetFocusedDataRow())
			{
				ctlManager.Enabled = true;

				ObjShopManagerGroup ObjSelectedGroup = new ObjShopManagerGroup();
				// Copies the focused row into an object so group_name and group_id can be read as
				// typed fields.
				ObjSelectedGroup.setObj(gridViewManagerGroup.GetFocusedDataRow());

				tbxGroupName.Text = ObjSelectedGroup.group_name;

				// 선택한 Row 관리자 정보를 불러옴
				searchDataManager(ObjSelectedGroup.group_id);
			}
			else
			{
				// With no group focused, the contact editors and grid are cleared and the panel is
				// disabled, so the contact buttons cannot act on a group that is no longer
				// selected.
				tbxGroupName.Text = "";

				ctlManager.Enabled = false;
				tbxManagerName.Text = "";
				tbxManagerTelNum.Text = "";
				gridControlManager.DataSource = null;
			}
		}

		/// <summary>
		/// 그룹 관리자 정보 조회
		/// </summary>
		private void searchDataManager(long _groupId)
		{
			// 선택된 그룹이 없으면 조회하지 않음
			if (0 > gridViewManagerGroup.FocusedRowHandle)
			{
				// Only the focused row handle is checked here; _groupId is used exactly as the
				// caller passes it.
				return;
			}

			// 관리자 표 초기화
			getGridViewManager().Clear();

			// The contact table is emptied before the query, so a failed open or a null result
			// leaves an empty grid rather than the previous group's contacts.
			System.Data.DataTable dtManager = null;
			using (Model.ModelDBServer.MyDbConnection database = Model.ModelDBServer.getConnection())
			{
				if (database.openDB())
				{
					database.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					database.addParameter("@_group_id", _groupId);

					dtManager = database.execDatatableProcedure("ccp_ShopManagerGroupContactNum_List");
					if (dtManager != null)
					{
						setGridViewManagerDataSource(dtManager);
					}
				}
			}
		}

		/// <summary>
		/// 관리자 정보 DataSource
		/// </summary>
		public DataTable getGridViewManager()
		{
			// 그룹 관리자 정보 리스트
			DataTable dtGrid = (DataTable)this.gridControlManager.DataSource;
			{
				if (dtGrid == null)
				{
					// Applies the same lazy pattern as the group grid, but with the contact
					// schema.
					dtGrid = new DataTable();
					if (dtGrid != null)
					{
						ObjShopGroupContact.MakeTableSchema(ref dtGrid);
						this.gridControlManager.DataSource = dtGrid;
					}
				}
			}
			return dtGrid;
		}

		public void setGridViewManagerDataSource(DataTable _dt)
		{
			// Applies the schema to the fetched table before binding; unlike the group grid, no
			// BestFitColumns call follows.
			ObjShopGroupContact.MakeTableSchema(ref _dt);
			gridControlManager.DataSource = _dt;
		}

		private void btnGroupInsert_Click(object sender, EventArgs e)
		{
			if (null == objSelectedCompany || 0 >= objSelectedCompany.company_id)
			{
				KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
				return;
			}

			if ("" == tbxGroupName.Text.Trim())
			{
				KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
				return;
			}

			// The new object carries only company_id and the trimmed group name. The grid reloads
			// only when ResultCode is positive, so a result of zero or less leaves the list as it
			// was.
			ObjProcedureResult objResult = new ObjShopManagerGroup()
			{
				company_id = objSelectedCompany.company_id,
				group_name = tbxGroupName.Text.Trim()
			}.saveToDB();

			if (0 < objResult.ResultCode)
			{
				// 데이터 재조회
				searchDataGroup();
			}
		}

		private void btnGroupUpdate_Click(object sender, EventArgs e)
		{
			if (0 > gridViewManagerGroup.FocusedRowHandle)
			{
				KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
				return;
			}

			if ("" == tbxGroupName.Text.Trim())
			{
				KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
				return;
			}

			if (null != gridViewManagerGroup.GetFocusedDataRow())
			{
				// Starting from the focused row keeps the group's existing fields, including its
				// id, so only the name changes when saveToDB runs.
				ObjShopManagerGroup objGroup = new ObjShopManagerGroup();
				objGroup.setObj(gridViewManagerGroup.GetFocusedDataRow());

				objGroup.group_name = tbxGroupName.Text.Trim();

				ObjProcedureResult objResult = objGroup.saveToDB();
				if (0 < objResult.ResultCode)
				{
					// 데이터 재조회
					searchDataGroup();
				}
			}
		}

		private void btnGroupDelete_Click(object sender, EventArgs e)
		{
			if (0 > gridViewManagerGroup.FocusedRowHandle)
			{
				KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
				return;
			}

			if (null != gridViewManagerGroup.GetFocusedDataRow())
			{
				ObjShopManagerGroup objGroup = new ObjShopManagerGroup();
				objGroup.setObj(gridViewManagerGroup.GetFocusedDataRow());

				// After a positive result the reload refocuses a group, which also reloads the
				// contact grid for that group.
				ObjProcedureResult objResult = objGroup.deleteToDB();
				if (0 < objResult.ResultCode)
				{
					// 데이터 재조회
					searchDataGroup();
				}
			}
		}

		private void btnManagerInsert_Click(object sender, EventArgs e)
		{
			int groupId = 0;
			// The target group id comes from the focused group row, and without a focused group
			// the insert is refused.
			if ( 0 <= gridViewManagerGroup.FocusedRowHandle
				&& null != gridViewManagerGroup.GetFocusedDataRow() )
			{
				ObjShopManagerGroup objGroup = new ObjShopManagerGroup();
				objGroup.setObj(gridViewManagerGroup.GetFocusedDataRow());

				groupId = objGroup.group_id;
			} 
			else
			{
				KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.", MessageBoxIcon.Warning);
				return;
			}

			// 입력정보 셋팅
			var objManager = new ObjShopGroupContact();
			objManager.GroupId = groupId;
			objManager.ManagerName = tbxManagerName.Text;
			objManager.ManagerTelNum = tbxManagerTelNum.Text;
			// Encodes the time as an HHMM integer: 09:30 gives 9 * 100 + 30 = 930, and 18:05 gives
			// 1805.
			objManager.WorkTimeStart = dteWorkTimeStart.Time.Hour * 100 + dteWorkTimeStart.Time.Minute;
			objManager.WorkTimeEnd = dteWorkTimeEnd.Time.Hour * 100 + dteWorkTimeEnd.Time.Minute;
			// Places the new contact after the rows the view currently shows: with 3 rows, ViewSeq
			// becomes 4.
			objManager.ViewSeq = gridViewManager.RowCount + 1;

			// The confirmation comes after the object is built, so answering No discards it
			// without saving anything.
			if (DialogResult.Yes != KnDevexpressFunc.showMessage("입력하신 내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				return;
			}

			ObjProcedureResult objResult = objManager.SaveToDB();
			if (objResult.ResultCode > 0)
			{
				searchDataManager(groupId);
			}
		}

		private void btnManagerUpdate_Click(object sender, EventArgs e)
		{
			if ( 0 <= gridViewManager.FocusedRowHandle
				&& null != gridViewManager.GetFocusedDataRow())
			{
				ObjShopGroupContact objManager = new ObjShopGroupContact();
				// Starting from the focused contact row keeps its stored fields. The editors then
				// overwrite the name, number and times, and the group id is read from the group
				// grid's focused row.
				objManager.SetObj(gridViewManager.GetFocusedDataRow());

				objManager.ManagerName = tbxManagerName.Text.Trim();
				objManager.ManagerTelNum = tbxManagerTelNum.Text.Trim();
				objManager.WorkTimeStart = dteWorkTimeStart.Time.Hour * 100 + dteWorkTimeStart.Time.Minute;
				objManager.WorkTimeEnd = dteWorkTimeEnd.Time.Hour * 100 + dteWorkTimeEnd.Time.Minute;
				objManager.GroupId = KnUtil.getDataRowInt32(gridViewManagerGroup.GetFocusedDataRow(), "group_id");

				if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}

				ObjProcedureResult objResult = objManager.SaveToDB();
				if (objResult.ResultCode > 0)
				{
					searchDataManager(objManager.GroupId);
				}
			}
			else
			{
				KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
				return;
			}
		}

		private void btnManagerDelete_Click(object sender, EventArgs e)
		{
			if ( 0 <= gridViewManager.FocusedRowHandle
				&& null != gridViewManager.GetFocusedDataRow() )
			{
				ObjShopGroupContact objManager = new ObjShopGroupContact();
				objManager.SetObj(gridViewManager.GetFocusedDataRow());

				if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}

				// After a positive result, the refresh uses the group id read from the group
				// grid's focused row.
				ObjProcedureResult objResult = objManager.DeleteToDB();
				if (objResult.ResultCode > 0)
				{
					searchDataManager( KnUtil.getDataRowInt32(gridViewManagerGroup.GetFocusedDataRow(), "group_id") );
				}
			}
			else
			{
				KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
				return;
			}
		}

		private void gridViewManagerGroup_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Negative row handles are not data rows, so they keep their default drawing.
			if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			try
			{
				if (e.Column.FieldName == "display_index")
				{
					// Row handle 0 shows "1" and handle 4 shows "5", so numbering follows display
					// position rather than any stored value.
					e.DisplayText = (e.RowHandle + 1).ToString();
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and swallowed so that a drawing error does not propagate
				// out of the paint event.
				KnLog.writeLog(ex.Message);
			}
		}

		private void gridViewManager_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			try
			{
				if (e.Column.FieldName == "display_index")
				{
					e.DisplayText = (e.RowHandle + 1).ToString();
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		private void gridViewManager_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			try
			{
				string fieldName = e.Column.FieldName;
				if (fieldName == "work_time_start"
					|| fieldName == "work_time_end")
				{
					// A null value shows "-" instead of a time.
					if (null == e.Value)
					{
						e.DisplayText = "-";
					}
					else
					{
						// Splits the HHMM integer: 930 / 100 = 9 and 930 % 100 = 30, padded to
						// "09:30", while 1805 shows "18:05".
						e.DisplayText = String.Format("{0:00}:{1:00}"
							, (int)e.Value / 100
							, (int)e.Value % 100);
					}
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// 관리자 목록 포커스 변경
		/// </summary>
		private void setManagerFocusedRowChange()
		{
			if (0 <= gridViewManager.FocusedRowHandle && null != gridViewManager.GetFocusedDataRow())
			{
				ObjShopGroupContact objManager = new ObjShopGroupContact();
				objManager.SetObj(gridViewManager.GetFocusedDataRow());

				tbxManagerName.Text = objManager.ManagerName;
				tbxManagerTelNum.Text = objManager.ManagerTelNum;
				// Decodes HHMM into an hour and minute on today's date. The date part is
				// irrelevant because the save paths read only Time.Hour and Time.Minute; for
				// example, 1745 becomes 17:45. A value whose hour is outside 0–23 or whose minute
				// is outside 0–59 makes the DateTime constructor throw.
				dteWorkTimeStart.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, objManager.WorkTimeStart / 100, objManager.WorkTimeStart % 100, 0);
				dteWorkTimeEnd.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, objManager.WorkTimeEnd / 100, objManager.WorkTimeEnd % 100, 0);
			}
			else
			{
				// When no contact is focused, the time editors keep whatever values they last
				// held.
				tbxManagerName.Text = "";
				tbxManagerTelNum.Text = "";
			}
		}

		private void tbxCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			switch (e.Button.Kind)
			{
				// The combo button opens the company popup, while the delete button clears the
				// selection, which also empties the group grid through searchDataGroup.
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Combo:
					searchCompany();
					break;
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
					selectCompany(0);
					break;
			}
		}

		private void tbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
		{
			// Return or Tab also opens the popup, using the typed text as its filter.
			if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
			{
				searchCompany();
			}
		}

		/// <summary>
		/// 대행사 검색
		/// </summary>
		private void searchCompany()
		{
			var dlg = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true );
			Point pt = this.PointToScreen(tbxCompanySelect.Location);
			dlg.Location = pt;

			// 검색어 셋팅
			dlg.setFilterInfo(tbxCompanySelect.Text.Trim());

			// The selection changes only on OK with a positive company id; cancelling keeps the
			// current company and its grids.
			if (DialogResult.OK == dlg.ShowDialog())
			{
				if (null != dlg.SelectedCompany
					&& 0 < dlg.SelectedCompany.company_id)
				{
					selectCompany(dlg.SelectedCompany.company_id);
				}
			}
		}

		private void selectCompany( int _company_id )
		{
			if ( 0 >= _company_id )
			{
				// A zero or negative id resets the shared company object, clears the editors and
				// disables the manager panel.
				objSelectedCompany.initObj();
				tbxCompanySelect.Text = "";
				tbxGroupName.Text = "";
				ctlManager.Enabled = false;
			} else
			{
				objSelectedCompany.loadFromDB(_company_id);
				// The editor shows the name followed by the number in brackets; for example, name
				// "A" and number "12" give "A[12]".
				tbxCompanySelect.Text = objSelectedCompany.company_name + "[" + objSelectedCompany.company_num + "]";
			}

			// 데이터 재조회
			searchDataGroup();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			setGridViewFilter();
		}

		private void tbxSearchText_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
			{
				setGridViewFilter();
			}
		}

		/// <summary>
		/// 그리드 필터 결과 표시
		/// </summary>
		private void setGridViewFilter()
		{
			// 검색결과 표시
			string searchKey = tbxSearchText.Text.Trim();
			// Applies the trimmed text as the group grid's find filter; an empty string shows all
			// rows.
			gridViewManagerGroup.ApplyFindFilter(searchKey);
		}

		private void gridViewManagerGroup_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			// 관리자 목록 표시
			setManagerGroupFocusedRowChange();
		}

		private void gridViewManager_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			// 관리자 정보 표시
			this.setManagerFocusedRowChange();
		}

		private void gridViewManagerGroup_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			if (gridViewManagerGroup.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			// 그리드 왼쪽 마우스 선택시 동일 Row로 포커스 처리
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// A left click inside a column cell moves focus to the clicked row, which raises
				// FocusedRowObjectChanged and refreshes the dependent view. Clicks where the hit
				// test finds no column are ignored.
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewManagerGroup.CalcHitInfo(e.Location);
				if (info.Column == null) return;
				gridViewManagerGroup.FocusedRowHandle = e.RowHandle;
			}
		}

		private void gridViewManager_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			if (gridViewManager.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			// 그리드 왼쪽 마우스 선택시 동일 Row로 포커스 처리
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// Works the same way for the contact grid; moving focus here refills the contact
				// editors through setManagerFocusedRowChange.
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewManager.CalcHitInfo(e.Location);
				if (info.Column == null) return;

				gridViewManager.FocusedRowHandle = e.RowHandle;
			}
		}
	}
}
