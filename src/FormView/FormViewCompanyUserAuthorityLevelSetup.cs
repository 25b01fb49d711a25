/*
 * A form for editing authority levels: the left grid lists authority levels and the right grid
 * lists authority elements, each identified by a bit number. The constructor defines both grids'
 * columns, then loads each list from a stored procedure into a DataTable bound to its grid.
 * Focusing a left row loads that level from the database into m_obj_authority_level and copies its
 * authority data into m_obj_authority_data. That shared object feeds the right grid's "is_have"
 * check column and is changed by cell and header clicks. The save button writes it back through
 * the level object.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public class FormViewCompanyUserAuthorityLevelSetup : FormViewBase
    {
        //-------------------------------------------------------------------------------------------------
        private ObjCompanyUserAuthorityLevel m_obj_authority_level = new ObjCompanyUserAuthorityLevel();
        /// <summary>
        /// Working set of authority bits for the focused level. The unbound "is_have" column reads
        /// it, the click handlers change it, and the save button sends it to the database.
        /// </summary>
        private ObjCompanyUserAuthority m_obj_authority_data = new ObjCompanyUserAuthority();

        //-------------------------------------------------------------------------------------------------
        public FormViewCompanyUserAuthorityLevelSetup()
        {
            setBaseFormData(null, VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP);
            InitializeComponent();
            initLocalVariable();

            initMenuPanel();
            initPopupMenu();
            // The view setup must come before loadObjList because it sets each DataSource to null.
            // Running it afterwards would unbind the tables that the load has just filled.
            initViewLeft();
            initViewRight();
            initControlAuthority();
            loadObjList();
        }
        //-------------------------------------------------------------------------------------------------
        public void initLocalVariable()
        {
        }
        public void initMenuPanel()
        {
        }
        private void initPopupMenu()
        {
        }

        //-------------------------------------------------------------------------------------------------
        private void initControlAuthority()
        {
        }

        //-------------------------------------------------------------------------------------------------
        public void initViewLeft()
        {
            GridControl gr = gridControlLeft;
            GridView gv = (GridView)gr.MainView;
            gr.DataSource = null;

            Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            // 필드 정의
            if (gv != null)
            {
                // The values in this column are never shown as stored: gridViewLeft_CustomDrawCell
                // replaces each cell's text with the row's position.
                KnDevexpressFunc.gridviewColumnAdd(gv, "순번", "display_index", 70, true, DevExpress.Utils.HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "권한등급", "level_name", 120, true, DevExpress.Utils.HorzAlignment.Center, false, false);

                gv.ClearSorting();
                if (gv.Columns["company_name"] != null)
                {
                    gv.Columns["company_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        public void initViewRight()
        {
            GridControl gr = gridControlRight;
            GridView gv = (GridView)gr.MainView;
            gr.DataSource = null;

            Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = false;

            // 필드 정의
            if (gv != null)
            {
                // The check states come from gridViewRight_CustomUnboundColumnData, which looks up
                // the row's bit_num in m_obj_authority_data, not from the data table.
                KnDevexpressFunc.gridviewCheckColumnAdd(gv, "▼", "is_have", 40, true, DevExpress.Utils.HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "BIT", "bit_num", 10, false, DevExpress.Utils.HorzAlignment.Near, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "P_BIT", "parent_bit_num", 10, false, DevExpress.Utils.HorzAlignment.Near, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "이름", "authority_name", 170, true, DevExpress.Utils.HorzAlignment.Near, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "설명", "authority_memo", 500, true, DevExpress.Utils.HorzAlignment.Near, false, false);
            }
        }

        //-------------------------------------------------------------------------------------------------
        public DataTable getLeftGridViewDataSource()
        {
            // Creates the table lazily. The first call after initViewLeft builds the schema and
            // binds the table, and later calls return the same bound table. This lets the loaders
            // clear and refill it in place.
            DataTable dt = (DataTable)gridControlLeft.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyUserAuthorityLevel.makeTableSchema(ref dt);
                    gridControlLeft.DataSource = dt;
                }
            }
            return dt;
        }
        public DataTable getRightGridViewDataSource()
        {
            // Same lazy creation as the left grid, but with the element schema, so the rows carry
            // bit_num for the handlers below.
            DataTable dt = (DataTable)gridControlRight.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyUserAuthorityElement.makeTableSchema(ref dt);
                    gridControlRight.DataSource = dt;
                }
            }
            return dt;
        }

        //-------------------------------------------------------------------------------------------------
        // 로드시에 쿼리 해서 최신 리스트 로드...
        public void loadObjList()
        {
            // Both lists are reloaded in full on each call. Level order and element order are
            // independent because each loader clears its own table.
            this.Cursor = Cursors.WaitCursor;
            loadCompanyUserAuthorityLevelList();
            loadCompanyUserAuthorityElementList();
            this.Cursor = Cursors.Default;
        }
        public void loadCompanyUserAuthorityLevelList()
        {
            DataTable data_source = getLeftGridViewDataSource();
            // The table is cleared before the query. If openDB fails, the grid stays empty instead
            // of showing stale rows.
            data_source.Clear();

            using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
            {
                if (con.openDB())
                {
                    // The procedure is called with the sub flag fixed at 0.
                    int _is_sub = 0;
                    con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    con.addParameter("@_is_sub", _is_sub);
                    DataTable data = con.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_List");
                    foreach (DataRow row in data.Rows)
                    {
                        // ImportRow copies each returned row into the bound table, so the grid
                        // keeps its binding and schema. For example, 5 rows returned means the
                        // grid shows 5 rows.
                        data_source.ImportRow(row);
                    }
                }
            }
        }
        public void loadCompanyUserAuthorityElementList()
        {
            DataTable data_source = getRightGridViewDataSource();
            // The element list takes only the login key. Its rows are the same for every level,
            // and only the "is_have" values differ per level.
            data_source.Clear();

            using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
            {
                if (con.openDB())
                {
                    con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    DataTable data = con.execDatatableProcedure("ccp_CompanyUserAuthorityElement_List");
                    foreach (DataRow row in data.Rows)
                    {
                        data_source.ImportRow(row);
                    }
                }
            }
        }
        //-------------------------------------------------------------------------------------------------
        // 왼쪽 그리드 다시 그리기...
        public void redrawLeftObjList()
        {
            try
            {
                // getLeftFilterString returns an empty string, so this line clears any active
                // filter on the left grid before it is refreshed.
                gridViewLeft.ActiveFilterString = getLeftFilterString();
                gridControlLeft.Refresh();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }
        public string getLeftFilterString()
        {
            StringBuilder ret = new StringBuilder();

            // No conditions are appended, so the result is always empty.
            return ret.ToString();
        }

        //-------------------------------------------------------------------------------------------------
        // 오른쪽 그리드 다시 그리기...
        public void redrawRightObjList()
        {
            try
            {
                // Refresh only repaints the grid. It does not re-fetch unbound values, unlike the
                // RefreshDataSource calls used after authority changes.
                gridControlRight.Refresh();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        //-------------------------------------------------------------------------------------------------
        #region - Event Method ...
        private void gridViewLeft_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }
        private void gridViewLeft_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("display_index"))
            {
                // Row handles follow the visible order, so numbering tracks the current sort. The
                // row at handle 0 shows "1", handle 1 shows "2", and so on.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void gridViewLeft_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }
        private void gridViewLeft_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
        private void gridViewRight_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }
        private void gridViewRight_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
        private void gridViewRight_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are answered. Values written to "is_have" through SetRowCellValue are not
            // stored here, so the displayed state always comes from m_obj_authority_data.
            if (e.Column.FieldName.Equals("is_have") && e.IsGetData)
            {
                // bit_num is read from the list source row by its index and parsed from text. A
                // stored 7 becomes the int 7, and that bit is then tested.
                int bit = KnUtil.parseInt32(gridViewRight.GetListSourceRowCellValue(e.ListSourceRowIndex, "bit_num").ToString());
                if (m_obj_authority_data.isHaveAuthority(bit))
                {
                    e.Value = 1;
                }
                else
                {
                    e.Value = 0;
                }
            }
        }
        private void gridViewRight_Click(object sender, EventArgs e)
        {
            // The view's Click carries no position, so the current mouse position is converted to
            // grid coordinates and hit-tested.
            Point gridPos = gridControlRight.PointToClient(Control.MousePosition);
            GridHitInfo hi = gridViewRight.CalcHitInfo(gridPos);

            // InColumn is true for a hit on a column header. Clicking the "is_have" header toggles
            // every element at once, while data cells go through gridViewRight_RowCellClick.
            if (hi.InColumn && hi.Column.FieldName.Equals("is_have"))
            {
                toggleAllAuthorityElement();
            }
        }
        private void gridViewRight_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only left clicks on data rows are handled. Negative handles, such as group rows, are
            // skipped.
            if (e.Column.FieldName.Equals("is_have") && e.Button == System.Windows.Forms.MouseButtons.Left && e.RowHandle >= 0)
            {
                // This is a direct cast, unlike the parsing elsewhere, so the bit_num column must
                // hold int values for it to succeed.
                int bit = (int)gridViewRight.GetDataRow(e.RowHandle)["bit_num"];
                if (0 <= bit)
                {
                    // setToggleAuthority flips the bit and returns its new state. Writing that
                    // state back with SetRowCellValue makes the cell show the change.
                    bool have = m_obj_authority_data.setToggleAuthority(bit);
                    gridViewRight.SetRowCellValue(e.RowHandle, "is_have", have ? 1 : 0);
                }
            }
        }
        private void gridViewRight_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }
        private void gridViewRight_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
        #endregion
        //-------------------------------------------------------------------------------------------------
        // 선택된 객체에 대해 처리
        private void selectFocusedCompanyUserAuthorityLevel()
        {
            // The value is null when no row is focused, and then nothing changes.
            if (gridViewLeft.GetFocusedRowCellValue("authority_level_id") != null)
            {
                // The working data is reset before the load, so the focused level's data replaces
                // the previous level's bits.
                m_obj_authority_data.setAuthorityData(null, null);
                int _authority_level_id = KnUtil.parseInt32(gridViewLeft.GetFocusedRowCellValue("authority_level_id").ToString());
                if (0 <= _authority_level_id)
                {
                    // Loading into the shared level object also sets the id and name that
                    // ctr_btn_save_Click and the label use.
                    m_obj_authority_level.loadFromDB(_authority_level_id);
                }
                m_obj_authority_data.setAuthorityData(m_obj_authority_level.m_authority_data);
                // RefreshDataSource makes the grid request "is_have" values again, so every check
                // shows the newly loaded bits.
                gridControlRight.RefreshDataSource();
                ctr_sta_sel_obj_info.Text = "선택: " + m_obj_authority_level.m_level_name;
            }
        }

        //-------------------------------------------------------------------------------------------------
        // 오른쪽 리스트 중 하나라도 권한이 없으면 전체 클릭시 모두 권한 부여, 모두 권한 있을시 전체 클릭시 모두 권한 삭제
        private void toggleAllAuthorityElement()
        {
            // Example: bits 0, 1 and 2 with bit 1 missing. The first loop sets have_all to false
            // and the second loop grants all three bits. If all three are held, all are removed.
            // With no rows, have_all stays true and nothing changes.
            bool have_all = true;

            DataTable data = getRightGridViewDataSource();
            foreach (DataRow row in data.Rows)
            {
                int bit = KnUtil.parseInt32(row["bit_num"].ToString());
                if (!m_obj_authority_data.isHaveAuthority(bit))
                {
                    have_all = false;
                    break;
                }
            }
            foreach (DataRow row in data.Rows)
            {
                int bit = KnUtil.parseInt32(row["bit_num"].ToString());
                // Every row gets the same value, !have_all, so a mixed state always ends with
                // everything granted.
                m_obj_authority_data.setHaveAuthority(bit, !have_all);
            }
            gridControlRight.RefreshDataSource();
        }

        //-------------------------------------------------------------------------------------------------
        // 선택된 권한레벨 적용
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // A negative id means no level has been loaded, so there is nothing to save to.
            if (0 > m_obj_authority_level.m_authority_level_id)
            {
                KnDevexpressFunc.showMessage("선택된 레벨이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The bits sent to the database are those currently in m_obj_authority_data, including
            // unsaved click changes.
            ObjProcedureResult ret = m_obj_authority_level.saveAuthorityDataToDB(m_obj_authority_data.getAuthorityData());
            // A ResultCode of 1 counts as success. A success message is shown only when the
            // procedure returned one.
            if (1 == ret.ResultCode)
            {
                if (0 < ret.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(ret.ResultMessage, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (0 < ret.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(ret.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    // Any other code with an empty message gets this generic error text.
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다. \r\n잠시 후 다시 시도해 주십시오.", MessageBoxIcon.Error);
                }
            }
        }

        //-------------------------------------------------------------------------------------------------
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gridViewLeft_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Negative handles, which mean no data row is focused, do not trigger a load.
            if (0 <= e.FocusedRowHandle)
            {
                selectFocusedCompanyUserAuthorityLevel();
            }
        }

        //-------------------------------------------------------------------------------------------------
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_sta_sel_obj_info;

        /// <summary>
        /// Disposes the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and attaches the grid and button handlers above. Those handlers run
        /// only because of the subscriptions made here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_sta_sel_obj_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 54);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControlLeft);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlRight);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1084, 487);
            this.splitContainerControl.SplitterPosition = 251;
            this.splitContainerControl.TabIndex = 13;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridControlLeft
            // 
            this.gridControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlLeft.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLeft.Location = new System.Drawing.Point(0, 0);
            this.gridControlLeft.MainView = this.gridViewLeft;
            this.gridControlLeft.Name = "gridControlLeft";
            this.gridControlLeft.Size = new System.Drawing.Size(251, 487);
            this.gridControlLeft.TabIndex = 2;
            this.gridControlLeft.TabStop = false;
            this.gridControlLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.GridControl = this.gridControlLeft;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewLeft_RowClick);
            this.gridViewLeft.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewLeft_CustomDrawCell);
            this.gridViewLeft.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewLeft_RowStyle);
            this.gridViewLeft.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewLeft_FocusedRowObjectChanged);
            this.gridViewLeft.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewLeft_CustomColumnDisplayText);
            // 
            // gridControlRight
            // 
            this.gridControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.gridControlRight.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlRight.Location = new System.Drawing.Point(0, 0);
            this.gridControlRight.MainView = this.gridViewRight;
            this.gridControlRight.Name = "gridControlRight";
            this.gridControlRight.Size = new System.Drawing.Size(828, 487);
            this.gridControlRight.TabIndex = 3;
            this.gridControlRight.TabStop = false;
            this.gridControlRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.GridControl = this.gridControlRight;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRight_RowClick);
            this.gridViewRight.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewRight_RowCellClick);
            this.gridViewRight.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewRight_CustomDrawCell);
            this.gridViewRight.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRight_RowStyle);
            this.gridViewRight.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewRight_CustomUnboundColumnData);
            this.gridViewRight.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewRight_CustomColumnDisplayText);
            this.gridViewRight.Click += new System.EventHandler(this.gridViewRight_Click);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_sta_sel_obj_info);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_save);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1084, 54);
            this.panel_top.TabIndex = 16;
            // 
            // ctr_sta_sel_obj_info
            // 
            this.ctr_sta_sel_obj_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_sta_sel_obj_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_sta_sel_obj_info.Location = new System.Drawing.Point(263, 7);
            this.ctr_sta_sel_obj_info.Name = "ctr_sta_sel_obj_info";
            this.ctr_sta_sel_obj_info.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ctr_sta_sel_obj_info.Size = new System.Drawing.Size(158, 42);
            this.ctr_sta_sel_obj_info.TabIndex = 41;
            this.ctr_sta_sel_obj_info.Text = "선택된정보";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(976, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(425, 7);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(158, 42);
            this.ctr_btn_save.TabIndex = 0;
            this.ctr_btn_save.Text = "권한설정 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // FormViewCompanyUserAuthorityLevelSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 541);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panel_top);
            this.Name = "FormViewCompanyUserAuthorityLevelSetup";
            this.Text = "계정 권한등급 설정";
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
