/*
 * Lets the user pick a company and a work-state filter, loads that company's users into the left
 * grid grouped by authority level, and shows the selected user's authority elements on the right
 * as a checkbox tree. A search clears the selection, reloads the element lookup table and then the
 * user list, and applies the find text. Clicking a user row reloads that user from the database,
 * copies its mask and authority data into m_obj_authority_data, and rebuilds the tree: rows come
 * from the mask and check marks from the held authorities. Saving copies every node's check state
 * back into m_obj_authority_data and sends the result through the user object. The tree can only
 * be drawn after loadCompanyUserAuthorityElementList has filled m_dt_authority_element, which the
 * search sequence does first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyUserAuthoritySetup : FormViewBase
    {
        /// <summary>
        /// Holds every authority element row; drawRightObjList filters it by the selected user's
        /// mask. It is null until the first search loads it.
        /// </summary>
        private DataTable m_dt_authority_element = null;        // 권한 Lookup 데이터

        /// <summary>
        /// Reset and reloaded from the database on each user row click. The save handler reads its
        /// m_company_id as the "user selected" test, and the reset button reuses its stored mask
        /// and data.
        /// </summary>
        private ObjCompanyUser m_obj_company_user = new ObjCompanyUser();// 조회된 권한정보를 바인딩 할 회원객체
        /// <summary>
        /// Working copy of the selected user's authority bits: it is loaded from m_obj_company_user
        /// on selection and on reset, changed from tree check states just before saving, and read
        /// by drawRightObjList to decide which rows show and which are checked.
        /// </summary>
        private ObjCompanyUserAuthority m_obj_authority_data = new ObjCompanyUserAuthority();// 조회된 권한정보를 바인딩 할 권한정보객체

        public FormViewCompanyUserAuthoritySetup()
        {
            this.setBaseFormData(null, VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP);

            // The init calls below configure the designer-created controls, so they must run after
            // InitializeComponent; those fields are null before it.
            this.InitializeComponent();

            this.initLocalVariable();
            this.initMenuPanel();
            this.initPopupMenu();

            this.initViewLeft();
            this.initViewRight();
        }

        public void initLocalVariable()
        {
        }

        public void initMenuPanel()
        {
            // Preselects the logged-in user's company, so a search works without picking a company
            // first.
            this.ctr_cbx_company_select.UCSelectedObject = AppMain.AppCore.Instance.getLoginCompanyObj();
            // "-1" is the key of the all-states entry; loadCompanyUserList parses it and sends it
            // unchanged as @_state_cd.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_user_state,       "-1", "- 전  체 -");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_user_state,       ((int)ObjCompanyUser.STATE.NORMAL).ToString(), ObjCompanyUser.getStateString(ObjCompanyUser.STATE.NORMAL));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_user_state,       ((int)ObjCompanyUser.STATE.STOP).ToString(), ObjCompanyUser.getStateString(ObjCompanyUser.STATE.STOP));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_user_state,       ((int)ObjCompanyUser.STATE.PUSE).ToString(), ObjCompanyUser.getStateString(ObjCompanyUser.STATE.PUSE));
            
            // The default filter is the NORMAL state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_company_user_state, ((int)ObjCompanyUser.STATE.NORMAL).ToString(), true);
        }

        private void initPopupMenu()
        {
        }

        public void initViewLeft()
        {
            GridControl view = this.gridControlLeft;
            GridView mainview = (GridView)view.MainView;
            view.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(mainview, this.Font);
            mainview.OptionsView.ColumnAutoWidth = true;

            if (mainview != null)
            {
                KnDevexpressFunc.gridviewColumnAdd(mainview, "소속대리점", "company_name", 170, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(mainview, "직원명", "company_user_name", 70, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(mainview, "로그인ID", "login_id", 70, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(mainview, "근무상태", "state_cd", 70, true, HorzAlignment.Center, true);

                // Rows are grouped by this column below, so loadCompanyUserList expands all groups
                // after loading to keep user rows visible.
                KnDevexpressFunc.gridviewColumnAdd(mainview, "권한등급", "authority_level_name", 110, true, HorzAlignment.Center, true);

                mainview.ClearSorting();
                if (mainview.Columns["company_name"] != null)
                {
                    mainview.Columns["company_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                if (mainview.Columns["authority_level_name"] != null)
                {
                    mainview.Columns["authority_level_name"].Group();
                }
            }
        }

        /// <summary>
        /// The tree is self-referencing. KeyFieldName bit_num and ParentFieldName parent_bit_num
        /// build the hierarchy from flat rows. A top-level group row carries parent_bit_num equal
        /// to its own bit_num, which treeList_element_RowClick uses to recognise groups. Check
        /// boxes mark the authorities the user holds.
        /// </summary>
        public void initViewRight()
        {
            KnDevexpressFunc.treelistSetCommonStyle(treeList_element, this.Font);
            KnDevexpressFunc.treelistColumnClearAll(treeList_element);
            treeList_element.OptionsView.ShowCheckBoxes = true;
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "그룹", "parent_bit_num", 170, true, HorzAlignment.Far, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element,"비트", "bit_num", 40, true, HorzAlignment.Far, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "이름", "authority_name", 300, true, HorzAlignment.Near, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "설명", "authority_memo", 500, true, HorzAlignment.Near, false);

            treeList_element.ParentFieldName = "parent_bit_num";
            treeList_element.KeyFieldName = "bit_num";
        }

        /// <summary>
        /// Lazily creates an empty table with the user schema and binds it once. Later loads Clear
        /// and ImportRow into this same bound table, so the grid updates without being rebound;
        /// imported values land in columns matched by name.
        /// </summary>
        public DataTable getLeftGridViewDataSource()
        {
            DataTable ds = (DataTable)this.gridControlLeft.DataSource;
            if (ds == null)
            {
                ds = new DataTable();
                if (ds != null)
                {
                    ObjCompanyUser.makeTableSchema(ref ds);
                    this.gridControlLeft.DataSource = ds;
                }
            }
            return ds;
        }
        
        /// <summary>
        /// Same lazy bind as the left grid, but with the authority element schema for the tree.
        /// </summary>
        public DataTable getRightTreeViewDataSource()
        {
            DataTable ds = (DataTable)this.treeList_element.DataSource;
            if (ds == null)
            {
                ds = new DataTable();
                if (ds != null)
                {
                    ObjCompanyUserAuthorityElement.makeTableSchema(ref ds);
                    this.treeList_element.DataSource = ds;
                }
            }
            return ds;
        }

        /// <summary>
        /// 현 폼에서 사용하는 리스트 전부를 새로 DB에서 가져 오기
        /// </summary>
        public void loadObjList()
        {
            Cursor = Cursors.WaitCursor;
            this.getRightTreeViewDataSource().Clear();

            this.loadCompanyUserAuthorityElementList();
            this.loadCompanyUserList();

            Cursor = Cursors.Default;
        }

        public void loadCompanyUserList()
        {
            int company_id = 0;
            // Returns before the grid is cleared, so with no company chosen (or a non-positive id)
            // the previous user list stays on screen.
            if(this.ctr_cbx_company_select.UCSelectedObject == null || this.ctr_cbx_company_select.UCSelectedObject.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("직원이 소속된 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            else
            {
                company_id = this.ctr_cbx_company_select.UCSelectedObject.company_id;
            }
            Cursor = Cursors.WaitCursor;
            int state_cd = -1;
            state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_company_user_state));
            try
            {
                DataTable dataSource = getLeftGridViewDataSource();
                // Clearing the bound table instead of replacing it keeps the grid binding. If the
                // connection doesn't open or the procedure returns null, the grid is left empty.
                dataSource.Clear();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id",  company_id);
                        conn.addParameter("@_state_cd", state_cd);
                        
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_List");
                        if (dt != null)
                        {
                            foreach (DataRow r in dt.Rows)
                            {
                                dataSource.ImportRow(r);
                            }
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                // Rows imported before the failure stay in the grid, and execution continues to
                // the group expansion below.
                AppCore.detectException(excp.Message, false);
                Cursor = Cursors.Default;
            }

            if (this.gridViewLeft != null)
            {
                this.gridViewLeft.ExpandAllGroups();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces the lookup table with the procedure result. If the connection doesn't open, the
        /// previous table (or null) is kept. Exceptions are not caught here, so they reach the
        /// caller.
        /// </summary>
        public void loadCompanyUserAuthorityElementList()
        {
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                    
                    this.m_dt_authority_element = conn.execDatatableProcedure("ccp_CompanyUserAuthorityElement_List");
                }
            }
        }
        
        /// <summary>
        /// Filters the rows already loaded by the search box text without querying the database
        /// again.
        /// </summary>
        public void redrawLeftObjList()
        {
            try
            {
                string strSearchText = this.ctr_tbx_search_all.Text;
                this.gridViewLeft.ApplyFindFilter(strSearchText);
                gridControlLeft.Refresh();
            }
            catch (Exception e)
            {
                KnDevexpressFunc.detectException(e.Message, false);
            }
        }

        /// <summary>
        /// Any exception from building the tree is reported through detectException instead of
        /// reaching the click handler.
        /// </summary>
        public void redrawRightObjList()
        {
            try
            {
                drawRightObjList();
            }
            catch (Exception e)
            {
                KnDevexpressFunc.detectException(e.Message, false);
            }
        }

        /// <summary>
        /// Two passes. First, only rows whose bit is in the user's mask are imported, so elements
        /// outside the mask never appear. Second, after the nodes exist, each node is checked when
        /// the user holds that bit. For example, with mask bits 1, 2 and 5 and held bit 2, three
        /// rows show and only bit 2 is checked.
        /// </summary>
        private void drawRightObjList()
        {
            DataTable dataSource = this.getRightTreeViewDataSource();
            dataSource.Clear();
            foreach (DataRow row in this.m_dt_authority_element.Rows)
            {
                int bit_num = KnUtil.parseInt32(row["bit_num"].ToString());
                if (this.m_obj_authority_data.isHaveMask(bit_num) == true)
                {
                    dataSource.ImportRow(row);
                }
            }

            if ( this.treeList_element != null )
            {
                this.treeList_element.ExpandAll();
            }
            
            // Nodes with no backing data row are skipped, since their bit number can't be read.
            foreach ( TreeListNode node in treeList_element.NodesIterator.All )
            {
                if (node != null && this.treeList_element.GetDataRow(node.Id) != null)
                {
                    ObjCompanyUserAuthorityElement obj = new ObjCompanyUserAuthorityElement();
                    obj.setObj(this.treeList_element.GetDataRow(node.Id));
                    if (this.m_obj_authority_data.isHaveAuthority(obj.bit_num) == true)
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                }
            }
        }

        private void gridViewLeft_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewLeft_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Drawing is skipped only when no row is focused and the sender's type is something
            // other than exactly GridView.
            if (this.gridViewLeft.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                string column_name = e.Column.FieldName;

                switch (column_name)
                {
                    case "display_index": e.DisplayText = (e.RowHandle + 1).ToString(); break;     // custom grid 의 dummy column 표시
                    case "state_cd":
                        {
                            // If the cell holds DBNull, this cast throws; the catch logs it and
                            // e.Handled stays false, so the grid draws the cell its usual way.
                            int state_cc = (int)e.CellValue;

                            string strText = ObjCompanyUser.getStateString(state_cc);
                            Bitmap imgIcon = ObjCompanyUser.getStateImage(state_cc);
                            // The text starts 4 px in, or 4 px plus the icon width when there is
                            // an icon. The icon sits 2 px in and is centred vertically: a 16 px
                            // icon in a 20 px row is drawn at Y+2, and its text starts 20 px in.
                            int iTextMarginLeft = 4;
                            if (imgIcon != null)
                            {
                                iTextMarginLeft = iTextMarginLeft + imgIcon.Width;

                                // 키값에 해당하는 이미지를 셀 내부에 표시함
                                Point pntImg = new Point();
                                pntImg.X = e.Bounds.Location.X + 2;
                                pntImg.Y = e.Bounds.Location.Y + (e.Bounds.Height - imgIcon.Height) / 2;
                                e.Graphics.DrawImage(imgIcon, pntImg.X, pntImg.Y, imgIcon.Width, imgIcon.Height);
                            }

                            // 코드값에 해당하는 문자열을 셀 내부에 표시함
                            Rectangle newRectangle = new Rectangle(e.Bounds.X + iTextMarginLeft, e.Bounds.Y, e.Bounds.Width - iTextMarginLeft, e.Bounds.Height);

                            e.Appearance.DrawString(e.Cache, strText, newRectangle);
                            // Marks the cell as handled so the grid doesn't also draw its default
                            // text over the custom drawing.
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception e1)
            {
                KnLog.writeLog(e1.Message);
            }
        }

        /// <summary>
        /// Group rows have negative handles, so clicking a group header leaves the right pane
        /// cleared and its buttons disabled.
        /// </summary>
        private void gridViewLeft_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.clearFocusedCompanyUser();
            if (0 <= e.RowHandle)
            {
                selectFocusedCompanyUser();
            }
        }

        private void gridViewLeft_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// The grid row only supplies the id. The full user, including the authority mask and data,
        /// is reloaded from the database. The authority data is blanked first, so a non-positive id
        /// ends with the values of the freshly initialised user object.
        /// </summary>
        private void selectFocusedCompanyUser()
        {
            if (this.gridViewLeft.GetFocusedRowCellValue("company_user_id") != null)
            {
                this.m_obj_authority_data.setAuthorityData(null, null);
                this.m_obj_company_user.initObj();      // 회원객체 초기화
                int focused_user_id = KnUtil.parseInt32(this.gridViewLeft.GetFocusedRowCellValue("company_user_id").ToString());
                if (0 < focused_user_id)
                {
                    this.m_obj_company_user.loadFromDB(focused_user_id);
                }
                this.m_obj_authority_data.setAuthorityData(this.m_obj_company_user.m_authority_mask, this.m_obj_company_user.m_authority_data);

                redrawRightObjList();


                // 사용자 확인 라벨 표시
                if (this.m_obj_company_user.m_company_user_id == AppMain.AppCore.Instance.getLoginUserObj().m_company_user_id)
                {
                    this.ctr_btn_save_user_autority.Enabled = false;
                    this.ctr_btn_init_user_autority.Enabled = false;
                    this.treeList_element.Enabled = false;
                    this.ctr_sta_sel_obj_info.Text = "아이디: " + m_obj_company_user.m_company_user_id.ToString() + 
                        ", 직원명: " + m_obj_company_user.m_company_user_name + 
                        " (현재 로그인 계정은 본인 권한을 직접 변경 할 수 없습니다.)";
                }
                else
                {
                    this.ctr_btn_save_user_autority.Enabled = true;
                    this.ctr_btn_init_user_autority.Enabled = true;
                    this.treeList_element.Enabled = true;
                    this.ctr_sta_sel_obj_info.Text = "아이디: " + m_obj_company_user.m_company_user_id.ToString() + ", 직원명: " + m_obj_company_user.m_company_user_name;
                }
            }            
        }

        /// <summary>
        /// m_obj_company_user is left as it was, but disabling the save and reset buttons keeps
        /// them from acting on it until another user is selected.
        /// </summary>
        private void clearFocusedCompanyUser()
        {            
            this.getRightTreeViewDataSource().Clear();
            this.ctr_btn_save_user_autority.Enabled = false;
            this.ctr_btn_init_user_autority.Enabled = false;
            this.treeList_element.Enabled = false;
            this.ctr_sta_sel_obj_info.Text = "";
        }

        /// <summary>
        /// Clearing first stops the right pane from showing a user who may not be in the reloaded
        /// list.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            clearFocusedCompanyUser();
            this.loadObjList();
            this.redrawLeftObjList();
        }

        private void ctr_btn_save_user_autority_Click(object sender, EventArgs e)
        {
            // m_company_id of 0 is taken to mean no user has been loaded.
            if (this.m_obj_company_user.m_company_id == 0)
            {
                KnDevexpressFunc.showMessage("선택된 사용자가 없습니다.", MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Tree check states must be copied into m_obj_authority_data before
                // getAuthorityData is read, or the save would send the data loaded at selection
                // time.
                setAuthorityDataToObj();

                Object.ObjProcedureResult resultObj = this.m_obj_company_user.saveAuthorityDataToDB(this.m_obj_authority_data.getAuthorityData());
                // Result code 1 means success; a success with an empty message shows nothing. Any
                // other code shows the returned message, or a generic network error when the
                // message is empty.
                if (resultObj.ResultCode == 1)      // 정상 처리 된 경우
                {
                    if (0 < resultObj.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(resultObj.ResultMessage, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (0 < resultObj.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(resultObj.ResultMessage, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다. \r\n잠시 후 다시 시도해 주십시오.", MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Sets each shown element's bit from its node's check state. Bits outside the user's mask
        /// have no node, so their values in m_obj_authority_data are left unchanged.
        /// </summary>
        private void setAuthorityDataToObj()
        {
            foreach (TreeListNode node in treeList_element.NodesIterator.All)
            {
                if (node != null && this.treeList_element.GetDataRow(node.Id) != null)
                {
                    ObjCompanyUserAuthorityElement obj = new ObjCompanyUserAuthorityElement();
                    obj.setObj(this.treeList_element.GetDataRow(node.Id));
                    m_obj_authority_data.setHaveAuthority(obj.bit_num, node.Checked);
                }
            }
        }

        /// <summary>
        /// Restores the authorities loaded at the last user selection, without a new database read,
        /// and discards unsaved check changes.
        /// </summary>
        private void ctr_btn_init_user_autority_Click(object sender, EventArgs e)
        {
            m_obj_authority_data.setAuthorityData(this.m_obj_company_user.m_authority_mask, this.m_obj_company_user.m_authority_data);
            redrawRightObjList();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
        }

        /// <summary>
        /// Handles left clicks only and uses the node's check state as read in this handler. A
        /// group node passes its state to its direct children. A child node that is checked also
        /// checks its group.
        /// </summary>
        private void treeList_element_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            MouseButtons mb = e.Button;     // 마우스이벤트 참조
            if (mb == MouseButtons.Left)
            {
                TreeListHitInfo info = treeList_element.CalcHitInfo(e.Location);
                if (info.Node == null)
                {
                    return;
                }

                TreeListNode node = info.Node;
                if (node != null)
                {
                    ObjCompanyUserAuthorityElement clicked = new ObjCompanyUserAuthorityElement();
                    clicked.setObj(this.treeList_element.GetDataRow(node.Id));

                    // 체크 상태 처리
                    if (clicked.parent_bit_num == clicked.bit_num)
                    {
                        // 최상위 그룹아이템에서 체크 발생시 그 하위 아이템들 모두 체크 처리
                        setCheckedAllSubNode(clicked.parent_bit_num, node.Checked);
                    }
                    else
                    {
                        // 그룹아이템이 아닐 때 체크 발생시 그 상위 그룹아이템들 모두 체크 처리
                        setCheckedParentNode(clicked.parent_bit_num, node.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// Only checking is passed upward; unchecking a child leaves its group checked. The loop
        /// stops at the first node whose bit_num equals the given parent, e.g. checking child bit 7
        /// with parent 3 checks the node with bit 3.
        /// </summary>
        private void setCheckedParentNode(int _parent_bit_num, bool _is_checked)
        {
            if (_is_checked == false)
            {
                return;
            }
            foreach (TreeListNode node in treeList_element.NodesIterator.All)
            {
                if (node != null && this.treeList_element.GetDataRow(node.Id) != null)
                {
                    ObjCompanyUserAuthorityElement curNode = new ObjCompanyUserAuthorityElement();
                    curNode.setObj(this.treeList_element.GetDataRow(node.Id));
                    if (_parent_bit_num == curNode.bit_num)
                    {
                        node.Checked = _is_checked;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Changes only rows whose parent_bit_num equals the group and skips the group row itself.
        /// So for group 3, every row with parent 3 except row 3 takes the group's state; deeper
        /// descendants are not visited.
        /// </summary>
        private void setCheckedAllSubNode(int _parent_bit_num, bool _is_checked)
        {
            foreach (TreeListNode node in treeList_element.NodesIterator.All)
            {
                if (node != null && this.treeList_element.GetDataRow(node.Id) != null)
                {
                    ObjCompanyUserAuthorityElement curNode = new ObjCompanyUserAuthorityElement();
                    curNode.setObj(this.treeList_element.GetDataRow(node.Id));
                    if (_parent_bit_num != curNode.bit_num && _parent_bit_num == curNode.parent_bit_num)
                    {
                        node.Checked = _is_checked;
                    }
                }
            }
        }

        private void gridViewLeft_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
        }
    }
}
