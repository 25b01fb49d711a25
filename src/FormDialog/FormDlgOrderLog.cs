/*
 * Shows one order's processing history as a read-only DevExpress grid inside a dialog. The
 * constructor builds the form, copies any order object it is given and defines the grid columns.
 * On Load, setDlgBasicData makes sure the cached order matches the requested id, sets the title
 * and calls loadObjList, which refills the grid's DataTable from the ccp_OrderLog_List procedure.
 * getGridViewDataSource creates that table once and reuses it, so each reload clears it and
 * refills it. Two grid events then format cells: a countdown sequence number, icon-plus-text state
 * cells and a time-of-day timestamp.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace TelsaVan.CompanyUserPc.FormDialog
{
	public class FormDlgOrderLog : FormDlgBase
	{
		private Form m_parent;

		private long m_order_id;

		/// <summary>
		/// Cached order header, filled either from the constructor argument or from the database.
		/// Its order_id decides whether setDlgBasicData has to reload.
		/// </summary>
		private TelsaVan.CompanyUserPc.Object.ObjOrder m_obj_order = new TelsaVan.CompanyUserPc.Object.ObjOrder();

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraGrid.GridControl gridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView;

		/// <summary>
		/// _obj_order may be null, in which case the empty cached object is compared against
		/// _order_id on Load.
		/// </summary>
		public FormDlgOrderLog(Form _parent, long _order_id, TelsaVan.CompanyUserPc.Object.ObjOrder _obj_order)
		{
			this.InitializeComponent();
			this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.ORDER_HISTORY, false);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.m_parent = _parent;
			this.m_order_id = _order_id;
			if (_obj_order != null)
			{
				this.m_obj_order.setObj(_obj_order);
			}
			// This must run after InitializeComponent, because it reads gridControl.MainView.
			this.initView();
		}

		private void FormDlgOrderLog_Load(object sender, System.EventArgs e)
		{
			// Data is loaded here rather than in the constructor, so the query runs when the form
			// is shown.
			this.setDlgBasicData(this.m_order_id);
		}

		public void setDlgBasicData(long _order_id)
		{
			// The order is reloaded only when the id differs. For example, if the constructor was
			// given order 123 and Load asks for 123, no database call is made for the header.
			if (this.m_obj_order.order_id != _order_id)
			{
				this.m_obj_order.initObj();
				this.m_obj_order.loadFromDB(_order_id);
			}
			this.m_order_id = _order_id;
			// A non-positive id after loading means no order was found, so the grid is emptied and
			// a placeholder title is shown.
			if (0L < this.m_obj_order.order_id)
			{
				// The title shows the order's business date, number, type text, company name and
				// shop name.
				this.Text = string.Format("오더 처리내역 (업무일:{0} 콜 번호:{1} / 콜 구분:{2} / 접수대리점:{3} / 가맹점명:{4})", new object[]
				{
					this.m_obj_order.order_biz_date,
					this.m_obj_order.order_num,
					TelsaVan.CompanyUserPc.Object.ObjOrder.getOrderTypeString(this.m_obj_order.order_type_cd),
					this.m_obj_order.company_name,
					this.m_obj_order.shop_name
				});
				this.loadObjList();
				return;
			}
			this.getGridViewDataSource().Clear();
			this.Text = "오더 처리내역 ( 대상 없음 )";
		}

		public void initView()
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;
			KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
			gridView.OptionsSelection.MultiSelect = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsSelection.EnableAppearanceHideSelection = true;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridView.OptionsNavigation.AutoMoveRowFocus = false;
			gridView.OptionsView.EnableAppearanceOddRow = false;
			gridView.OptionsNavigation.AutoFocusNewRow = false;
			gridView.OptionsNavigation.AutoMoveRowFocus = false;
			gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridView.OptionsView.ColumnAutoWidth = true;
			if (gridView != null)
			{
				// Field names here must match the schema from ObjOrderLog.makeTableSchema and the
				// procedure's result columns, because ImportRow copies values by column name.
				KnDevexpressFunc.gridviewColumnClearAll(gridView);
				// The value bound to display_index is ignored, because gridView_CustomDrawCell
				// replaces its text with a computed sequence number.
				KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
				KnDevexpressFunc.gridviewColumnAdd(gridView, "변경일시", "reg_datetime", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
				KnDevexpressFunc.gridviewColumnAdd(gridView, "이전상태", "old_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
				KnDevexpressFunc.gridviewColumnAdd(gridView, "변경상태", "new_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
				KnDevexpressFunc.gridviewColumnAdd(gridView, "변경내용", "log_body", 400, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "작업자명", "reg_person_name", 160, true, DevExpress.Utils.HorzAlignment.Near, true, false);
			}
		}

		public DataTable getGridViewDataSource()
		{
			// The table is created lazily on first use and then stays bound, so every later call
			// returns the same instance.
			DataTable dataTable = (DataTable)this.gridControl.DataSource;
			if (dataTable == null)
			{
				dataTable = new DataTable();
				if (dataTable != null)
				{
					TelsaVan.CompanyUserPc.Object.ObjOrderLog.makeTableSchema(ref dataTable);
					this.gridControl.DataSource = dataTable;
					foreach (DataColumn dataColumn in dataTable.Columns)
					{
						// Schema constraints are relaxed so imported rows are accepted even when
						// some fields are null.
						dataColumn.ReadOnly = false;
						dataColumn.AllowDBNull = true;
					}
				}
			}
			return dataTable;
		}

		private void loadObjList()
		{
			DataTable gridViewDataSource = this.getGridViewDataSource();
			// Clear removes the rows but keeps the schema and the grid binding.
			gridViewDataSource.Clear();
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// If openDB fails, the grid is simply left empty.
			using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection connection = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection())
			{
				if (connection.openDB())
				{
					connection.addParameter("@_login_key", TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
					connection.addParameter("@_order_id", this.m_obj_order.order_id);
					DataTable dataTable = connection.execDatatableProcedure("ccp_OrderLog_List");
					if (dataTable != null)
					{
						foreach (DataRow dataRow in dataTable.Rows)
						{
							gridViewDataSource.ImportRow(dataRow);
						}
						// Sorting the bound DefaultView shows the newest entries first.
						gridViewDataSource.DefaultView.Sort = "reg_datetime desc";
					}
				}
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Negative row handles are not data rows, such as group rows, so they keep default
			// drawing.
			if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
			{
				return;
			}
			try
			{
				e.Appearance.ForeColor = Color.Black;
				string fieldName = e.Column.FieldName;
				switch (fieldName)
				{
				case "display_index":
					// The sequence counts down from the top. With 5 rows, the top (newest) row
					// shows 5 and the bottom (oldest) shows 1.
					e.DisplayText = (this.gridControl.FocusedView.RowCount - e.RowHandle).ToString();
					return;
				case "old_state_cd":
				{
					// This cast expects a boxed int. Any exception thrown here is caught and
					// logged below.
					int num = (int)e.CellValue;
					// Only codes 0 to 9 get an icon and a label.
					if (0 <= num && 10 > num)
					{
						string stateString = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateString(num);
						Bitmap stateImage = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateImage(num);
						if (stateImage != null)
						{
							Point point = default(Point);
							point.X = e.Bounds.Location.X + 2;
							// This centres the icon vertically. For a 20-pixel cell and a 16-pixel
							// icon, the icon starts 2 pixels below the cell top.
							point.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
							e.Graphics.DrawImage(stateImage, point.X, point.Y, stateImage.Width, stateImage.Height);
							// The label is drawn 2 pixels to the right of the icon and 3 pixels
							// below the icon's top.
							e.Graphics.DrawString(stateString, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(point.X + stateImage.Width + 2, point.Y + 3));
						}
					}
					else
					{
						e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
					}
					// Setting Handled suppresses the grid's default text, so out-of-range codes
					// appear blank.
					e.Handled = true;
					return;
				}
				case "new_state_cd":
				{
					// Same drawing as old_state_cd, applied to the new state.
					int num2 = (int)e.CellValue;
					if (0 <= num2 && 10 > num2)
					{
						string stateString2 = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateString(num2);
						Bitmap stateImage2 = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateImage(num2);
						if (stateImage2 != null)
						{
							Point point2 = default(Point);
							point2.X = e.Bounds.Location.X + 2;
							point2.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage2.Height) / 2;
							e.Graphics.DrawImage(stateImage2, point2.X, point2.Y, stateImage2.Width, stateImage2.Height);
							e.Graphics.DrawString(stateString2, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(point2.X + stateImage2.Width + 2, point2.Y + 3));
						}
					}
					else
					{
						e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
					}
					e.Handled = true;
					break;
				}
				}
			}
			catch (System.Exception ex)
			{
				Callalio.PcLibrary.KnLog.writeLog(ex.Message);
			}
		}

		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Only data rows of the reg_datetime column are reformatted.
			if (e.ListSourceRowIndex >= 0 && e.Column.FieldName.Equals("reg_datetime"))
			{
				// A value whose text is shorter than 8 characters is treated as missing and
				// becomes MinValue, which is displayed as blank.
				DateTime dateTime = (e.Value == null || 8 > e.Value.ToString().Length) ? System.DateTime.MinValue : ((DateTime)e.Value);
				// Only the time of day is shown; the business date already appears in the title.
				e.DisplayText = ((System.DateTime.MinValue == dateTime) ? "" : dateTime.ToString("HH:mm:ss"));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				// This releases designer-created components before the base form disposes its
				// controls.
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout code: it docks the grid to fill the form and wires the two grid
		/// formatting events and the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
			base.SuspendLayout();
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(884, 431);
			this.gridControl.TabIndex = 6;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView
			});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(884, 431);
			base.Controls.Add(this.gridControl);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.Name = "FormDlgOrderLog";
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "오더 처리내역";
			base.Load += new System.EventHandler(this.FormDlgOrderLog_Load);
			((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
