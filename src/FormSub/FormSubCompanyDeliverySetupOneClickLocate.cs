/*
 * Edits the list of one-click delivery regions (region name, cost, memo, ARS number) and a single
 * surcharge that applies to all regions, for a company, a shop group or a shop. LoadSettingData
 * has the controller load the settings, and setDlgControlData then rebuilds the grid's DataTable
 * from the controller's object list and fills the surcharge editors. The add, edit and delete
 * buttons change the controller's list and the DataTable rows together. They match rows either by
 * locate_name or through the object stored in each row's "source_object" column. The DataTable is
 * created on first use by getGridViewDataSource and kept as gridControl.DataSource, so every row
 * helper works on that same table. The save buttons push the controller's current state through
 * saveList or saveOneclickLocateAdditionalCost.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 대리점 설정 - 배달정보 - 원클릭 지역배달 
    /// </summary>
    public partial class FormSubCompanyDeliverySetupOneClickLocate : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Holds the loaded region list, the surcharge object and the current setting type. Every
        /// button and loader reads and writes through this one instance, so the grid and the list
        /// stay paired only as long as both are changed together.
        /// </summary>
        private ControllerOneclickDeliveryLocateSetup m_controller_oneclick_delivery_setup = new ControllerOneclickDeliveryLocateSetup();

        /// <summary>
        /// The callback goes to the base form; InitializeComponent must run before initDlgControl,
        /// because that step configures the designer-created combo box and grid.
        /// </summary>
        public FormSubCompanyDeliverySetupOneClickLocate(Form  _owner = null,  SubFormCallbackFunc _callback=null):base(_callback)
        {
            InitializeComponent();
            initDlgControl();
        }

        #region 공통 & 초기 Control 설정
        private void initDlgControl()
        {
            initDlgCombobox();
            initGridView();
        }
        private void initDlgCombobox()
        {
            // Key "0" is shown as "원" and key "1" as "%"; the key, parsed to an int, is what
            // setDlgObjectDataOneclickLocateAdditionalCost stores as the surcharge measure.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_oneclick_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_oneclick_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_oneclick_additional_cost_measure, "0", true);
        }
        private void initGridView()
        {
            GridControl _gridcontrol = gridControl;
            GridView _gridview = (GridView)_gridcontrol.MainView;
            // Clearing the data source makes getGridViewDataSource build a fresh table with the
            // schema on its first call.
            _gridcontrol.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(_gridview, Font);

            _gridview.OptionsView.ColumnAutoWidth = true;
            if(_gridview!=null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(_gridview);

                // Field names must match the DataTable columns that
                // ObjOneclickDeliveryLocate.makeTableSchema creates, or the columns show empty
                // cells.
                KnDevexpressFunc.gridviewColumnAdd(_gridview, "지역명", "locate_name", 120, true);
                KnDevexpressFunc.gridviewColumnAdd(_gridview, "요금", "delivery_cost", 90, true, DevExpress.Utils.HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(_gridview, "메모", "memo", 285, true, DevExpress.Utils.HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(_gridview, "ARS번호", "ars_number", 90, true, DevExpress.Utils.HorzAlignment.Far);

                // Rows are kept sorted by region name ascending regardless of the order in which
                // they are added.
                _gridview.ClearSorting();

                if (_gridview.Columns["locate_name"] != null)
                    _gridview.Columns["locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
         
        }
        private DataTable getGridViewDataSource()
        {
            // The table is created only once; later calls return the table already bound to the
            // grid, so loads, adds and deletes all share it.
            DataTable _tbl = (DataTable)gridControl.DataSource;
            if(_tbl==null)
            {
                _tbl = new DataTable();

                if(_tbl!=null)
                {
                    ObjOneclickDeliveryLocate.makeTableSchema(ref _tbl);
                    gridControl.DataSource = _tbl;

                    foreach(DataColumn _c in _tbl.Columns)
                    {
                        // Columns are made writable so that setTableData can overwrite an existing
                        // row in place when a region name is re-entered.
                        _c.ReadOnly = false;
                        _c.AllowDBNull = true;  //Null을 허용 해야 함. 그렇지 않으면 비어 있는 Column을 Add할 때 오류남
                    }
                }
            }
            return _tbl;
        }

        /// <summary>
        /// Gridview의 표시형식 지정 시 사용
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative indexes are not data rows, so they are left with their default text.
            if (e.ListSourceRowIndex < 0) return;
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                // Only the cost column is reformatted, by parsing the stored value to an int and
                // passing it through formatMoney; a parse or format exception is logged and the
                // cell keeps its default text.
                if (e.Column.FieldName == "delivery_cost" && e.Value != null)
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
            }
            catch (Exception _ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(_ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
        }

        #endregion

        /// <summary>
        /// Caller에 설정된 설정정보를 로드 한다.
        /// </summary>
        /// <param name="_sel_setting_type">설정 유형</param>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // All three selections must exist even for the COMPANY type; if any one is missing,
            // nothing is loaded and the editors are left as they are.
            ObjCompany _sel_company = GetSelectedCompany();
            if (_sel_company == null) return;
            ObjShopManagementGroup _sel_company_shop_group = GetSelectedShopGroup();
            if (_sel_company_shop_group == null) return;
            ObjShop _sel_shop = GetSelectedShop();
            if (_sel_shop == null) return;

            switch(_sel_setting_type)
            {

                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // The company level passes 0 as the object id, because only the company id
                    // identifies it.
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY, _sel_company.company_id, 0);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP, _sel_company_shop_group.company_id, _sel_company_shop_group.group_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    //응용형 설정 = 기본설정값 사용 시 대리점 중심으로 설정 함
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP, _sel_company.company_id, _sel_shop.shop_id); //응용형 설정 = 기본설정값 사용 시 대리점 중심으로 설정
                    
                    break;

            }

            // Runs after the switch for any setting type, so the grid always shows whatever list
            // the controller currently holds.
            setDlgControlData(_sel_setting_type, _sel_company, _sel_company_shop_group, _sel_shop);
        }

        /// <summary>
        /// 원클릭 배달 지역 리스트를 로드 한다
        /// </summary>
        /// <param name="_setting_type">설정 종류</param>
        /// <param name="_company_id">대리점 ID</param>
        /// <param name="_object_id">설정 대상 ID (분류 , 매장) 응용형 설정 일 때 0</param>
        private void loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            // Only fills the controller; the grid is refreshed separately by setDlgControlData.
            m_controller_oneclick_delivery_setup.loadSetup(_setting_type, _company_id, _object_id);
        }
        #region 설정 공통 버튼 =============================================================================
        /// <summary>
        /// 설정 완료 버튼 클릭 (원클릭 지역배달 설정)
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();

            using (new KnFormWaitCursors(this))
            {
                // saveList returns whether the save succeeded, and that result alone picks which
                // message is shown.
                if (m_controller_oneclick_delivery_setup.saveList())
                    KnDevexpressFunc.showMessage("설정하신 원클릭 지역을 저장 하였습니다.", MessageBoxIcon.Warning);
                else
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_additional_setup_save_Click(object sender, EventArgs e)
        {
            // The editor values must be copied into the controller's surcharge object first,
            // because the save call reads only that object.
            setDlgObjectDataOneclickLocateAdditionalCost();

            using (new KnFormWaitCursors(this))
            {
                m_controller_oneclick_delivery_setup.saveOneclickLocateAdditionalCost();
                KnDevexpressFunc.showMessage("원클릭 전체지역 할증요금을 저장 하였습니다.", MessageBoxIcon.Warning);
            }


        }

        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            // Builds a new object from the four editors; the cost text goes through
            // formatInt32FromMoneyFormat so that a formatted amount can be read back as an int.
            ObjOneclickDeliveryLocate _sel_object = new ObjOneclickDeliveryLocate();
            if (_sel_object != null)
            {
                _sel_object.locate_name = ctr_tbx_locate_name.Text.Trim();
                _sel_object.delivery_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_cost.Text);
                _sel_object.memo = ctr_tbx_memo.Text.Trim();
                _sel_object.ars_number = ctr_tbx_ars_number.Text.Trim();
            }

            //저장 시 유효성 체크
            string _valid_result = _sel_object.getSaveValidCheckMessage();
            // A non-null message means validation failed; the message is shown and neither the
            // list nor the grid changes.
            if (_valid_result != null)
            {
                KnDevexpressFunc.showMessage(_valid_result, MessageBoxIcon.Error);
                return;
            }


            // Any list object whose row has the same region name is removed first.
            // addGridViewDataRow then overwrites that row instead of adding a second one, so
            // entering an existing name replaces its entry.
            delListObjByLocateName(_sel_object.locate_name);
            m_controller_oneclick_delivery_setup.getObjOneclickDeliveryLocateList().addObj(_sel_object);
            addGridViewDataRow(_sel_object);
        }
        private void ctr_btn_edit_Click(object sender, EventArgs e)
        {
            // Fields are read from the editors exactly as in the add handler, so one validation
            // rule covers both paths.
            ObjOneclickDeliveryLocate _sel_object = new ObjOneclickDeliveryLocate();
            if (_sel_object != null)
            {
                _sel_object.locate_name         = ctr_tbx_locate_name.Text.Trim();
                _sel_object.delivery_cost       = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_cost.Text);
                _sel_object.memo                = ctr_tbx_memo.Text.Trim();
                _sel_object.ars_number          = ctr_tbx_ars_number.Text.Trim();    
            }

            //저장 시 유효성 체크
            string _valid_result = _sel_object.getSaveValidCheckMessage();
            if (_valid_result != null)
            {
                KnDevexpressFunc.showMessage(_valid_result, MessageBoxIcon.Error);
                return;
            }

            // Edit works as delete-then-add. The selected rows are removed from both the grid and
            // the controller list, and then the edited object is added again. When nothing is
            // selected, only a message is shown and nothing is changed.
            if (gridView.GetSelectedRows().Count() == 0)
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }
            // The selected rows are removed first. If the edited name matches another, unselected
            // row, delListObjByLocateName drops that row's object as well, and the add below
            // overwrites its row.
            delGridViewDataRow();
            delListObjByLocateName(_sel_object.locate_name);

            m_controller_oneclick_delivery_setup.getObjOneclickDeliveryLocateList().addObj(_sel_object);
            addGridViewDataRow(_sel_object);
        }
        /// <summary>
        /// Removes only the selected rows; the editors keep their text.
        /// </summary>
        private void ctr_btn_del_Click(object sender, EventArgs e)
        {
            delGridViewDataRow();
        }
        #endregion

        #region Control <-> Object 데이타 Setter & Getter 

        /// <summary>
        /// (가능하면 Object Setter가 아닌 Controller Setter에서 해 줘야 함)
        /// Object에 저장 된 정보를 Control에 데이타를 설정 한다
        /// </summary>
        /// <param name="_sel_setting_type">설정 유형</param>
        /// <param name="_sel_company">대리점</param>
        /// <param name="_sel_company_shop_group">매장 분류</param>
        /// <param name="_sel_shop">매장</param>
        private void setDlgControlData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type, ObjCompany _sel_company, ObjShopManagementGroup _sel_company_shop_group, ObjShop _sel_shop)
        {
            // The table is emptied and the editors cleared before the controller's list is copied
            // row by row into the grid.
            ObjOneclickDeliveryLocateList _one_click_delivery_setting_list = m_controller_oneclick_delivery_setup.getObjOneclickDeliveryLocateList();
            if(_one_click_delivery_setting_list!=null)
            {
                DataTable _tbl = getGridViewDataSource();
                if(_tbl!=null)
                {
                    _tbl.Clear();
                }

                ctr_tbx_locate_name.Text            = "";
                ctr_tbx_delivery_cost.Text          = "";
                ctr_tbx_memo.Text                   = "";
                ctr_tbx_ars_number.Text             = "";
                
                foreach (ObjOneclickDeliveryLocate _add_obj in _one_click_delivery_setting_list.getList())
                {
                    addGridViewDataRow(_add_obj);
                }
            }

            // The surcharge amount is shown as plain text, and the measure is selected by its key,
            // "0" or "1".
            ObjOneclickDeliveryAdditionalCost _additional_cost = m_controller_oneclick_delivery_setup.getObjOneclickDeliveryAdditionalCost();
            if (_additional_cost != null)
            {
                ctr_tbx_oneclick_additional_cost.Text = _additional_cost.m_oneclick_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_oneclick_additional_cost_measure, _additional_cost.m_oneclick_additional_cost_measure.ToString(), true);
            }
        }

        private void setDlgObjectData()
        {
        }

        private void setDlgObjectDataOneclickLocateAdditionalCost()
        {
            // A missing surcharge object leaves nothing to update, and the following save sends
            // whatever the controller already holds.
            ObjOneclickDeliveryAdditionalCost _additional_cost = m_controller_oneclick_delivery_setup.getObjOneclickDeliveryAdditionalCost();

            if (_additional_cost != null)
            {
                _additional_cost.m_oneclick_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_oneclick_additional_cost.Text.Trim());
                _additional_cost.m_oneclick_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_oneclick_additional_cost_measure));
            }
        }
        #endregion


        /// <summary>
        /// 기본필드 입력상태를 이용하여 GridView DataSet에 데이타를 등록 한다.
        /// </summary>
        private void addGridViewDataRow(ObjOneclickDeliveryLocate _add_obj)
        {
            DataTable _data_set = getGridViewDataSource();
            if (_data_set != null)
            {
                // Region names are unique in the table: quotes are doubled for the filter
                // expression (A'B becomes locate_name='A''B'), and a match updates the first row
                // found instead of adding a new one.
                DataRow[] _sel_rows = _data_set.Select(string.Format("locate_name='{0}'", (_add_obj.locate_name ?? "").Replace("'", "''")));
                if (_sel_rows == null || _sel_rows.Length == 0)
                {
                    DataRow _rw = _data_set.NewRow();
                    if (_rw != null)
                    {
                       ObjOneclickDeliveryLocate.setTableData(ref _rw, _add_obj);
                        _data_set.Rows.Add(_rw);
                    }
                }
                else if (_sel_rows[0] != null)
                {
                   ObjOneclickDeliveryLocate.setTableData(ref _sel_rows[0], _add_obj);
                }
            }
            // Refresh makes the grid repaint with the row just written.
            gridControl.Refresh();            
        }

        /// <summary>
        /// GridView에서 선택중인 Row를 삭제 한다.
        /// </summary>
        private void delGridViewDataRow()
        {
            GridView _gridview = gridView;
            // Each selected row's "source_object" cell holds the list object it was built from, so
            // that object is removed from the controller list before the rows leave the grid.
            if (0 < _gridview.GetSelectedRows().Count())
            {
                ObjOneclickDeliveryLocateList _obj_list = m_controller_oneclick_delivery_setup.getObjOneclickDeliveryLocateList();
                foreach (int _row_handle in _gridview.GetSelectedRows())
                {
                    ObjOneclickDeliveryLocate _sel_obj = (ObjOneclickDeliveryLocate)_gridview.GetRowCellValue(_row_handle, "source_object");
                    if (_sel_obj != null)
                        _obj_list.delObj(_sel_obj);
                }

            }
            else
            {
                // With no selection, only this message is shown; no row and no list entry is
                // removed.
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            // Rows are deleted from the grid only after their objects have been taken out of the
            // list.
            _gridview.DeleteSelectedRows();
            gridControl.Refresh();
        }

        /// <summary>
        /// Removes matching objects from the controller list only; the grid rows stay until
        /// addGridViewDataRow overwrites them or delGridViewDataRow deletes them.
        /// </summary>
        private void delListObjByLocateName(string _locate_name)
        {
            DataTable _data_set = getGridViewDataSource();
            if (_data_set == null) return;
            // The name is quote-escaped the same way as in addGridViewDataRow, so both methods
            // find the same rows.
            foreach (DataRow _rw in _data_set.Select(string.Format("locate_name='{0}'", (_locate_name ?? "").Replace("'", "''"))))
            {
                ObjOneclickDeliveryLocate _old_obj = _rw["source_object"] as ObjOneclickDeliveryLocate;
                if (_old_obj != null)
                    m_controller_oneclick_delivery_setup.getObjOneclickDeliveryLocateList().delObj(_old_obj);
            }
        }

        /// <summary>
        /// 다른 설정 값 가지고 오기
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany _sel_company = GetSelectedCompany();
            if (_sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // The current setting type decides which kind of object the picker lists and which
            // level the copy replaces.
            ControllerDeliverySetupBase.SETTING_TYPE _setting_type = m_controller_oneclick_delivery_setup.GetSettingType();

            Cursor = Cursors.WaitCursor;
            //기본설정은 대리점 ID가 복사해 올 대리점 ID가 되고
            //분류는 대리점 ID가 0 분류 ID가 복사해 올 분류ID
            //매장은 대리점 ID가 0, 매장 ID가 복사해 올 매장 ID가 됨

            int _est_company_id = selectObject(_sel_company.company_id, _setting_type, ctr_btn_copy_from_other.Location);
            Cursor = Cursors.Default;

            // The picker's result is used only when it is a positive id; zero or a negative value
            // means nothing is copied.
            if(0<_est_company_id)
            {
                ObjProcedureResult _result = m_controller_oneclick_delivery_setup.copySetupFromOther(_est_company_id);
                if (_result != null)
                {
                    // The form reloads with the same setting type so the grid shows the copied
                    // list. A non-empty result message is shown to the user.
                    LoadSettingData(_setting_type);

                    if (0 < _result.ResultMessage.Length) KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxIcon.Information);
                }
                else KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 기본 설정값 가지고 오기
        /// </summary>
        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e)
        {
            // A null result is treated as a network failure; otherwise the form reloads with the
            // controller's current setting type.
            ObjProcedureResult _result = m_controller_oneclick_delivery_setup.copySetupFromDefault();
            if(_result!=null)
            {
                LoadSettingData(m_controller_oneclick_delivery_setup.GetSettingType());
                if (0 < _result.ResultMessage.Length) KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxIcon.Information);
            }
            else KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
        }

        private void setFocusedRowChange()
        {
            // With no focused data row, the editors keep their current values.
            DataRow _sel_row = gridView.GetFocusedDataRow();
            if(_sel_row!=null)
            {
                ObjOneclickDeliveryLocate _obj = new ObjOneclickDeliveryLocate();
                // A fresh object is built from the row's cells, so changing the editors does not
                // alter the row until add or edit is clicked.
                _obj.setObj(_sel_row);
                ctr_tbx_locate_name.Text        = _obj.locate_name;
                // The cost is assigned through EditValue, so the editor's numeric mask formats the
                // number.
                ctr_tbx_delivery_cost.EditValue = _obj.delivery_cost;
                ctr_tbx_memo.Text               = _obj.memo;
                ctr_tbx_ars_number.Text         = _obj.ars_number;
            }
        }

       

        #region Grid View Event

        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Fires whenever focus moves to another row, including after sorting, adding or
            // deleting, and copies that row into the editors.
            setFocusedRowChange();
        }

        #endregion

 
    }
}
