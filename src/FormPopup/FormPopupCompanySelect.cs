/*
 * Shows companies as a parent/child tree in a popup and returns either the focused company or
 * every checked company to the caller. The constructor stores the options, builds the columns, and
 * defers loading to the form's Load event. Load runs loadObjList, which picks a stored procedure
 * from the select type, removes excluded or non-level-1 rows, binds the table and applies the
 * search text as a find filter. Selection goes through setSelectedData, which is reached by the
 * select button, Enter in the tree or a left double-click, and fills SelectedCompany or
 * multiSelectedCompany before closing with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupCompanySelect : FormPopupBase
    {
        #region 선언 변수 (Variable Space)
        #region 변수값 반환
        /// <summary>
        /// Set only by a single-mode selection with a focused row; stays null on cancel or when
        /// nothing is focused.
        /// </summary>
        private Object.ObjCompany m_selected_company = null;
        /// <summary>
        /// Rebuilt on each multi-mode selection that has at least one checked node; null until
        /// then.
        /// </summary>
        private System.Collections.Generic.List<Object.ObjCompany> m_multi_selected_company;
        #endregion 
        #endregion

        #region 프로퍼티 (Property Space)
        #region 간접 접근 Entity
        public Object.ObjCompany SelectedCompany { get { return m_selected_company; } }
        public System.Collections.Generic.List<Object.ObjCompany> multiSelectedCompany { get { return m_multi_selected_company; } }
        #endregion
        #endregion

        #region 생성자, 소멸자 (Creator, Destructor)

        /// <summary>
        /// Chooses which stored procedure, and which parameter set, loadObjList uses.
        /// </summary>
        public enum CompanySelectType
        {
            Default,
            OrderShareCompany,
            CompanyCashLoanCompany,
            DriverControl3
        }

        /// <summary>
        /// 대리점명 검색 시 넘기는 값. 생성자의 _state_cd 자리에 들어가며, 1 은 운영 중인 대리점만 보인다.
        /// </summary>
        public enum LoadType_FindUsingUpperCompanyID
        {
            SEARCH_COMPANY_NAME = 1,
        }

        private FormPopupCompanySelect()
        {
        }

        /// <summary>
        /// Fields are assigned after InitializeComponent and before initView, because initView
        /// reads m_multi_select and m_show_company_level_1_name to set check boxes and the extra
        /// column. No data is fetched here; loading waits for the Load event, so setFilterInfo can
        /// still be called in between.
        /// </summary>
        public FormPopupCompanySelect(Form _owner, int _state_cd = -1, int _except_company_id = 0, CompanySelectType _company_select_type = CompanySelectType.Default, bool _company_level_cd_1_only = false, bool _show_company_level_1_name = false, bool _multi_select = false,bool _subNodeCheck = true)
        {
            this.InitializeComponent();

            setBaseFormData(_owner);

            m_state_cd = _state_cd;
            m_except_company_id = _except_company_id;
            m_company_select_type = _company_select_type;
            m_company_level_cd_1_only = _company_level_cd_1_only;
            m_show_company_level_1_name = _show_company_level_1_name;
            m_multi_select = _multi_select;

            subNodeCheck = _subNodeCheck;

            // Widens the form for the extra head-office name column that initView adds under the
            // same flag.
            if (m_show_company_level_1_name)
                base.Size = new Size(900, 405);

            this.initLocalVariable();

            this.initView();
        }

        /// <summary>
        /// The constructor overwrites each of these defaults with its argument values.
        /// </summary>
        private int m_state_cd = 1;
        private int m_except_company_id = 0;
        private CompanySelectType m_company_select_type = CompanySelectType.Default;
        private bool m_company_level_cd_1_only = false;
        private bool m_show_company_level_1_name = false;
        private bool m_multi_select = false;
        /// <summary>
        /// When true, a click on a node in multi-select mode copies that node's checked state to
        /// all of its descendants.
        /// </summary>
        private bool subNodeCheck = true;
        #endregion

        #region 화면초기화 (Init Display)
        /// <summary>
        /// Only changes the search box text. The find filter is applied by setViewFilter, which
        /// Load calls, so text set before showing the form filters the first view; after that it
        /// takes effect only on Enter or the search box buttons.
        /// </summary>
        public void setFilterInfo(string _search_text_all)
        {
            this.ctr_tbx_search_all.Text = _search_text_all;
        }
        private void FormPopupShopSelect_Load(object sender, EventArgs e)
        {
            this.loadObjList();

            this.ActiveControl = this.ctr_tbx_search_all;
        }
        /// <summary>
        /// 폼 전체에서 사용하는 지역변수 생성자
        /// </summary>
        public void initLocalVariable()
        {

        }
        /// <summary>
        /// 툴바 컨트롤 이벤트 등록 및 사용권한 설정
        /// </summary>
        public void initToolbarControl()
        {

        }
        /// <summary>
        /// UserControl 화면생성 및 초기화
        /// </summary>
        public void initView()
        {
            TreeList Ctr = this.treelist_company;

            // SKIN 설정 및 폰트 설정
            Lanlabex.Utility.KnDevexpressFunc.treelistSetCommonStyle(Ctr, this.Font);

            Ctr.OptionsView.AutoWidth = true;
            // Check boxes appear only in multi-select mode, which is the mode where
            // setSelectedData reads checked nodes instead of the focused row.
            Ctr.OptionsView.ShowCheckBoxes = this.m_multi_select;


            // The column set is rebuilt from scratch, so repeated calls do not add duplicate
            // columns.
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnClearAll(Ctr);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "상위대리점ID", "company_parent_id", 200);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "대리점ID", "company_id", 200);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "구분", "company_level_cd", 160, true, DevExpress.Utils.HorzAlignment.Far);
            if (this.m_show_company_level_1_name)
                Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "본사", "company_level_1_name", 200);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "대리점명", "company_name", 210);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "대리점번호", "company_num", 100, true, DevExpress.Utils.HorzAlignment.Far);
            Lanlabex.Utility.KnDevexpressFunc.treelistColumnAdd(Ctr, "전화번호", "tel_num", 100);

            // These two fields turn the flat result rows into a tree: a row whose
            // company_parent_id equals another row's company_id is shown beneath that row.
            Ctr.ParentFieldName = "company_parent_id";
            Ctr.KeyFieldName = "company_id";
        }
        #endregion

        #region 데이터 조회 (Load Data From Server)
        public DataTable getGridViewDataSource()
        {
            // Reuses the bound table when there is one; otherwise it creates an empty table with
            // the company schema and binds it, so callers always get a table bound to the tree.
            DataTable dt = (DataTable)this.treelist_company.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    Object.ObjCompany.makeTableSchema(ref dt);

                    this.treelist_company.DataSource = dt;
                }
            }
            return dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The incoming table is passed through the same schema builder before binding, so the
            // columns that initView binds by field name line up with it.
            Object.ObjCompany.makeTableSchema(ref _dt);

            this.treelist_company.DataSource = _dt;
        }
        public void loadObjList()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The old rows are cleared first, so if the connection fails to open or the query
                // throws, the tree is left empty rather than showing stale data.
                this.getGridViewDataSource().Clear();

                DataTable dt = null;

                using (Model.ModelDBServer.MyDbConnection myCon = Model.ModelDBServer.getConnection())
                {
                    if (myCon.openDB())
                    {
                        // The login key is sent for every select type; the other parameters depend
                        // on the type.
                        myCon.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        switch (this.m_company_select_type)
                        {
                            case CompanySelectType.Default:
                                myCon.addParameter("@_company_type", -1);
                                myCon.addParameter("@_state_cd", this.m_state_cd);
                                // Default and CompanyCashLoanCompany send the same parameters and
                                // differ only in the procedure they call.
                                dt = myCon.execDatatableProcedure("ccp_Company_UCListSub");
                                break;
                            case CompanySelectType.OrderShareCompany:
                                myCon.addParameter("@_company_type", -1);
                                myCon.addParameter("@_state_cd", this.m_state_cd);
                                // The excluded company id is also sent to this procedure; the same
                                // id is still removed again on the client side below.
                                myCon.addParameter("@_company_id", this.m_except_company_id);
                                dt = myCon.execDatatableProcedure("ccp_Company_UCListSub_OrderShare");
                                break;
                            case CompanySelectType.CompanyCashLoanCompany:
                                myCon.addParameter("@_company_type", -1);
                                myCon.addParameter("@_state_cd", this.m_state_cd);
                                dt = myCon.execDatatableProcedure("ccp_Company_UCListSub_CashLoan");
                                break;
                            case CompanySelectType.DriverControl3:
                                // This type uses a different parameter set: the state goes in as
                                // @_company_state, with date type 0 and empty begin and end dates,
                                // and no company type.
                                int _date_type = 0;
                                string _begin_date = "";
                                string _end_date = "";
                                
                                myCon.addParameter("@_company_state", this.m_state_cd);
                                myCon.addParameter("@_date_type", _date_type);
                                myCon.addParameter("@_begin_date", _begin_date);
                                myCon.addParameter("@_end_date", _end_date);
                                dt = myCon.execDatatableProcedure("ccp_Company_List4");
                                break;
                        }
                    }
                }

                if (null != dt)
                {
                    // 제외하는 대리점 처리
                    if (0 < this.m_except_company_id)
                    {
                        // For example, with m_except_company_id 37 the expression is
                        // "company_id=37". Delete takes the matching rows out of the current rows
                        // that the tree and Select() read.
                        DataRow[] dr_list = dt.Select(String.Format("company_id={0}", this.m_except_company_id));
                        foreach (DataRow dr_cancel in dr_list)
                        {
                            dr_cancel.Delete();
                        }
                    }

                    // 본사만 보기
                    if (this.m_company_level_cd_1_only)
                    {
                        // Keeps only rows whose level is 1 or lower; every row above level 1 is
                        // removed before binding.
                        DataRow[] dr_list = dt.Select("company_level_cd > 1");
                        foreach (DataRow dr_cancel in dr_list)
                        {
                            dr_cancel.Delete();
                        }
                    }

                    this.setGridViewDataSource(dt);
                }
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            
            // These steps run even after a caught exception, so the filter, first-row focus and
            // cursor reset always happen.
            this.setViewFilter();
            
            this.treelist_company.MoveFirst();
            this.Focus();
            this.treelist_company.Focus();
            this.Cursor = Cursors.Default;
        }
        private void setViewFilter()
        {
            String filter_key_values = this.ctr_tbx_search_all.Text;

            // The find filter hides non-matching nodes without touching the table. ExpandAll then
            // opens the whole tree so that matches deep in the tree are visible.
            this.treelist_company.ApplyFindFilter(filter_key_values);
            this.treelist_company.ExpandAll();
        }

        public DataTable getLoadDataTable()
        {
            return this.getGridViewDataSource();
        }
        #endregion

        #region 화면처리(Others Functions)
        private void setSelectedData()
        {
            // Clearing the find filter first makes every node visible again, so the Visible check
            // below does not drop checked nodes that the search had hidden.
            this.treelist_company.ApplyFindFilter("");
            if (this.m_multi_select == true)
            {
                // With nothing checked the method returns here without setting a result or
                // closing, so the popup stays open.
                if (this.treelist_company.GetAllCheckedNodes().Count == 0) return;

                this.m_multi_selected_company = new System.Collections.Generic.List<Object.ObjCompany>();
                // Rows are walked in table order, and a row is kept when its company_id matches a
                // checked, visible node. The result list therefore follows table order, not the
                // order in which nodes were checked.
                foreach (DataRow dr in ((DataTable)this.treelist_company.DataSource).Select())
                {
                    if (this.treelist_company.GetAllCheckedNodes().Where(w2 => w2.Visible).Select(s => Convert.ToInt32(s["company_id"])).Contains(Convert.ToInt32(dr["company_id"])))
                    {
                        Object.ObjCompany _obj = new Object.ObjCompany();
                        _obj.setObj(dr);
                        this.m_multi_selected_company.Add(_obj);
                    }
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // In single mode, a missing focused row leaves DialogResult unchanged, but the
                // form still closes below.
                DataRow dr = this.treelist_company.GetFocusedDataRow();
                if(dr != null)
                {
                    this.m_selected_company = new Object.ObjCompany();
                    this.m_selected_company.setObj(dr);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            
            
            this.Close();
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            this.setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            // Only the single selection is reset here; the caller reads DialogResult.Cancel to
            // tell this path apart from a selection.
            this.m_selected_company = null;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void treelist_company_CustomColumnDisplayText(object sender, DevExpress.XtraTreeList.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Node == null) return;
            // Negative node ids are skipped; only nodes with an id of zero or more get reformatted
            // text.
            if (e.Node.Id < 0) return;
            if (sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            try
            {
                // Only the phone column is reformatted. Any exception is logged, so the cell keeps
                // its default text instead of breaking painting.
                if (e.Column.FieldName == "tel_num")
                {
                    e.DisplayText = Lanlabex.Utility.KnUtil.formatTelNumber(e.Value.ToString());
                }
            }
            catch (Exception _ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(_ex.Message);
            }
        }

        /// <summary>
        /// Draws the level and state columns as an optional icon plus a text label in place of the
        /// raw code. Setting Handled stops the default drawing of those cells.
        /// </summary>
        private void treelist_company_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Node == null) return;
            if (e.Node.Id < 0) return;
            if (sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "company_level_cd":
                        if (e.CellValue == null) break;
                        int company_level_cd = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                        string val = Object.ObjCompany.getCompanyLevelString(company_level_cd);
                        Bitmap img = Object.ObjCompany.getCompanyLevelImage(company_level_cd);
                        // For example, with a 16-pixel icon, x_move becomes 20. The icon is drawn
                        // 2 pixels in from the left edge and centred vertically (an offset of 2 in
                        // a 20-high cell), and the text starts 20 pixels in, using the cell width
                        // minus 24. With no icon, the text starts 4 pixels in.
                        int x_move = 4;
                        if (null != img)
                        {
                            x_move += img.Width;

                            Point location = new Point();
                            location.X = e.Bounds.Location.X + 2;
                            location.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                            e.Graphics.DrawImage(img, location.X, location.Y, img.Width, img.Height);
                        }
                        Rectangle rect = new Rectangle(e.Bounds.X + x_move, e.Bounds.Y, e.Bounds.Width - x_move - 4, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, val, rect);
                        e.Handled = true;
                        break;
                    case "state_cd":
                        if (e.CellValue == null) break;
                        int state_cd = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                        string state_val = Object.ObjCompany.getStateString(state_cd);
                        Bitmap state_img = Object.ObjCompany.getStateImage(state_cd);
                        // Uses the same layout as the level column, with the state code's own
                        // label and icon.
                        int state_x_move = 4;
                        if (null != state_img)
                        {
                            state_x_move += state_img.Width;

                            Point location = new Point();
                            location.X = e.Bounds.Location.X + 2;
                            location.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_img.Height) / 2;

                            e.Graphics.DrawImage(state_img, location.X, location.Y, state_img.Width, state_img.Height);
                        }
                        Rectangle state_rect = new Rectangle(e.Bounds.X + state_x_move, e.Bounds.Y, e.Bounds.Width - state_x_move - 4, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, state_val, state_rect);
                        e.Handled = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception _ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(_ex.Message);
            }
        }

        private void treelist_company_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            if (Equals(this.treelist_company.FocusedNode, null)) return;
            if (this.treelist_company.FocusedNode.Id < 0 && sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            MouseButtons mouse_btn = e.Button;
            
            
            // Only left clicks act. In multi-select mode a click can cascade check states, and in
            // single mode a double-click confirms the selection; a double-click does not confirm
            // in multi-select mode.
            if (mouse_btn != System.Windows.Forms.MouseButtons.Left) return;

            if(this.m_multi_select == true)
            {
                // Hit info finds the node under the mouse, which may differ from the focused node
                // checked above; clicks that miss every node are ignored.
                DevExpress.XtraTreeList.TreeListHitInfo info = this.treelist_company.CalcHitInfo(e.Location);
                if (info.Node == null) return;
                
                TreeListNode _ftr = info.Node;
                if(_ftr != null && subNodeCheck)
                    this.setCheckedAllSubNode(_ftr, _ftr.Checked);
            }

            else if (e.Clicks == 2)
            {
                this.setSelectedData();
            }
        }
        private void setCheckedAllSubNode(TreeListNode _sel_node, bool _is_check)
        {
            setCheckAllChildrenNode(_sel_node, _is_check);
        }
        /// <summary>
        /// Depth-first recursion over the whole subtree, giving every descendant the same checked
        /// value.
        /// </summary>
        private void setCheckAllChildrenNode(TreeListNode _parent_node, bool _is_check)
        {
            System.Collections.IEnumerator _enum = _parent_node.Nodes.GetEnumerator();
            while (_enum.MoveNext())
            {
                TreeListNode node = (TreeListNode)_enum.Current;
                node.Checked = _is_check;
                if (node.HasChildren)
                    setCheckAllChildrenNode(node, _is_check);
            }
        }
        private void treelist_company_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the tree confirms the selection in either mode, the same as the select
            // button.
            if (System.Windows.Forms.Keys.Enter == e.KeyCode)
            {
                this.setSelectedData();
            }
        }
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.Enter == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_tbx_search_all_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                // Plus re-applies the current text. Delete empties the box and re-applies the
                // empty filter, which shows every node again.
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    this.setViewFilter();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    this.setFilterInfo("");
                    this.setViewFilter();
                    break;
            }
        }
        #endregion

    }
}
