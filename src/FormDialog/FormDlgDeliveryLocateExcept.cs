/*
 * Lets the user pick a company and split its delivery localities between two grids, deliverable
 * and excluded, then writes that split and a memo back. On load both grids get one sorted
 * locality-name column and an empty list, and the logged-in user's company is selected.
 * selectCompany loads m_obj_selected_company and calls setDataToControl, which either queries the
 * localities or empties the grids. The two move buttons shift checked rows between the grids'
 * backing lists in memory only. Nothing reaches the database until save, which stores the memo and
 * then writes the exclusion flag for every row of both lists.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDeliveryLocateExcept : FormDlgBase
    {
        /// <summary>
        /// One instance is kept for the dialog's lifetime: selectCompany resets it with initObj or
        /// refills it with loadFromDB, and a company_id above zero is what marks a usable selection
        /// for loading and saving.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();

        public FormDlgDeliveryLocateExcept(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.DELIVERY_LOCATE_EXCEPT, false);
            // Centring runs after InitializeComponent, so the dialog's designed size is already
            // set when its position is computed.
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        /// <summary>
        /// Grids must be configured and given List&lt;ObjDeliveryLocate&gt; data sources before
        /// selectCompany runs, because setDataToControl and the move buttons only clear or add when
        /// DataSource is exactly that type.
        /// </summary>
        private void FormDlgDeliveryLocateExcept_Load(object sender, EventArgs e)
        {
            {	// 설정된 대리점의 지역
                KnDevexpressFunc.gridviewSetCommonStyle(gridViewEnable, this.Font);
                gridViewEnable.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
                // CheckBoxRowSelect gives each row a checkbox, so several localities can be
                // checked and moved together by the buttons below.
                gridViewEnable.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                gridViewEnable.OptionsSelection.MultiSelect = true;
                gridViewEnable.OptionsView.ColumnAutoWidth = true;
                KnDevexpressFunc.gridviewColumnClearAll(gridViewEnable);

                KnDevexpressFunc.gridviewColumnAdd(gridViewEnable, "동명", "LocateName", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);

                // Ascending sort on LocateName keeps the rows in name order even though the move
                // buttons append moved rows to the end of the backing list.
                gridViewEnable.ClearSorting();
                if (null != gridViewEnable.Columns["LocateName"])
                    gridViewEnable.Columns["LocateName"].SortOrder = ColumnSortOrder.Ascending;

                // Start with an empty list of the exact type the other handlers test for, so a
                // later Clear or Add has a list to act on.
                gridControlEnable.DataSource = new List<ObjDeliveryLocate>();
            }

            {	// 설정된 대리점의 지역
                KnDevexpressFunc.gridviewSetCommonStyle(gridViewDisable, this.Font);
                gridViewDisable.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
                gridViewDisable.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                gridViewDisable.OptionsSelection.MultiSelect = true;
                gridViewDisable.OptionsView.ColumnAutoWidth = true;
                KnDevexpressFunc.gridviewColumnClearAll(gridViewDisable);

                KnDevexpressFunc.gridviewColumnAdd(gridViewDisable, "동명", "LocateName", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);

                gridViewDisable.ClearSorting();
                if (null != gridViewDisable.Columns["LocateName"])
                    gridViewDisable.Columns["LocateName"].SortOrder = ColumnSortOrder.Ascending;

                // Same empty starting list for the excluded grid.
                gridControlDisable.DataSource = new List<ObjDeliveryLocate>();
            }

            // 기본 선택 : 현재 접속 대리점 정보
            this.selectCompany(AppCore.Instance.getLoginUserCompanyID());

            setDataToControl();
        }

        /// <summary>
        /// Branches on company_id: above zero queries the server, while zero or below (after
        /// initObj) empties both lists in place and blanks the memo.
        /// </summary>
        private void setDataToControl()
        {
            if (null == this.m_obj_selected_company)	// 대리점 객체 오류
                return;

            if (0 < this.m_obj_selected_company.company_id)		// 대리점 선택 성공
            {
                this.searchCompanyDeliveryLocate();
            }
            else		// 대리점 선택 실패 || 연결 제거
            {
                // 설정된 대리점의 지역
                if (null != gridControlEnable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlEnable.DataSource.GetType())
                {
                    (gridControlEnable.DataSource as List<ObjDeliveryLocate>).Clear();
                    // List<T> raises no change notifications, so the grid only shows the cleared
                    // list after RefreshData.
                    gridViewEnable.RefreshData();
                }

                // 설정된 대리점의 지역
                if (null != gridControlEnable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlEnable.DataSource.GetType())
                {
                    (gridControlDisable.DataSource as List<ObjDeliveryLocate>).Clear();
                    gridViewDisable.RefreshData();
                }

                deliveryLocateExceptMemoEdit.Text = "";
            }
        }

        /// <summary>
        /// Calls the stored procedure with the login key and company id, builds one
        /// ObjDeliveryLocate per row, and sorts each into a grid by bit 0 of locate_flag.
        /// </summary>
        private void searchCompanyDeliveryLocate()
        {
            try
            {
                List<ObjDeliveryLocate> lst_obj_enable = new List<ObjDeliveryLocate>();
                List<ObjDeliveryLocate> lst_obj_disable = new List<ObjDeliveryLocate>();

                // The connection is disposed when the block ends; if openDB returns false both
                // lists stay empty, yet the memo is still loaded below.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", this.m_obj_selected_company.company_id);
                        DataTable dt_result = conn.execDatatableProcedure("ccp_CompanyDeliveryLocate_List");
                        if (null != dt_result)
                        {
                            foreach (DataRow dr in dt_result.Rows)
                            {
                                if (null != dr)
                                {
                                    ObjDeliveryLocate obj_data = new ObjDeliveryLocate();
                                    obj_data.setObj(dr);

                                    // Only the lowest bit decides the grid: locate_flag 2 gives 2
                                    // & 1 = 0 and goes to the deliverable list, while 3 gives 1
                                    // and goes to the excluded list.
                                    if (0 == (obj_data.locate_flag & 1))
                                    {
                                        lst_obj_enable.Add(obj_data);
                                    }
                                    else
                                    {
                                        lst_obj_disable.Add(obj_data);
                                    }
                                }
                            }
                        }
                    }
                }

                // Assigning new list instances rebinds the grids, discarding any unsaved moves
                // made for the previous company.
                this.gridControlEnable.DataSource = lst_obj_enable;
                this.gridControlDisable.DataSource = lst_obj_disable;

                ObjComapnyDeliveryLocateExceptSetup obj_delivery_locate_setup = new ObjComapnyDeliveryLocateExceptSetup();
                // The memo comes from a separate setup object loaded by company id, not from the
                // locality query.
                obj_delivery_locate_setup.loadFromDB(this.m_obj_selected_company.company_id);
                deliveryLocateExceptMemoEdit.Text = obj_delivery_locate_setup.locate_except_memo;
            }
            catch (Exception ex)
            {
                // On any failure both grids get fresh empty lists and the memo is blanked, so no
                // half-loaded or previous company's data stays on screen.
                gridControlEnable.DataSource = new List<ObjDeliveryLocate>();
                gridControlDisable.DataSource = new List<ObjDeliveryLocate>();
                deliveryLocateExceptMemoEdit.Text = "";
                AppCore.detectException(ex.Message, false, false);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Zero or below means no company is selected, either never chosen or cleared through
            // the Delete button.
            if (0 >= this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점이 지정 되지 않았습니다.", MessageBoxIcon.Error); return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                {
                    ObjComapnyDeliveryLocateExceptSetup obj_delivery_locate_setup = new ObjComapnyDeliveryLocateExceptSetup();
                    obj_delivery_locate_setup.company_id = this.m_obj_selected_company.company_id;
                    obj_delivery_locate_setup.locate_except_memo = deliveryLocateExceptMemoEdit.Text;
                    // The memo is saved before any flags; if a later flag write throws, the memo
                    // stays stored while the flags may be only partly written, and the user sees
                    // the failure message.
                    obj_delivery_locate_setup.saveToDB();
                }

                // 기능 허용 리스트
                List<ObjDeliveryLocate> lst_enable_list = null;
                if (null != gridControlEnable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlEnable.DataSource.GetType())
                {
                    lst_enable_list = gridControlEnable.DataSource as List<ObjDeliveryLocate>;
                }

                // 기능 제한 리스트
                List<ObjDeliveryLocate> lst_disable_list = null;
                if (null != gridControlDisable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlDisable.DataSource.GetType())
                {
                    lst_disable_list = gridControlDisable.DataSource as List<ObjDeliveryLocate>;
                }

                // Every row in each list is written, deliverable rows with DeliveryDisable false
                // and excluded rows with true, one call per locality, so the whole split is
                // rewritten rather than just the moved rows.
                foreach (ObjDeliveryLocate obj_enable in lst_enable_list)
                {
                    obj_enable.setCompanyDeliveryLocateFlagSet(this.m_obj_selected_company.company_id, ObjDeliveryLocate.LocateFalg.DeliveryDisable, false);
                    System.Threading.Thread.Sleep(1);
                }

                foreach (ObjDeliveryLocate obj_disable in lst_disable_list)
                {
                    obj_disable.setCompanyDeliveryLocateFlagSet(this.m_obj_selected_company.company_id, ObjDeliveryLocate.LocateFalg.DeliveryDisable, true);
                    System.Threading.Thread.Sleep(1);
                }

                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("적용이 성공 하였습니다.", MessageBoxIcon.Information);
                return;
            }
            catch (Exception)
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Search opens the company picker; Delete clears the selection through selectCompany(0),
        /// which also empties the grids.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Search:
                    this.searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab starts the same search as the Search button, using the typed text as
            // its filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        private void searchCompany()
        {
            string company_name_filter = "";

            // The trimmed editor text is handed to the popup as its initial name filter.
            company_name_filter = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect frm_select = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // The editor's Location is in form client coordinates, so converting it puts the
            // popup's top-left corner on the editor's top-left corner on screen.
            Point point = PointToScreen(ctr_tbx_company_select.Location);
            frm_select.Location = point;
            frm_select.setFilterInfo(company_name_filter);
            // Only OK with a company whose id is above zero changes the selection; cancelling
            // keeps the current company and its grids.
            if (DialogResult.OK == frm_select.ShowDialog())
            {
                if (null != frm_select.SelectedCompany && 0 < frm_select.SelectedCompany.company_id)
                    this.selectCompany(frm_select.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// Zero or below resets the shared company object and clears the grids; otherwise the
        /// company is loaded and its name shown, and setDataToControl then decides from the
        /// company_id that loadFromDB left behind.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                this.setDataToControl();
                return;
            }

            this.m_obj_selected_company.loadFromDB(_company_id);

            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            this.setDataToControl();
        }

        /// <summary>
        /// Shows arv_locate_name as the text for items whose type is exactly ObjDeliveryLocate;
        /// other items keep their default text.
        /// </summary>
        private void listBoxControlEnable_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            if (null != e.Item && typeof(ObjDeliveryLocate) == e.Item.GetType())
            {
                ObjDeliveryLocate obj_delivery_locate = e.Item as ObjDeliveryLocate;
                e.DisplayText = obj_delivery_locate.arv_locate_name;
            }
        }

        private void listBoxControlDisable_CustomItemDisplayText(object sender, DevExpress.XtraEditors.CustomItemDisplayTextEventArgs e)
        {
            if (null != e.Item && typeof(ObjDeliveryLocate) == e.Item.GetType())
            {
                ObjDeliveryLocate obj_delivery_locate = e.Item as ObjDeliveryLocate;
                e.DisplayText = obj_delivery_locate.arv_locate_name;
            }
        }

        /// <summary>
        /// Moves the checked deliverable rows into the excluded grid in memory only; the change is
        /// persisted by the save button.
        /// </summary>
        private void btn_enable_except_Click(object sender, EventArgs e)
        {
            List<ObjDeliveryLocate> lst_obj_remove = new List<ObjDeliveryLocate>();

            // With nothing checked a warning is shown and no rows move.
            if (0 != gridViewEnable.GetSelectedRows().Length)
            {
                int[] selectedRowHandles = gridViewEnable.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Count(); i++)
                {
                    // Row objects are collected before deletion, because once DeleteSelectedRows
                    // runs the handles no longer refer to them.
                    object obj = gridViewEnable.GetRow(selectedRowHandles[i]);
                    if (null != obj && typeof(ObjDeliveryLocate) == obj.GetType())
                    {
                        lst_obj_remove.Add(obj as ObjDeliveryLocate);
                    }
                }

                // Deleting through the view removes the checked items from the deliverable grid's
                // backing list.
                gridViewEnable.DeleteSelectedRows();
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 하신 내용이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // A missing data source is replaced with an empty list so the moved rows have
            // somewhere to go.
            if (null == gridControlDisable.DataSource)
                gridControlDisable.DataSource = new List<ObjDeliveryLocate>();

            foreach (ObjDeliveryLocate obj_data in lst_obj_remove)
            {
                if (null != gridControlDisable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlDisable.DataSource.GetType())
                {
                    (gridControlDisable.DataSource as List<ObjDeliveryLocate>).Add(obj_data);
                }
            }

            // Rows added straight to the list appear in the grid only after this refresh.
            gridViewDisable.RefreshData();
        }

        /// <summary>
        /// Mirror of the move above: checked excluded rows return to the deliverable grid, in
        /// memory until saved.
        /// </summary>
        private void btn_disable_except_Click(object sender, EventArgs e)
        {
            List<ObjDeliveryLocate> lst_obj_remove = new List<ObjDeliveryLocate>();

            if (0 != gridViewDisable.GetSelectedRows().Length)
            {
                int[] selectedRowHandles = gridViewDisable.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Count(); i++)
                {
                    object obj = gridViewDisable.GetRow(selectedRowHandles[i]);
                    if (null != obj && typeof(ObjDeliveryLocate) == obj.GetType())
                    {
                        lst_obj_remove.Add(obj as ObjDeliveryLocate);
                    }
                }

                // Collected objects are kept, so removing them from the excluded list does not
                // lose them before they are added to the deliverable list.
                gridViewDisable.DeleteSelectedRows();
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 하신 내용이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            if (null == gridControlEnable.DataSource)
                gridControlEnable.DataSource = new List<ObjDeliveryLocate>();

            foreach (ObjDeliveryLocate obj_data in lst_obj_remove)
            {
                if (null != gridControlEnable.DataSource && typeof(List<ObjDeliveryLocate>) == gridControlEnable.DataSource.GetType())
                {
                    (gridControlEnable.DataSource as List<ObjDeliveryLocate>).Add(obj_data);
                }
            }

            // Refresh so the deliverable grid shows the returned rows, placed by the ascending
            // name sort.
            gridViewEnable.RefreshData();
        }
    }
}
