/*
 * Shows one driver in a card: a header panel with the driver's name, number, formatted phone and
 * state icon, above a grid of that driver's orders from the procedure
 * ccp_Order_List_Today_On_Driver. SetDriver loads or takes the driver, fills the labels, reloads
 * the grid, then reapplies the optional state filter and refreshes the row count. The held driver
 * object is shared by the header, the database query and the select button, which passes its id to
 * the SelectCallback. The grid's DataTable is read and replaced only under one lock, and two cells
 * are custom-drawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.UserControl
{
    public partial class UCCardDriverAllocation : XtraUserControl
    {
        /// <summary>
        /// Called by the select button with the current driver id; when null, clicking does
        /// nothing.
        /// </summary>
        public SelectCardCallback SelectCallback;
        /// <summary>
        /// Set by setHighlight and read back by getHighlight; it only decides the top panel's
        /// background colour.
        /// </summary>
        private bool m_is_hilight  = false;
        /// <summary>
        /// When true, setViewFilter keeps only grid rows whose state_cd equals 6.
        /// </summary>
        private bool m_only_done   = false;
        private ObjDriver m_object_driver = new ObjDriver();
        /// <summary>
        /// Shared by getGridViewDataSource and setGridViewDataSource so reading and replacing the
        /// grid's table do not interleave.
        /// </summary>
        private object m_lock_datasource = new object();

        /// <summary>
        /// The getter returns 0 when there is no driver object; the setter goes through
        /// SetDriver(int), so assigning it queries the database and reloads the grid.
        /// </summary>
        public int UCDriverID
        {
            get
            {
                if (m_object_driver == null)
                {
                    return 0;
                }
                return m_object_driver.driver_id;
            }
            set
            {
                SetDriver(value);
            }
        }

        /// <summary>
        /// Returns an empty string when there is no driver object.
        /// </summary>
        public string UCDriverName
        {
            get
            {
                if (m_object_driver == null)
                {
                    return "";
                }
                return m_object_driver.driver_name;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no driver object.
        /// </summary>
        public string UCDriverNum
        {
            get
            {
                if (m_object_driver == null)
                {
                    return "";
                }
                return m_object_driver.driver_num;
            }
        }

        /// <summary>
        /// initView must follow InitializeComponent because it configures the gridView created
        /// there; orders are first loaded by the Load handler, not here.
        /// </summary>
        public UCCardDriverAllocation(Form _parent, SelectCardCallback _call_back, bool _only_done)
        {
            Parent = _parent;
            SelectCallback = _call_back;
            m_only_done = _only_done;
            InitializeComponent();
            initView();
            DoubleBuffered = true;
        }

        public UCCardDriverAllocation(Control _control, SelectCardCallback _call_back, bool _only_done)
        {
            Parent = _control;
            SelectCallback = _call_back;
            m_only_done = _only_done;
            InitializeComponent();
            initView();
            DoubleBuffered = true;
        }

        /// <summary>
        /// Loads orders for whatever driver id is held when the control loads, but sets neither the
        /// filter nor the count label.
        /// </summary>
        private void UCCardInGrid_Load(object sender, EventArgs e)
        {
            loadReportControlData();
        }

        /// <summary>
        /// Columns are cleared before adding, so a second call does not duplicate them; state_cd
        /// and state_date cells are redrawn in gridView_CustomDrawCell.
        /// </summary>
        private void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.gridView.OptionsView.ShowIndicator = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 상태", "state_cd", 40, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 주소", "arv_locate_address", 120, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시간", "state_date", 60, true, DevExpress.Utils.HorzAlignment.Center);
            gridView.BestFitColumns();
        }

        /// <summary>
        /// On first use there is no bound table, so an empty one with the ObjOrder schema is
        /// created and bound, letting callers such as loadReportControlData clear it without a null
        /// check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            lock (m_lock_datasource)
            {
                DataTable dt = (DataTable)gridControl.DataSource;
                if ( null == dt )
                {
                    dt = new DataTable();
                    if (dt != null)
                    {
                        ObjOrder.makeTableSchema(ref dt);
                        gridControl.DataSource = dt;

                        foreach (DataColumn dc in dt.Columns)
                        {
                            dc.ReadOnly = false;
                            dc.AllowDBNull = true;
                        }
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// The incoming table passes through makeTableSchema by reference before binding, then
        /// every column is made writable and nullable.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            lock (m_lock_datasource)
            {
                ObjOrder.makeTableSchema(ref _dt);
                gridControl.DataSource = _dt;

                foreach (DataColumn dc in _dt.Columns)
                {
                    dc.ReadOnly = false;
                    dc.AllowDBNull = true;
                }
            }
        }
        
        /// <summary>
        /// Creates the driver object if needed and loads it by id, then fills the header from the
        /// loaded fields.
        /// </summary>
        public void SetDriver(int _driver_id)
        {
            if (m_object_driver == null)
            {
                m_object_driver = new ObjDriver();
            }
            m_object_driver.loadFromDB(_driver_id);

            ctr_lbl_driver_name.Text        = m_object_driver.driver_name;
            ctr_lbl_driver_num.Text         = m_object_driver.driver_num;
            ctr_lbl_driver_contact_num.Text = KnUtil.formatTelNumber(m_object_driver.driver_contact_num);

            ctr_lbl_driver_state.Text       = ObjDriver.getStateString(m_object_driver.state_cd);
            ctr_lbl_driver_state.ImageOptions.Image = ObjDriver.getStateImage(m_object_driver.state_cd);

            // As in the ObjDriver overload, the filter is reapplied and the count label updated
            // after reloading.
            loadReportControlData();

            setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }

        /// <summary>
        /// Hands the given driver to setObj on the held object instead of replacing the held
        /// reference, then updates the header and grid like the id overload.
        /// </summary>
        public void SetDriver(ObjDriver _driver_object)
        {
            m_object_driver.setObj(_driver_object);
            
            ctr_lbl_driver_name.Text        = m_object_driver.driver_name;
            ctr_lbl_driver_num.Text         = m_object_driver.driver_num;
            ctr_lbl_driver_contact_num.Text = KnUtil.formatTelNumber(m_object_driver.driver_contact_num);

            ctr_lbl_driver_state.Text       = ObjDriver.getStateString(m_object_driver.state_cd);
            ctr_lbl_driver_state.ImageOptions.Image = ObjDriver.getStateImage(m_object_driver.state_cd);
            
            loadReportControlData();

            setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }
        
        /// <summary>
        /// Clears the current rows first, so if the connection does not open or the procedure
        /// returns nothing the grid is left empty rather than showing the previous driver's orders.
        /// </summary>
        private void loadReportControlData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                getGridViewDataSource().Clear();

                DataTable dt = null;
                using (ModelDBServer.MyDbConnection myDb = ModelDBServer.getConnection())
                {
                    if (myDb.openDB())
                    {
                        // The login key of the signed-in user and the held driver id are the
                        // procedure's only parameters.
                        myDb.addParameter("@_login_key",     AppCore.Instance.getLoginUserLoginKey());
                        myDb.addParameter("@_driver_id",     m_object_driver.driver_id);
                        dt = myDb.execDatatableProcedure("ccp_Order_List_Today_On_Driver");
                    }
                }
                if ( dt != null )
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception e)
            {
                // Errors are passed to AppCore.detectException and the wait cursor is restored.
                AppCore.detectException(e.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Colours come from the current skin, so highlighting follows the active look and feel.
        /// </summary>
        public void setHighlight(bool _is_highlight)
        {
            m_is_hilight = _is_highlight;
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel);
            panel_top.BackColor = (m_is_hilight) ? skin.Colors["Highlight"] : skin.Colors["Control"];
        }

        public bool getHighlight()
        {
            return m_is_hilight;
        }

        /// <summary>
        /// RowCount counts rows after filtering; with 10 loaded rows of which 3 have state_cd 6,
        /// turning this on shows "3건".
        /// </summary>
        public void setOnlyDone(bool _only_done)
        {
            m_only_done = _only_done;
            setViewFilter();
            ctr_lbl_count.Text = string.Format("{0:#,##0}건", gridView.RowCount);
        }

        private void setViewFilter()
        {
            // Clearing first means turning the option off removes a filter set earlier.
            gridView.ClearColumnsFilter();

            // Skipped when the grid has no state_cd column.
            if (m_only_done && gridView.Columns["state_cd"] != null)
            {
                string filter_value     = string.Format("[state_cd] = {0}", 6);

                gridView.Columns["state_cd"].FilterMode     = ColumnFilterMode.Value;
                gridView.Columns["state_cd"].FilterInfo     = new ColumnFilterInfo(filter_value);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            if ( SelectCallback != null)
            {
                SelectCallback(m_object_driver.driver_id);
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they keep default drawing.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            string column_name      = e.Column.FieldName;

            switch (column_name)
            {
                case "state_cd":

                    int state_cd        = (int)e.CellValue;
                    string state        = ObjOrder.getStateString(state_cd);
                    Bitmap state_icon   = ObjOrder.getStateImage(state_cd);
                    // Text starts 4 px in plus the icon's width; for a 16 px icon in a 20 px tall
                    // cell, the icon is drawn 2 px from the left and 2 px from the top, and text
                    // starts 20 px in.
                    int w               = 4;
                    if (state_icon != null)
                    {
                        w += state_icon.Width;
                        Point p = new Point();
                        p.X     = e.Bounds.Location.X + 2;
                        p.Y     = e.Bounds.Location.Y + (e.Bounds.Height - state_icon.Height) / 2;
                        e.Graphics.DrawImage(state_icon, p.X, p.Y, state_icon.Width, state_icon.Height);
                    }
                    Rectangle rect = new Rectangle(e.Bounds.X + w, e.Bounds.Y, e.Bounds.Width - w, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, state, rect);
                    // Marks the cell as drawn so the grid does not also paint the raw code.
                    e.Handled = true;

                    break;

                case "state_date":

                    // The time comes from the row's column named after its state; a row with
                    // state_cd 3 reads date_3.
                    int state_cd2           = (int)gridView.GetRowCellValue(e.RowHandle, "state_cd");
                    string column_name2     = string.Format("date_{0}", state_cd2);
                    object val              = gridView.GetRowCellValue(e.RowHandle, column_name2);

                    if ( val != null )
                    {
                        // A value whose text is shorter than 8 characters counts as no date and
                        // shows "-", otherwise the time as HH:mm; only DisplayText changes,
                        // drawing stays default.
                        DateTime date = (val == null || 8 > val.ToString().Length) ? DateTime.MinValue : (DateTime)val;
                        e.DisplayText = ( DateTime.MinValue == date ) ? "-" : date.ToString("HH:mm");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Signature of the select callback; it receives the shown driver's id.
        /// </summary>
        public delegate void SelectCardCallback(int _driver_id);
    }
}
