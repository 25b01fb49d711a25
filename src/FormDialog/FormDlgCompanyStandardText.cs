/*
 * A dialog that edits the ordered list of standard texts for one company, split into three types
 * picked by radio buttons. Choosing a company runs selectCompany, which loads the company and
 * calls searchViewData. searchViewData fills the grid's DataTable from a stored procedure and
 * filters it to the current type. Add, edit, delete and move change only that in-memory table.
 * saveToDB clears the company's stored texts, then inserts every row type by type, numbering them
 * in the order they appear. m_filter_standard_type_cd is shared by every path that changes the
 * grid filter, and saving puts it back when it finishes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyStandardText : FormDlgBase
    {
        /// <summary>
        /// Buttons in the order getStandardTypeCd scans them; stays null until initRadioButton
        /// runs.
        /// </summary>
        private RadioButton[] m_rdo_btn_list = null;
        /// <summary>
        /// Re-entry guard for the radio CheckedChanged handler.
        /// </summary>
        private bool m_is_handling = false;
        /// <summary>
        /// Type code of the filter last applied by setGridViewFilter; starts at 0 and changes
        /// nowhere else.
        /// </summary>
        private int m_filter_standard_type_cd = 0;
        /// <summary>
        /// Company whose texts are loaded and saved; a company id of 0 or less means none is
        /// chosen.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        public FormDlgCompanyStandardText(Form _parent, int _company_id)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.COMPANY_STANDARD_TEXT, false);

            // With a positive id the rows are queried here, but initGridView later sets DataSource
            // to null, so the rows shown come from the reload in the Load handler.
            if (0 < _company_id)
            {
                this.selectCompany(_company_id);
            }

            KnUtil.setDlgLocationParentCenter(_parent, this);
            this.initRadioButton();
            this.initGridView();
        }

        private void FormDlgCompanyStandardText_Load(object sender, EventArgs e)
        {
            // Reloads for the selected company; with no company this just leaves an empty table in
            // the grid.
            this.searchViewData(m_obj_selected_company.company_id);
        }

        // 라디오 버턴 준비
        private void initRadioButton()
        {
            m_rdo_btn_list = new RadioButton[] { ctr_rdo_standard_type_common, ctr_rdo_standard_type_customer, ctr_rdo_standard_type_shop };

            // Tags hold the enum value that getStandardTypeCd casts back to an int code.
            ctr_rdo_standard_type_common.Tag = ObjCompanyStanardText.STANDARD_TYPE.COMMAN;
            ctr_rdo_standard_type_customer.Tag = ObjCompanyStanardText.STANDARD_TYPE.CUSTOMER;
            ctr_rdo_standard_type_shop.Tag = ObjCompanyStanardText.STANDARD_TYPE.SHOP;
            ctr_rdo_standard_type_common.Checked = true;
        }

        // 테이블 뷰 준비
        private void initGridView()
        {
            DevExpress.XtraGrid.GridControl grid_control = gridControl;
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = grid_control.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Drops any table bound earlier; getGridViewDataSource will create a new empty one on
            // demand.
            grid_control.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, this.Font);
            grid_view.OptionsView.ColumnAutoWidth = true;
            // Newly added rows get focus, so a text added by ctr_btn_add is selected right away.
            grid_view.OptionsNavigation.AutoFocusNewRow = true;
            if (grid_view != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);
                // Only the text column is shown; standard_type_cd stays in the table, where the
                // filter and the save loop read it.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "상용구", "standard_text", 300, true, HorzAlignment.Default, true, false);
            }
        }

        // 테이블 뷰 소스 초기화 (설정 후 데이터는 다시 조회 해야함)
        public void setGridViewDataSource(DataTable _dt)
        {
            // The incoming table is given the standard schema before binding, so later code can
            // rely on the standard_text and standard_type_cd columns.
            ObjCompanyStanardText.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;

            foreach (DataColumn column in _dt.Columns)
            {
                // Columns are made writable and nullable so grid edits, row swaps and rows built
                // by addGridViewDataRow are accepted.
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        // 테이블 뷰 소스 불러오기
        private DataTable getGridViewDataSource()
        {
            // Lazily creates an empty table with the same schema when nothing is bound, so callers
            // never get null.
            DataTable table = gridControl.DataSource as DataTable;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjCompanyStanardText.makeTableSchema(ref table);
                    gridControl.DataSource = table;

                    foreach (DataColumn column in table.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return table;
        }

        private void searchViewData(int _company_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Old rows are cleared first, so an id of 0 or less, a failed open or a failed
                // query leaves the grid empty rather than showing another company's texts.
                this.getGridViewDataSource().Clear();

                if (0 >= _company_id)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                DataTable table = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_sel_company_id", _company_id);
                        // The list is read for the given id, which may differ from the selected
                        // company when called from ctr_btn_load_another.
                        table = conn.execDatatableProcedure("ccp_CompanyStanardText_List");
                    }
                }

                if (null != table)
                {
                    this.setGridViewDataSource(table);
                    // Reapplies the current type filter to the newly bound table.
                    this.setGridViewFilter(m_filter_standard_type_cd);
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;

            // Focuses the first visible row, so the move and delete buttons have a target at once.
            gridView.FocusedRowHandle = 0;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            this.saveToDB();
        }

        public void saveToDB()
        {
            try
            {
                if (0 >= m_obj_selected_company.company_id)
                {
                    KnDevexpressFunc.showMessage("라이더 상용구를 저장 할 대리점이 선택되지 않았습니다.", MessageBoxIcon.Asterisk);
                    return;
                }

                // 전체 삭제
                DataTable dt_clear = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        // Every stored text of the company is removed before the rows in the grid
                        // are inserted again.
                        dt_clear = conn.execDatatableProcedure("ccp_CompanyStanardText_ClearList");
                    }
                }

                // A failed clear is reported and nothing is written over the stored texts.
                if (null == dt_clear)
                {
                    KnDevexpressFunc.showMessage("저장을 실패하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // 입력
                ObjCompanyStanardText obj_cst = new ObjCompanyStanardText();
                int view_index = 0;
                int fail_count = 0;

                // Remembered so the filter the user was viewing can be put back after the loop
                // walks all types.
                int cur_standard_type_cd = m_filter_standard_type_cd;

                // BeginUpdate suppresses repainting while the filter switches from type to type.
                gridView.BeginUpdate();
                try
                {

                foreach (ObjCompanyStanardText.STANDARD_TYPE eval in Enum.GetValues(typeof(ObjCompanyStanardText.STANDARD_TYPE)))
                {
                    // Only rows of this type are visible now, so DataRowCount and
                    // GetVisibleRowHandle below cover just this type, in on-screen order.
                    this.setGridViewFilter((int)eval);

                    for (int iter = 0; iter < gridView.DataRowCount; iter++)
                    {
                        int row_handle = gridView.GetVisibleRowHandle(iter);

                        // One object is reused, so initObj resets it for each row.
                        obj_cst.initObj();

                        obj_cst.m_company_id = m_obj_selected_company.company_id;
                        obj_cst.m_standard_text = gridView.GetRowCellValue(row_handle, "standard_text").ToString();
                        obj_cst.m_standard_type_cd = Convert.ToInt32(gridView.GetRowCellValue(row_handle, "standard_type_cd"));
                        // The sequence runs on across types in the order Enum.GetValues gives
                        // them. With two rows of the first type and one of the next, the seqs are
                        // 0, 1 and 2.
                        obj_cst.m_view_seq = view_index++;
                        // A ResultCode other than 1 counts as a failed insert, and the loop goes
                        // on with the remaining rows.
                        if (1 != obj_cst.saveToDB().ResultCode)
                        {
                            fail_count++;
                        }
                    }
                }

                }
                finally
                {
                    // Runs even if an insert throws, so the grid never stays filtered to the last
                    // type of the loop.
                    this.setGridViewFilter(cur_standard_type_cd);
                    gridView.EndUpdate();
                }

                // Success is shown only when clearing and every insert have completed.
                if (0 < fail_count)
                {
                    KnDevexpressFunc.showMessage("저장을 실패하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, true, false);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts only when the editor and its button are usable.
            if (ctr_tbx_company_select.Enabled
            && !ctr_tbx_company_select.Properties.ReadOnly
            && e.Button.Enabled)
            {
                // The editor's one button, of Delete kind, opens the company search with the typed
                // text.
                if (DevExpress.XtraEditors.Controls.ButtonPredefines.Delete == e.Button.Kind)
                {
                    this.searchCompany();
                }
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled
            && !ctr_tbx_company_select.Properties.ReadOnly)
            {
                // Enter or Tab in the company box starts the same search.
                if (Keys.Return == e.KeyCode
                || Keys.Tab == e.KeyCode)
                {
                    this.searchCompany();
                }
            }
        }

        private void searchCompany()
        {
            string filter_string = "";
            // The trimmed text is passed to the popup as its initial filter.
            filter_string = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, 1, 0
                , FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            dlg.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            dlg.setFilterInfo(filter_string);

            if (DialogResult.OK == dlg.ShowDialog())
            {
                // Cancelling, or a result without a positive id, leaves the current company and
                // grid untouched.
                if (null != dlg.SelectedCompany && 0 < dlg.SelectedCompany.company_id)
                {
                    this.selectCompany(dlg.SelectedCompany.company_id);
                }
            }
        }

        private void selectCompany(int _company_id)
        {
            // A non-positive id resets the selection and title to the state with no company.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                this.Text = "라이더 상용구 설정";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);

                // The box and title change only when the load produced a positive id.
                if (0 < m_obj_selected_company.company_id)
                {
                    ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
                    this.Text = "라이더 상용구 설정 - " + m_obj_selected_company.company_name;
                }
            }

            // The grid is queried with the requested id whether or not loading the company
            // succeeded.
            this.searchViewData(_company_id);
        }

        private void ctr_btn_load_another_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == KnDevexpressFunc.showMessage("상용구 불러오기를 하시면 현재 입력한 내용을 덮어 씁니다.\n불러오기 하시겠습니까?", "상용구 불러오기",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, 1, 0
                , FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
                dlg.Location = this.PointToScreen(ctr_tbx_company_select.Location);

                if (DialogResult.OK == dlg.ShowDialog())
                {
                    if (null != dlg.SelectedCompany && 0 < dlg.SelectedCompany.company_id)
                    {
                        // Loads another company's texts into the grid while m_obj_selected_company
                        // stays the same, so a following save stores them under the selected
                        // company.
                        this.searchViewData(dlg.SelectedCompany.company_id);
                    }
                }
            }
        }

        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            string standard_text = ctr_tbx_standard_text.Text.Trim();

            // Whitespace-only input trims to empty and is rejected.
            if (0 >= standard_text.Length)
            {
                KnDevexpressFunc.showMessage("추가할 상용구가 없습니다.", "추가 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataTable table = this.getGridViewDataSource();

            if (null != table)
            {
                // The check covers the whole table, not just the filtered type, so one text cannot
                // exist under two types. Quotes are doubled for the filter syntax: it's becomes
                // 'it''s'.
                DataRow[] rows = table.Select(string.Format("standard_text='{0}'", standard_text.Replace("'", "''")));
                if (0 < rows.Count())
                {
                    KnDevexpressFunc.showMessage("이미 등록 된, 상용구 입니다.", "추가 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // The new row takes the checked radio's type, which matches the current filter, so it
            // appears in the visible list.
            int standard_type_cd = this.getStandardTypeCd();
            this.addGridViewDataRow(standard_text, standard_type_cd);
        }

        private void ctr_btn_edit_Click(object sender, EventArgs e)
        {
            string standard_text = ctr_tbx_standard_text.Text.Trim();

            if (0 >= standard_text.Length)
            {
                KnDevexpressFunc.showMessage("추가할 상용구가 없습니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataTable table = this.getGridViewDataSource();

            if (null != table)
            {
                // Every row is checked, including the focused row itself, so re-entering that
                // row's current text is reported as a duplicate.
                DataRow[] rows = table.Select(string.Format("standard_text='{0}'", standard_text.Replace("'", "''")));
                if (0 < rows.Count())
                {
                    KnDevexpressFunc.showMessage("이미 등록 된, 상용구 입니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            if (null != gridView.GetFocusedRow())
            {
                // Only the text changes; the row keeps its type and position.
                gridView.SetFocusedRowCellValue("standard_text", standard_text);
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 대상이 선택 되지 않았습니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ctr_btn_del_Click(object sender, EventArgs e)
        {
            if (null != gridView.GetFocusedRow())
            {
                // Removes the focused row from the bound table; saveToDB reads only rows still in
                // the grid.
                gridView.DeleteRow(gridView.FocusedRowHandle);
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 대상이 선택 되지 않았습니다.", "삭제 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // 테이블 뷰 행 추가
        private void addGridViewDataRow(string _standard_text, int _standard_type_cd)
        {
            ObjCompanyStanardText obj_data = new ObjCompanyStanardText();
            obj_data.m_standard_text = _standard_text;
            obj_data.m_standard_type_cd = _standard_type_cd;
            
            DataTable table = this.getGridViewDataSource();

            if (null != table)
            {
                // The row is appended to the end of the table, after all existing rows.
                DataRow row = table.NewRow();
                if (null != row)
                {
                    ObjCompanyStanardText.setTableData(ref row, obj_data);
                    table.Rows.Add(row);
                }
            }
        }

        private void ctr_btn_up_Click(object sender, EventArgs e)
        {
            int sourceHandle = gridView.FocusedRowHandle;

            // The first row cannot move up; negative handles mean no data row is focused.
            if (0 >= sourceHandle) { return; }

            this.moveRow(sourceHandle, true);
        }

        private void ctr_btn_down_Click(object sender, EventArgs e)
        {
            int sourceHandle = gridView.FocusedRowHandle;

            // The last visible row cannot move down.
            if (0 > sourceHandle || gridView.DataRowCount-1 <= sourceHandle) { return; }

            this.moveRow(sourceHandle, false);
        }

        /// <summary>
        /// Row handles follow the filtered on-screen order, so the swap is with the neighbouring
        /// row of the same type.
        /// </summary>
        private void moveRow(int _sourceHandle, bool _isMoveUP)
        {
            int targetHandle = _isMoveUP ? _sourceHandle - 1 : _sourceHandle + 1;
            DataRow sourceRow = gridView.GetDataRow(_sourceHandle);
            DataRow targetRow = gridView.GetDataRow(targetHandle);

            if (sourceRow == null || targetRow == null) { return; }

            // The two DataRows swap all column values, not their places in the table. With A at
            // handle 0 and B at 1, moving up from 1 leaves B at 0 and A at 1, with focus at 0.
            object[] sourceValues = sourceRow.ItemArray;
            sourceRow.ItemArray = targetRow.ItemArray;
            targetRow.ItemArray = sourceValues;
            gridView.FocusedRowHandle = targetHandle;
        }

        private void ctr_rdo_standard_type_CheckedChanged(object sender, EventArgs e)
        {
            if (m_is_handling) { return; }
            m_is_handling = true;

            RadioButton rdo_btn = sender as RadioButton;
            if (null != rdo_btn)
            {
                // Switching buttons raises CheckedChanged on the button being unchecked too; only
                // the newly checked one applies a filter.
                if (rdo_btn.Checked)
                {
                    int standard_type_cd = this.getStandardTypeCd();
                    this.setGridViewFilter(standard_type_cd);
                }
            }

            m_is_handling = false;
        }

        private int getStandardTypeCd()
        {
            if (null != m_rdo_btn_list)
            {
                foreach (RadioButton btn in m_rdo_btn_list)
                {
                    if (btn.Checked)
                    {
                        ObjCompanyStanardText.STANDARD_TYPE standard_type;
                        object o = btn.Tag;
                        if (o is ObjCompanyStanardText.STANDARD_TYPE)
                        {
                            standard_type = (ObjCompanyStanardText.STANDARD_TYPE)o;
                            return (int)standard_type;
                        }
                    }
                }
            }

            // Returns 0 when the list is not set up or no tagged button is checked.
            return 0;
        }

        private void setGridViewFilter(int _standard_type_cd)
        {
            // Each filter change passes through here, which keeps the stored code in line with the
            // view. With code 2 the filter is [standard_type_cd] = 2.
            m_filter_standard_type_cd = _standard_type_cd;
            gridView.ActiveFilterString = string.Format("[standard_type_cd] = {0}", _standard_type_cd);
        }
    }
}
