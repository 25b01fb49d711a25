/*
 * Shows the list of PC access-certification requests for the company's users and lets the operator
 * approve, deny or delete each request from a right-click menu. The constructor builds the grid
 * columns and the popup menu, then loadObjList fills a DataTable that stays bound to the grid.
 * That table is created once by getGridViewDataSource and is then only cleared and refilled, or
 * edited row by row. Text search filters the loaded rows in memory through the grid's filter,
 * while the search button queries the database again. A state change runs a stored procedure,
 * reloads that one record, and then updates or removes its row in place.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.UserControl;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormView
{
	//*----------------------------------------------------------------------------------------------------
	/// <summary>
	/// 소속사 사용자 PC 접속인증 리스트 FORM
	/// 
	/// 소속사 : 소속사에 속한 사용자들이 LOGIN 할 수 있는 PC의 접속 인증을 관리함.
	/// </summary>
	//*----------------------------------------------------------------------------------------------------
	public partial class FormViewCompanyUserPcCertifyList : FormViewBase
	{
		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// 초기화
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		public FormViewCompanyUserPcCertifyList()
		{
			setBaseFormData( null, VIEW_TYPE.COMPANY_USER_PC_CERTIFY_LIST );

			// setBaseFormData runs before the designer controls exist, and every init step after
			// InitializeComponent uses those controls, so this order must hold.
			InitializeComponent();

			initLocalVariable();
			initToolbarControl();
			initPopupMenu();
			initView();

			// Columns and menu items must exist before the first load, because loadObjList binds
			// and fills the table whose fields the columns name.
			loadObjList();
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// 지역변수 초기화
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		public void initLocalVariable()
		{
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// TOOLBAR CONTROL 초기화
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		public void initToolbarControl()
		{
		}

		public void initView()
		{
			GridView view = (gridControl.MainView as GridView);
			KnDevexpressFunc.gridviewSetCommonStyle( gridView, this.Font );
		
			if( null != view )
			{
				KnDevexpressFunc.gridviewColumnClearAll( view );
				// The text for display_index is replaced in gridView_CustomDrawCell with the row
				// handle plus one, so numbering follows the visible order; the third visible row,
				// handle 2, shows "3".
				KnDevexpressFunc.gridviewColumnAdd( view, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "소속사명", "company_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "로그인아이디", "login_id", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "사용자명", "login_user_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "컴퓨터명", "device_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "요청일시", "reg_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false );
				// state_cd cells are drawn by hand as an icon followed by a label, rather than as
				// the raw code.
				KnDevexpressFunc.gridviewColumnAdd( view, "상태", "state_cd", 57, true, DevExpress.Utils.HorzAlignment.Center, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "작업자명", "upd_person_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false );
				KnDevexpressFunc.gridviewColumnAdd( view, "작업일시", "upd_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false );
			}		
		}

		private void initPopupMenu()
		{
			ArrayList items = new ArrayList();
			
			// Each item's name is the key that popupMenu_ItemClick compares to choose the state
			// code it sends.
			items.Add( KnDevexpressFunc.createPopupmenuLinkPersistInfo( "승인처리",	"popup_btn_approve",	Resources.task_16x16,					popupMenu_ItemClick, false ));
			items.Add( KnDevexpressFunc.createPopupmenuLinkPersistInfo( "승인거절",	"popup_btn_deny",		Resources.bopermission_16x16,			popupMenu_ItemClick, true  ));
			items.Add( KnDevexpressFunc.createPopupmenuLinkPersistInfo( "인증삭제",	"popup_btn_delete",		Resources.delete_16x16,					popupMenu_ItemClick, false ));
			
			KnDevexpressFunc.setPopupmenuLinkPersistInfo( popupMenu, items );
		}

		public DataTable getGridViewDataSource()
		{
			// The table is created on the first call only; later calls return the instance already
			// bound, so the grid keeps one data source for the life of the form.
			DataTable dt_object = gridControl.DataSource as DataTable;
			if( null == dt_object )
			{
				dt_object = new DataTable();
				if( null != dt_object )
				{
					ObjCompanyUserPcCertify.makeTableSchema( ref dt_object );
					gridControl.DataSource = dt_object;

					foreach( DataColumn col in dt_object.Columns )
					{
						// Relaxing every column lets ImportRow and setTableData write any field,
						// including nulls, without constraint errors.
						col.ReadOnly		= false;
						col.AllowDBNull		= true;
					}
				}
			}
			return dt_object;
		}

		public void loadObjList()
		{
			this.Cursor = Cursors.WaitCursor;

			// 0 is sent when nothing is selected or the selected id is not positive, which is how
			// the empty "all" choice reaches the procedure.
			int sel_company_id = 0;
			if( null != ctr_cbx_company_select.UCSelectedObject )
			{
				if( 0 < ctr_cbx_company_select.UCSelectedObject.company_id )
				{
					sel_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
				}
			}

			DataTable dt_object = getGridViewDataSource();
			// Clearing before the refill keeps repeated searches from stacking duplicate rows.
			dt_object.Clear();

			using( var conn = ModelDBServer.getConnection() )
			{
				if( conn.openDB() )
				{
					conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey()		);
					// The date-range parameters are always passed as empty strings from this form.
					conn.addParameter("@_search_df", ""		);
					conn.addParameter("@_search_dt", ""		);
					conn.addParameter("@_sel_company_id", sel_company_id	);

					DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyUserPcCertify_List" );
					foreach( DataRow row in dt_result.Rows )
					{
						// ImportRow copies each result row into the bound table, so the grid's
						// data source object stays the same.
						dt_object.ImportRow( row );
					}
				}
			}
			
			this.Cursor = Cursors.Default;
		}

		public void redrawObjList()
		{
			try
			{
				// Filtering runs only over rows already loaded, with no database call; an empty
				// filter string clears any earlier filter.
				gridView.ActiveFilterString = (getFilterString());

				gridControl.Refresh();
			}
			catch( Exception e )
			{
				AppCore.detectException( e.Message );				
			}			
		}

		public string getFilterString()
		{
			StringBuilder sb_filter = new StringBuilder();
					
			// Single quotes are doubled so the text stays inside the filter literal; O'Neil
			// becomes O''Neil.
			string search_all = ctr_tbx_search_all.Text.Trim().Replace( "'", "''" );
			if( 0 < search_all.Length )
			{
				if( 0 < sb_filter.Length )
				{
					sb_filter.Append( " AND " );
				}
				sb_filter.Append( "(" );
				// For the text kim the finished filter is ([company_name] Like '%kim%' OR
				// [login_id] Like '%kim%').
				sb_filter.Append( "[company_name] Like '%" + search_all + "%'" );
				sb_filter.Append( " OR [login_id] Like '%" + search_all + "%'" );
				sb_filter.Append( ")" );
			}		

			return sb_filter.ToString();
		}

		private void gridView_RowStyle( object sender, RowStyleEventArgs e )
		{
			int nRow = e.RowHandle;
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// CustomDrawCell
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void gridView_CustomDrawCell( object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e )
		{
			// Negative row handles are not data rows, so they keep default drawing.
			if( 0 > e.RowHandle ) return;

			if( e.Column.FieldName.Equals("display_index") )
			{
				e.DisplayText = (e.RowHandle + 1).ToString();
			}
			else if( e.Column.FieldName.Equals("state_cd") && 0 <= e.RowHandle )
			{
				// Marking the event handled stops the grid's own text drawing for this cell, even
				// when no image is found below.
				int state_cd = (int)e.CellValue;
				e.Handled = true;

				string add_str 			= ObjCompanyUserPcCertify.getStateString( state_cd );
				Bitmap img_state		= ObjCompanyUserPcCertify.getStateImage( state_cd );

				if( null == img_state )	return;
						
				Point temp_pt = new Point();
				temp_pt.X = e.Bounds.Location.X + 2;
				// The image is centred vertically; with a 20-pixel cell and a 16-pixel image the
				// top offset is (20 - 16) / 2 = 2.
				temp_pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - img_state.Height) / 2);
						
				e.Graphics.DrawImage( img_state, temp_pt.X, temp_pt.Y, img_state.Width, img_state.Height );
				// The label starts 2 pixels right of the image and 3 pixels below its top edge.
				e.Graphics.DrawString(
					add_str, 
					e.Appearance.GetFont(), 
					e.Appearance.GetForeBrush(e.Cache), 
					new Point(temp_pt.X + img_state.Width + 2, temp_pt.Y + 3));
			}
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// CustomColumnDisplayText
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void gridView_CustomColumnDisplayText( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
		{
			if( 0 > e.ListSourceRowIndex )
			{
				return;
			}

			if( e.Column.FieldName.Equals("reg_datetime") )
			{
				// A null value, or one whose text is shorter than 8 characters (DBNull prints as
				// an empty string), is treated as MinValue, which then displays as blank.
				DateTime du_temp = (null == e.Value || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value);
				e.DisplayText = (DateTime.MinValue == du_temp ? "" : du_temp.ToString("yyyy-MM-dd HH:mm"));
			}
			else if( e.Column.FieldName.Equals("upd_datetime") )
			{
				DateTime du_temp = (null == e.Value || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value );
				e.DisplayText = (DateTime.MinValue == du_temp ? "" : du_temp.ToString("yyyy-MM-dd HH:mm"));
			}
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// gridView_CustomDrawRowFooterCell
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void gridView_CustomDrawRowFooterCell( object sender, FooterCellCustomDrawEventArgs e )
		{
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// CustomDrawFooterCell
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void gridView_CustomDrawFooterCell( object sender, FooterCellCustomDrawEventArgs e )
		{
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// gridView_DoubleClick
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void gridView_DoubleClick( object sender, EventArgs e )
		{
			int nRow = gridView.FocusedRowHandle;
			// Only the check for a focused data row happens here; a double-click has no further
			// effect.
			if( 0 > nRow )
			{
				return;
			}
		}

		private void gridView_RowClick( object sender, RowClickEventArgs e )
		{
			// The menu opens only for a right-click on a data row, and only when the hit test
			// lands on a cell, not on indicators or empty space.
			if( MouseButtons.Right == e.Button && 0 <= e.RowHandle )
			{
				MouseEventArgs mouseargs = e;
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridInfo = gridView.CalcHitInfo(mouseargs.Location) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
				
				if( DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell == gridInfo.HitTest )
				{
					// e.Location is relative to the grid, so the form's screen point is shifted by
					// the grid's offset inside the form; the grid sits below the 54-pixel top
					// panel.
					Point popupPoint = PointToScreen(e.Location);
					popupPoint.X = popupPoint.X + gridControl.Left;
					popupPoint.Y = popupPoint.Y + gridControl.Top;
				
					popupMenu.ShowPopup(popupPoint);
				}
			}
		}

		private void popupMenu_ItemClick( object sender, ItemClickEventArgs e )
		{
			// Every menu action acts on the focused row, so nothing happens while no data row has
			// focus.
			int focus_row = gridView.FocusedRowHandle; 
			if( 0 > focus_row )
			{
				return;
			}

			if( "popup_btn_approve" == e.Item.Name )
			{
				// Approve sends code 1, deny sends 2 and delete sends 9; code 9 is the one
				// onObjChange treats as removal.
				changePcCertifyState( 1 );
			}
			else if( "popup_btn_deny" == e.Item.Name )
			{
				changePcCertifyState( 2 );
			}
			else if( "popup_btn_delete" == e.Item.Name )
			{
				changePcCertifyState( 9 );
			}
		}

		private void changePcCertifyState( int _state_cd )
		{
			// The row's nid is the key passed to the procedure and later used to find and refresh
			// the same grid row.
			if( null == gridView.GetFocusedRowCellValue("nid") )
			{
				KnDevexpressFunc.showMessage( "선택된 항목이 없습니다.", MessageBoxIcon.Information );
				return;
			}

			int nid = KnUtil.parseInt32( gridView.GetFocusedRowCellValue("nid").ToString() );
			ObjProcedureResult result = new ObjProcedureResult();

			try
			{
				using( var conn = ModelDBServer.getConnection() )
				{
					if( conn.openDB() )
					{
						// ccp_CompanyUserPcCertify_StateChange
						conn.addParameter("@_login_key",	AppCore.Instance.getLoginUserLoginKey() 	);
						conn.addParameter("@_nid",			nid							);
						conn.addParameter("@_state_cd",		_state_cd					);

						// The returned table is turned into a result code and message by
						// setResult.
						DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyUserPcCertify_StateChange" );
						result.setResult( dt_result );
					}
				}
			}
			catch( SqlException e )
			{
				AppCore.detectException( e.Message );
			}

			// Only a result code of 1 refreshes the row; any other code leaves the grid as it was.
			if( 1 == result.ResultCode )
			{
				onObjChange( nid );
			}

			if( 0 < result.ResultMessage.Length )
			{
				// Any non-empty message is shown, as information when the code is 1 and as an
				// error otherwise.
				KnDevexpressFunc.showMessage( result.ResultMessage, (1 == result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error) );
			}
		}

		public void onObjChange( int _nid )
		{
			ObjCompanyUserPcCertify obj = new ObjCompanyUserPcCertify();
			if( null != obj )
			{
				obj.initObj();
				// The record is read back from the database, so the grid shows the state the
				// server stored and not the code that was requested.
				if( obj.loadFromDB( _nid ) )
				{
					// A stored state of 9 removes the row from the grid; any other state updates
					// it in place.
					if( 9 == obj.state_cd )
					{
						onObjDelete( obj.nid );
					}
					else
					{
						onChangeObj( obj );
					}
				}
			}
		}

		public void onChangeObj( ObjCompanyUserPcCertify _obj )
		{
			try
			{
				DataTable dt_object = getGridViewDataSource();
				if( null != dt_object )
				{
					// The lookup uses a filter expression such as nid = 42 on the bound table.
					DataRow[] dr_select = dt_object.Select("nid = " + _obj.nid.ToString() );
					if( null == dr_select || 0 == dr_select.Length )
					{
						// When no row matches, a new row is inserted at the top and then filled,
						// so a record not yet loaded still appears.
						dr_select		= new DataRow[1];
						if( null != dr_select )
						{
							dr_select[0]	= dt_object.NewRow();
						}
						dt_object.Rows.InsertAt( dr_select[0], 0 );
					}

					if( null != dr_select[0] )
					{
						ObjCompanyUserPcCertify.setTableData( ref dr_select[0], _obj );
					}

					redrawListControl();
				}
			}
			catch( Exception e )
			{
				AppCore.detectException( e.Message );
			}
		}

		public void onObjDelete( int _nid )
		{
			DataTable dt_object = getGridViewDataSource();
			if( null != dt_object )
			{
				DataRow[] dr_select = dt_object.Select("nid = " + _nid.ToString() );
				foreach( DataRow dr in dr_select )
				{
					dr.Delete();
				}

				// AcceptChanges removes the deleted rows from the table for good, so the grid does
				// not keep them as pending deletions.
				dt_object.AcceptChanges();
			}
		}

		public void redrawListControl()
		{
			try
			{
				gridControl.Refresh();
			}
			catch( Exception e )
			{
				AppCore.detectException( e.Message );
			}
		}
		
		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// 창닫기 버튼 클릭
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void ctr_btn_close_Click(object sender, System.EventArgs e)
		{	
			this.Close();
		}

		//*----------------------------------------------------------------------------------------------------
		/// <summary>
		/// 조회 버튼 클릭
		/// </summary>
		//*----------------------------------------------------------------------------------------------------
		private void ctr_btn_search_Click(object sender, EventArgs e)
		{
			// This runs a fresh database query using the company selection; the text filter set by
			// the last Enter stays active on the new rows.
			loadObjList();
		}

		private void ctr_tbx_search_all_KeyDown( object sender, KeyEventArgs e )
		{
			if( Keys.Return == e.KeyCode )
			{
				// Only Enter applies the text filter; typing alone leaves the current filter
				// unchanged.
				redrawObjList();
			}
		}
	}
}
