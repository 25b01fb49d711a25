/*
 * Wraps a grid lookup editor as a company picker that works in single-select or checkbox
 * multi-select mode. On Load, initPopupGrid configures the popup from the mode flags, and
 * setControlData then fetches the company table and makes it the data source. Every selection path
 * (setSelectObject, the Delete button, and setChangedValue when the popup closes) rebuilds
 * m_selected_object_list and then raises EventHandlerValueChanged. The mode flags and the excluded
 * id are read once during Load, so they must be set before the control loads.
 */
namespace TelsaVan.CompanyUserPc.UserControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using Lanlabex.Utility;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using TelsaVan.CompanyUserPc.Model;
    using TelsaVan.CompanyUserPc.Object;
    using TelsaVan.CompanyUserPc.AppMain;

    public partial class UCGridComboCompany : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Read once in initPopupGrid to choose between checkbox multi-select and a single bound
        /// value, and read again in the mouse, display-text and close handlers.
        /// </summary>
        bool m_multi_select_able = false;
        /// <summary>
        /// Controls whether the Delete button is visible and whether closing a multi-select popup
        /// with nothing checked is allowed. Without it, closing with nothing checked selects every
        /// row.
        /// </summary>
        bool m_empty_select_able = false;
        bool m_only_parent_able = false;

        private const string SELECT_ALL_STRING = "전체 선택";
        private const string SELECT_EMPTY_STRING = "선택 없음";
        private const string SELECT_MULTI_STRING = "{0} 외 {1:#,##0}개";

        /// <summary>
        /// Holds the current selection that callers see. It is emptied and refilled by every
        /// selection path rather than updated in place.
        /// </summary>
        private List<ObjCompany> m_selected_object_list = new List<ObjCompany>();
        /// <summary>
        /// Defaults to 0 and is only used when setControlData runs, so a value set after Load does
        /// not filter the table until the data is reloaded.
        /// </summary>
        int m_exclude_company_id;

        public delegate void ValueChangedEventHandler(object sender, object args);
        /// <summary>
        /// Raised with null arguments after every programmatic or popup-driven selection change,
        /// including a change that leaves the selection empty.
        /// </summary>
        public event ValueChangedEventHandler EventHandlerValueChanged = null;
        
        [Category("UserProperties"), Browsable(true), Description("선택된 Object 리스트")]
        public List<ObjCompany> UCSelectedObjectList
        {
            get
            {
                // Returns the live internal list, so any change a caller makes to it alters the
                // control's selection state.
                return this.m_selected_object_list;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("선택 된 Object")]
        public ObjCompany UCSelectedObject
        {
            get
            {
                // Returns null unless exactly one company is selected. For example, with three
                // companies checked in multi-select mode, this getter returns null.
                if (1 != this.m_selected_object_list.Count())
                {
                    return null;
                }
                else
                {
                    return this.m_selected_object_list[0];
                }
            }

            set
            {
                // Routes to the private ObjCompany overload: null clears the selection, and any
                // other value becomes the single selected company.
                this.setSelectObject(value);
            }
        }

        [Category("UserProperties"), Browsable(true), Description("항목 다중 선택 가능 여부")]
        public bool UCMultiSelectAble
        {
            get
            {
                return this.m_multi_select_able;
            }

            set
            {
                this.m_multi_select_able = value;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("선택 없음 사용 여부")]
        public bool UCEmptySelectAble
        {
            get
            {
                return this.m_empty_select_able;
            }

            set
            {
                this.m_empty_select_able = value;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("상위 소속으로 지정 가능한 대리점만 보기 여부")]
        public bool UCOnlyParentAble
        {
            get
            {
                return this.m_only_parent_able;
            }

            set
            {
                this.m_only_parent_able = value;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("데이터 소스")]
        public object UC_DataSouce
        {
            get
            {
                return this.ctr_lookup.Properties.DataSource;
            }

            set
            {
                // setControlData replaces this value on Load. setSelectObject(int) casts it to
                // DataTable, so any other source type fails there.
                this.ctr_lookup.Properties.DataSource = value;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("읽기 전용")]
        public bool UC_ReadOnly
        {
            get
            {
                return this.ctr_lookup.Properties.ReadOnly;
            }

            set
            {
                this.ctr_lookup.Properties.ReadOnly = value;
            }
        }

        [Category("UserProperties"), Browsable(true), Description("선택없음 경우 표시문자")]
        public string UC_EmptyString { get; set; }

        public UCGridComboCompany()
        {
            // The lookup's font is set to the control's font after the designer code has run.
            this.InitializeComponent();

            this.ctr_lookup.Font = this.Font;
        }

        private void UCGridCombo_Load(object sender, EventArgs e)
        {
            // The order matters: the popup columns and the bound members are set up first, then
            // the data source is filled.
            this.initPopupGrid();
            this.setControlData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up and Down are reported as handled here, so base command-key processing never
            // receives them.
            if (Keys.Up == keyData || Keys.Down == keyData)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private string getEmptyString()
        {
            // A non-empty custom text overrides the default empty-selection text. It is used for
            // NullText and for the multi-select display when nothing is chosen.
            if (false == string.IsNullOrEmpty(this.UC_EmptyString))
            {
                return this.UC_EmptyString;
            }
            else
            {
                return SELECT_EMPTY_STRING;
            }
        }

        //============================================================================================================//


        public void initPopupGrid()
        {
            // Reads the mode flags once. Changing UCMultiSelectAble afterward does not reconfigure
            // the grid unless this method is called again.
            this.ctr_lookup.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ctr_lookup.Properties.PopupFilterMode = PopupFilterMode.Contains;

            this.gridView.OptionsView.ShowAutoFilterRow = true;
            // In multi-select mode no Display, Value or Key member is bound, so the shown text
            // comes entirely from CustomDisplayText.
            if (true == this.m_multi_select_able)
            {
                this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
                this.gridView.OptionsSelection.MultiSelect = true;
                this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            }
            else
            {
                this.ctr_lookup.Properties.DisplayMember = "company_name";
                // In single-select mode the edit value is the company name, which is why
                // setSelectObject(int) assigns company_name to EditValue.
                this.ctr_lookup.Properties.ValueMember = "company_name";
                this.ctr_lookup.Properties.KeyMember = "company_id";
            }

            this.ctr_lookup.Properties.AllowNullInput = DefaultBoolean.True;
            this.ctr_lookup.Properties.NullText = this.getEmptyString();
            this.ctr_lookup.Properties.PopupFilterMode = PopupFilterMode.Contains;
            this.ctr_lookup.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            if (true == this.m_empty_select_able)
            {
                // Index 1 is the Delete button, the second button added in the designer.
                this.ctr_lookup.Properties.Buttons[1].Visible = true;
            }
            else
            {
                this.ctr_lookup.Properties.Buttons[1].Visible = false;
            }

            this.gridView.OptionsFind.AllowFindPanel = false;
            this.gridView.OptionsFind.AlwaysVisible = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            
            // Rebuilds the three columns from scratch, so repeated calls do not duplicate them.
            // The Popup handler looks up the company_name column by its field name.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대리점ID", "company_id", 1, false, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대리점명", "company_name", 250, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "전화번호", "tel_num", 150, true, HorzAlignment.Near, true, false);
            
            this.gridView.ClearSorting();
        }

        public void setSelectObject(int _company_id)
        {
            // Clears the selection before the lookup runs. If there is no data source, the
            // selection stays empty, EditValue is left unchanged, and the event still fires.
            this.m_selected_object_list.Clear();

            if (null != this.UC_DataSouce)
            {
                // Builds a DataTable filter expression such as "company_id = 42". Only the first
                // matching row is used.
                DataRow[] rows = ((DataTable)this.UC_DataSouce).Select("company_id = " + _company_id.ToString());
                if (null != rows && 0 < rows.Length)
                {
                    ObjCompany vmObject = new ObjCompany();
                    vmObject.setObj(rows[0]);

                    this.ctr_lookup.EditValue = vmObject.company_name;
                    this.m_selected_object_list.Add(vmObject);
                }
                else
                {
                    // When no row matches the id, the editor shows NullText and the selection
                    // stays empty.
                    this.ctr_lookup.EditValue = null;
                }
            }

            if (null != this.EventHandlerValueChanged)
            {
                this.EventHandlerValueChanged(this, null);
            }

            this.ctr_lookup.Refresh();
        }

        private void setSelectObject(ObjCompany _obj)
        {
            this.m_selected_object_list.Clear();

            if (null == _obj)
            {
                this.ctr_lookup.EditValue = null;
                // Clearing also unchecks every grid row, so the next time the popup closes it does
                // not restore the old checked rows.
                foreach (var rowHandle in this.gridView.GetSelectedRows())
                {
                    this.gridView.UnselectRow(rowHandle);
                }
                this.m_selected_object_list.Clear();
            }
            else
            {
                // Stores a separate ObjCompany filled by setObj, not the instance the caller
                // passed in.
                ObjCompany selectObj = new ObjCompany();
                selectObj.setObj(_obj);

                this.ctr_lookup.EditValue = string.Format("{0}[{1}]", selectObj.company_name, selectObj.company_num);
                this.m_selected_object_list.Add(selectObj);
            }

            if (null != this.EventHandlerValueChanged)
            {
                this.EventHandlerValueChanged(this, null);
            }

            this.ctr_lookup.Refresh();
        }

        /// <summary>
        /// 대리점을 제외 하고자 할 경우 호출.
        /// </summary>
        /// <param name="_company_id"></param>
        public void excludeCompany(int _company_id)
        {
            this.m_exclude_company_id = _company_id;
        }

        private void setControlData()
        {
            // Takes a snapshot of the current selection so that it can be re-applied to the
            // freshly loaded table.
            List<ObjCompany> _store_obj = new List<ObjCompany>();
            foreach (ObjCompany obj in this.m_selected_object_list)
            {
                _store_obj.Add(obj);
            }
            this.m_selected_object_list.Clear();

            // Data is only loaded when a login key is present. Otherwise the selection stays
            // cleared and the data source is left as it was.
            if (null != AppCore.Instance && "" != AppCore.Instance.getLoginUserLoginKey())
            {
                DataTable dtLookup = null;

                // The flag chooses between the two stored procedures. Both receive the same login
                // key and company type parameters.
                if (true == this.m_only_parent_able)
                {
                    using (ModelDBServer.MyDbConnection connect = ModelDBServer.getConnection())
                    {
                        if (true == connect.openDB())
                        {
                            connect.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            connect.addParameter("@_company_type", -1);
                            dtLookup = connect.execDatatableProcedure("ccp_Company_UCListParent");
                        }
                    }
                }
                else
                {
                    using (ModelDBServer.MyDbConnection connect = ModelDBServer.getConnection())
                    {
                        if (true == connect.openDB())
                        {
                            connect.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            connect.addParameter("@_company_type", -1);
                            dtLookup = connect.execDatatableProcedure("ccp_Company_UCListSub");
                        }
                    }
                }
                if (null != dtLookup)
                {
                    // Removes the excluded company so it cannot be picked. Only the first row that
                    // matches is deleted.
                    DataRow[] rows = dtLookup.Select("company_id = " + this.m_exclude_company_id.ToString());
                    if (null != rows && 0 < rows.Length)
                    {
                        rows[0].Delete();
                    }

                    // Keeps only those earlier selections whose company id still exists in the new
                    // table. For example, if ids 3 and 7 were selected and only 7 is returned,
                    // only 7 remains selected.
                    foreach (ObjCompany obj_exist in _store_obj)
                    {
                        rows = dtLookup.Select("company_id = " + obj_exist.company_id.ToString());
                        if (null != rows && 0 < rows.Length)
                        {
                            this.m_selected_object_list.Add(obj_exist);
                        }
                    }
                }

                // If the load fails, this assigns null, and the snapshot of the selection is
                // discarded.
                this.UC_DataSouce = dtLookup;
            }
        }

        private DataTable getGridViewDataSource()
        {
            DataTable objSource = (DataTable)this.UC_DataSouce;
            if (null == objSource)
            {
                objSource = new DataTable();
                if (null != objSource)
                {
                    ObjOrder.makeTableSchema(ref objSource);
                    this.UC_DataSouce = objSource;
                }
            }

            return objSource;
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as the auto-filter row, have no data row, so they are
            // skipped.
            if (0 > e.RowHandle)
            {
                return;
            }

            if ("tel_num" == e.Column.FieldName)
            {
                string phone_number = this.gridView.GetDataRow(e.RowHandle)["tel_num"].ToString();
                // Only the displayed text is reformatted, so filtering and the stored tel_num
                // value keep the raw digits.
                e.DisplayText = KnUtil.formatTelNumber(phone_number);
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            int focusedRowHandle = this.gridView.FocusedRowHandle;
            // The check on the handle keeps Space typed in the auto-filter row (a negative handle)
            // from toggling a selection.
            if (e.KeyCode == Keys.Space && 0 <= focusedRowHandle)
            {
                if (true == this.gridView.IsRowSelected(focusedRowHandle))
                {
                    this.gridView.UnselectRow(focusedRowHandle);
                }
                else
                {
                    this.gridView.SelectRow(focusedRowHandle);
                }
                // Re-applies the focused row so that the focus stays on the row that was just
                // toggled.
                this.gridView.FocusedRowHandle = focusedRowHandle;
            }
        }

        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
                if (null != info && null != info.Column)
                {
                    // Clicks on the built-in checkbox column and on non-data areas fall through to
                    // the grid's own handling. Only clicks on a row's data cells are handled here.
                    if (true == info.InDataRow && "DX$CheckboxSelectorColumn" != info.Column.FieldName && 0 <= info.RowHandle)
                    {
                        var arg = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);
                        // Marking the event handled stops the grid's default click selection, so
                        // the toggle below is not applied twice.
                        arg.Handled = true;

                        if (MouseButtons.Left == e.Button)//DoubleClick 이벤트로 되지 않을 경우를 대비하여 직접 2 Clicks로 체크
                        {
                            if (1 == e.Clicks)
                            {
                                // In single-select mode one click selects the row and closes the
                                // popup. The close then triggers CloseUp, which calls
                                // setChangedValue to read the selection.
                                if (false == this.m_multi_select_able)
                                {
                                    this.gridView.SelectRow(info.RowHandle);
                                    this.gridView.FocusedRowHandle = info.RowHandle;

                                    //닫기
                                    this.ctr_lookup.ClosePopup();
                                }
                                else
                                {
                                    // In multi-select mode a click toggles the row. For example, a
                                    // checked row becomes unchecked and the popup stays open.
                                    if (true == this.gridView.IsRowSelected(info.RowHandle))
                                    {
                                        this.gridView.UnselectRow(info.RowHandle);
                                    }
                                    else
                                    {
                                        this.gridView.SelectRow(info.RowHandle);
                                    }
                                }
                            }
                            else if (2 == e.Clicks)
                            {
                                // A double-click always leaves the row selected and closes the
                                // popup. In multi-select mode the first click has already toggled
                                // the row, and this second click forces it to be selected.
                                this.gridView.SelectRow(info.RowHandle);

                                //닫기
                                this.ctr_lookup.ClosePopup();
                            }
                        }
                    }
                }
            }
        }

        private void ctr_lookup_Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Display text is not computed until the editor's handle is created.
            if (false == this.ctr_lookup.Created)
            {
                return;
            }

            // Only multi-select mode overrides the text. Single-select mode shows the bound
            // company_name.
            if (true == this.m_multi_select_able)
            {
                if (0 == this.m_selected_object_list.Count())
                {
                    e.DisplayText = this.getEmptyString();
                }
                else if (this.gridView.RowCount <= this.m_selected_object_list.Count())
                {
                    e.DisplayText = SELECT_ALL_STRING;
                }
                else if (1 == this.m_selected_object_list.Count())
                {
                    e.DisplayText = this.m_selected_object_list[0].company_name;
                }
                else
                {
                    // For example, with 4 selected, the text shows the first company's name
                    // followed by 3 in the remaining-count format.
                    e.DisplayText = string.Format(
                        SELECT_MULTI_STRING,
                        this.m_selected_object_list[0].company_name,
                        (this.m_selected_object_list.Count - 1));
                }
            }
        }

        private void ctr_lookup_Properties_BeforePopup(object sender, EventArgs e)
        {
            // Clears any filter left in the auto-filter row from an earlier popup, so that every
            // row is shown again.
            this.gridView.ClearColumnsFilter();
        }

        private void ctr_lookup_Properties_Popup(object sender, EventArgs e)
        {
            if (this.gridView.OptionsView.ShowAutoFilterRow)
            {
                // Focuses the company_name cell of the auto-filter row, so that typing filters by
                // name right away.
                this.gridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                this.gridView.FocusedColumn = this.gridView.Columns["company_name"];
            }
        }

        private void ctr_lookup_Properties_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Cancel and Immediate closes leave the selection unchanged. Every other kind of close
            // commits the grid's selection.
            if (DevExpress.XtraEditors.PopupCloseMode.Cancel != e.CloseMode
             && DevExpress.XtraEditors.PopupCloseMode.Immediate != e.CloseMode)
            {
                e.AcceptValue = true;

                this.setChangedValue();

                this.ctr_lookup.Refresh();
            }
        }

        private void ctr_lookup_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // When empty selection is not allowed, the Delete button is ignored even if it is
            // visible. The combo button is never acted on here.
            if (false == this.m_empty_select_able)
            {
                return;
            }
            if (ButtonPredefines.Delete == e.Button.Kind)
            {
                this.setSelectObject((ObjCompany)null);
            }
        }

        private void setChangedValue()
        {
            if (true == this.m_multi_select_able)
            {
                int[] selectedRows = this.gridView.GetSelectedRows();
                // In multi-select mode, closing with nothing checked means everything, unless
                // empty selection is allowed. For example, closing with 0 of 12 rows checked
                // selects all 12.
                if (0 == selectedRows.Count() && false == this.m_empty_select_able)
                {
                    this.gridView.SelectAll();
                }

                this.m_selected_object_list.Clear();
                // The selected rows are read again because SelectAll may have just changed them.
                selectedRows = this.gridView.GetSelectedRows();

                foreach (int rowHandle in selectedRows)
                {
                    DataRow selectRow = this.gridView.GetDataRow(rowHandle);
                    if (null != selectRow && null != selectRow["company_id"])
                    {
                        ObjCompany selectObj = new ObjCompany();
                        selectObj.setObj(selectRow);
                        this.m_selected_object_list.Add(selectObj);
                    }
                }
            }
            else
            {
                this.m_selected_object_list.Clear();

                foreach (int rowHandle in this.gridView.GetSelectedRows())
                {
                    DataRow selectRow = this.gridView.GetDataRow(rowHandle);
                    if (null != selectRow && null != selectRow["company_id"])
                    {
                        ObjCompany selectObj = new ObjCompany();
                        selectObj.setObj(selectRow);
                        this.m_selected_object_list.Add(selectObj);
                        // Single-select mode keeps only the first selected row that has a
                        // company_id.
                        break;//하나만 처리.
                    }
                }
            }

            if (null != this.EventHandlerValueChanged)
            {
                this.EventHandlerValueChanged(this, null);
            }
        }
    }
}
