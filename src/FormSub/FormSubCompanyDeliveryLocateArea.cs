/*
 * Manages the delivery areas of one setting target, which the host picks as a company, a shop
 * group or a shop. LoadSettingData resolves the target ids, has m_controller load that target's
 * areas and rebinds the grid. Each area object is kept in a hidden source_object cell so the
 * buttons act on the objects themselves. Adding reads the cascading 시/도, 시/군/구 and 읍/면/동 combos,
 * loads the boundary polygons of the deepest chosen level and saves one new area per piece. Edit,
 * delete and copy also go through the controller, and every action ends by reloading with the
 * controller's current setting type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 배송지역 설정 탭 : the delivery areas (polygons) of the company, shop group or shop chosen in the delivery setup dialog (ControllerDeliveryLocateAreaSetup). Areas are added from the administrative boundaries, renamed in FormDlgDeliveryLocateAreaAdd, deleted, or copied from another target.
    /// </summary>
    public partial class FormSubCompanyDeliveryLocateArea : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Holds the setting loaded last; add, edit, delete and copy act on its target.
        /// </summary>
        private ControllerDeliveryLocateAreaSetup m_controller = new ControllerDeliveryLocateAreaSetup();

        /// <summary>
        /// The first combo is filled at once with top-level areas under parent code 0; the lower
        /// combos are filled only as the user picks above them.
        /// </summary>
        public FormSubCompanyDeliveryLocateArea(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            this.InitializeComponent();

            initView();
            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_0, 0);
        }

        private void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = false;
            // Multi-select lets edit and delete act on several areas at once;
            // GetSelectedRowHandles falls back to the focused row when nothing is selected.
            gv.OptionsSelection.MultiSelect = true;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "배송지역명", "arv_area_name", 220, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "지역코드", "area_cd", 110, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "번호", "nid", 80, true, HorzAlignment.Center);
        }

        #region 데이터 셋팅

        /// <summary>
        /// When no target can be resolved, the method returns before touching the controller or the
        /// grid, so the list already shown stays.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            int company_id, object_id;
            if (false == GetSettingTarget(_sel_setting_type, out company_id, out object_id))
                return;

            using (new KnFormWaitCursors(this))
            {
                // The wait cursor covers only the database load; the grid rebuild after it works
                // on data already in memory.
                m_controller.LoadSetup(_sel_setting_type, company_id, object_id);
            }
            setGridViewData();
        }

        /// <summary>
        /// One row per area; the row keeps its object in "source_object".
        /// </summary>
        private void setGridViewData()
        {
            DataTable dt = new DataTable();
            ObjDeliveryLocateArea.MakeTableSchema(ref dt);
            // source_object is not one of the displayed columns. It holds the area object itself,
            // so edit and delete get back the exact instance the controller loaded.
            KnUtil.insureTableColumn(ref dt, "source_object", typeof(object));

            ObjDeliveryLocateAreaList list = m_controller.GetObjDeliveryLocateAreaList();
            if (null != list)
            {
                foreach (ObjDeliveryLocateArea obj in list.GetList())
                {
                    DataRow row = dt.NewRow();
                    ObjDeliveryLocateArea.SetTableData(ref row, obj);
                    row["source_object"] = obj;
                    dt.Rows.Add(row);
                }
            }
            gridControl.DataSource = dt;
        }

        /// <summary>
        /// Saves each area through the controller; the last message returned is given back.
        /// </summary>
        private string SaveData(ObjDeliveryLocateAreaList _sel_list)
        {
            // Starting empty means a run where every save succeeds returns "", and the caller then
            // shows the success text. A later success does not clear an earlier message. For saves
            // returning null, "" and "X" the result is "X"; for "X", "" and "" it stays "X".
            string resultMessage = "";
            foreach (ObjDeliveryLocateArea obj in _sel_list.GetList())
            {
                ObjProcedureResult result = m_controller.SaveObj(obj);
                if (null == result)
                    resultMessage = "네트워크 오류로 인해 저장하지 못 했습니다.";
                else if (0 < result.ResultMessage.Length)
                    resultMessage = result.ResultMessage;
            }
            return resultMessage;
        }
        #endregion

        #region 버튼

        /// <summary>
        /// Adds the chosen administrative area; with several pieces each name gets a 1-based
        /// suffix, e.g. "A(1)", "A(2)".
        /// </summary>
        private void ctr_btn_area_add_Click(object sender, EventArgs e)
        {
            int company_id, object_id;
            // The target uses the setting type of the last load together with the host's current
            // selection; without a resolvable target nothing is added.
            if (false == GetSettingTarget(m_controller.GetSettingType(), out company_id, out object_id))
            {
                KnDevexpressFunc.showMessage("먼저 설정 대상을 선택 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }

            // This is empty when no 시/군/구 is chosen, in which case LoadSelectedAreaBoundary has
            // already warned, or when the query returns no rows.
            List<ObjAreaBoundary> boundaries = LoadSelectedAreaBoundary();
            if (0 == boundaries.Count)
                return;

            ObjDeliveryLocateAreaList selList = new ObjDeliveryLocateAreaList();
            foreach (ObjAreaBoundary boundary in boundaries)
            {
                selList.AddObj(newAreaObject(boundary));
            }
            // The name and charges are asked once, for the first piece, and used for all of them.
            ObjDeliveryLocateAreaList firstList = new ObjDeliveryLocateAreaList();
            firstList.AddObj(selList.GetList()[0]);
            // The controller's setting type is converted to the dialog's type by name, so both
            // enums must share member names; Enum.Parse throws on a name the dialog type lacks.
            // Cancelling returns before anything is saved.
            if (DialogResult.OK != new FormDlgDeliveryLocateAreaAdd((FormDlgDeliveryLocateAreaAdd.SETTING_TYPE)Enum.Parse(typeof(FormDlgDeliveryLocateAreaAdd.SETTING_TYPE), m_controller.GetSettingType().ToString()), firstList).ShowDialog())
                return;
            // The dialog edits the first piece in place, so the name the user confirmed is read
            // back from it. That name becomes the base for every piece and overwrites the boundary
            // names the other pieces started with.
            string name = selList.GetList()[0].arv_area_name;
            for (int i = 0; i < selList.GetList().Count; i++)
            {
                selList.GetList()[i].arv_area_name = (1 < selList.GetList().Count) ? string.Format("{0}({1})", name, i + 1) : name;
            }

            // Of the values set in the dialog, only arv_area_name is copied to the other pieces by
            // the loop above; each piece keeps its own polygon and area_cd.
            string message = SaveData(selList);
            KnDevexpressFunc.showMessage(0 < message.Length ? message : "저장 완료", 0 < message.Length ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            // Reloading replaces the grid with what the controller loads, so the new areas appear
            // as they were stored.
            this.LoadSettingData(m_controller.GetSettingType());
        }

        private void ctr_btn_edit_Click(object sender, EventArgs e)
        {
            // All selected areas go to the dialog together, unlike adding, where only the first
            // piece is passed.
            ObjDeliveryLocateAreaList selList = new ObjDeliveryLocateAreaList();
            foreach (int handle in GetSelectedRowHandles())
            {
                ObjDeliveryLocateArea obj = gridView.GetRowCellValue(handle, "source_object") as ObjDeliveryLocateArea;
                if (null != obj)
                    selList.AddObj(obj);
            }
            if (0 == selList.GetList().Count)
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjDeliveryLocateAreaList firstList = selList;
            if (DialogResult.OK != new FormDlgDeliveryLocateAreaAdd((FormDlgDeliveryLocateAreaAdd.SETTING_TYPE)Enum.Parse(typeof(FormDlgDeliveryLocateAreaAdd.SETTING_TYPE), m_controller.GetSettingType().ToString()), firstList).ShowDialog())
                return;

            // The same objects the dialog changed are saved, one controller call each.
            string message = SaveData(selList);
            KnDevexpressFunc.showMessage(0 < message.Length ? message : "저장 완료", 0 < message.Length ? MessageBoxIcon.Error : MessageBoxIcon.Information);
            this.LoadSettingData(m_controller.GetSettingType());
        }

        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            List<ObjDeliveryLocateArea> delList = new List<ObjDeliveryLocateArea>();
            // The as-cast skips rows whose source_object cell holds no area object.
            foreach (int handle in GetSelectedRowHandles())
            {
                ObjDeliveryLocateArea obj = gridView.GetRowCellValue(handle, "source_object") as ObjDeliveryLocateArea;
                if (null != obj)
                    delList.Add(obj);
            }
            if (0 == delList.Count)
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }
            // Nothing is deleted unless the user answers Yes to a prompt that shows the count.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("선택한 {0}건을 삭제 하시겠습니까?", delList.Count), "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            using (new KnFormWaitCursors(this))
            {
                // Each area is deleted with its own controller call; the reload below shows which
                // areas remain.
                foreach (ObjDeliveryLocateArea obj in delList)
                    m_controller.DelObj(obj);
            }
            this.LoadSettingData(m_controller.GetSettingType());
        }

        /// <summary>
        /// A new, unsaved area (nid 0) from one administrative boundary piece.
        /// </summary>
        private static ObjDeliveryLocateArea newAreaObject(ObjAreaBoundary _boundary)
        {
            return new ObjDeliveryLocateArea()
            {
                nid = 0L,
                area_cd = _boundary.area_cd,
                arv_area_name = _boundary.area_name,
                arv_area_polygon_string = _boundary.area_polygon_data,
                arv_area_info_flag = 0,
            };
        }
        #endregion

        #region 행정구역

        /// <summary>
        /// Fills the combo of _level with the areas under _parent_cd (ccp_AreaBoundary_NameList,
        /// 법정동 areas).
        /// </summary>
        private void LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL _level, long _parent_cd)
        {
            // Combos are indexed by level value, so AREA_LEVEL's values 0, 1 and 2 must match this
            // order.
            DevExpress.XtraEditors.ComboBoxEdit[] combos = { CbAreaBoundaryLevel0, CbAreaBoundaryLevel1, CbAreaBoundaryLevel2 };
            int index = (int)_level;
            // Clearing runs from the given level down. For example, picking a 시/도 loads LEVEL_1
            // and empties both the 시/군/구 and 읍/면/동 combos, so no lower choice survives a change
            // above it. The change handlers ignore negative indexes, so this reset starts no
            // further load.
            for (int i = index; i < combos.Length; i++)
            {
                combos[i].Properties.Items.Clear();
                combos[i].SelectedIndex = -1;
            }
            // A level past the last combo only clears; there is no combo to fill.
            if (index >= combos.Length)
                return;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_area_level", (int)_level);
                    // The same @_area_type value is sent by LoadSelectedAreaBoundary, so the names
                    // listed and the polygons loaded come from the same kind of area.
                    conn.addParameter("@_area_type", 0);
                    conn.addParameter("@_area_parent_cd", _parent_cd);

                    DataTable dt = conn.execDatatableProcedure("ccp_AreaBoundary_NameList");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            ObjAreaBoundary obj = new ObjAreaBoundary();
                            obj.SetObj(row);
                            // The area code is stored as the item key in text form and read back
                            // with parseInt64 when a level is chosen.
                            KnDevexpressFunc.ComboBoxAddItem(combos[index], obj.area_cd.ToString(), obj.area_name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picking a 시/도 loads its 시/군/구 under the chosen code; the same call empties the 읍/면/동
        /// combo.
        /// </summary>
        private void CbAreaBoundaryLevel0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= CbAreaBoundaryLevel0.SelectedIndex)
                LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_1, KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel0)));
        }

        private void CbAreaBoundaryLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= CbAreaBoundaryLevel1.SelectedIndex)
                LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_2, KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel1)));
        }

        /// <summary>
        /// No level lies below, so a 읍/면/동 choice only matters when the add button reads it.
        /// </summary>
        private void CbAreaBoundaryLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The boundary pieces of the deepest chosen area (시/군/구 or 읍/면/동), each with its
        /// polygon (ccp_AreaBoundary_ObjLoad). Empty when only a 시/도 is chosen.
        /// </summary>
        private List<ObjAreaBoundary> LoadSelectedAreaBoundary()
        {
            List<ObjAreaBoundary> list = new List<ObjAreaBoundary>();
            ObjAreaBoundary.AREA_LEVEL level;
            long area_cd;
            // The deepest filled combo wins: with both a 시/군/구 and a 읍/면/동 chosen, the 읍/면/동 code
            // is loaded at LEVEL_2.
            if (0 <= CbAreaBoundaryLevel2.SelectedIndex)
            {
                level = ObjAreaBoundary.AREA_LEVEL.LEVEL_2;
                area_cd = KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel2));
            }
            else if (0 <= CbAreaBoundaryLevel1.SelectedIndex)
            {
                level = ObjAreaBoundary.AREA_LEVEL.LEVEL_1;
                area_cd = KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel1));
            }
            else
            {
                KnDevexpressFunc.showMessage("시군구부터 추가할 수 있습니다.", MessageBoxIcon.Warning);
                return list;
            }

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_area_level", (int)level);
                    conn.addParameter("@_area_type", 0);
                    conn.addParameter("@_area_cd", area_cd);

                    // One area may come back as several rows, one per polygon piece, and the add
                    // handler makes a separate area from each row.
                    DataTable dt = conn.execDatatableProcedure("ccp_AreaBoundary_ObjLoad");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            ObjAreaBoundary obj = new ObjAreaBoundary();
                            obj.SetObj(row);
                            list.Add(obj);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

        #region 설정 대상

        /// <summary>
        /// The company and object ids the setting of _setting_type belongs to, from the host's
        /// selection; false when a needed selection is missing.
        /// </summary>
        private bool GetSettingTarget(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, out int _company_id, out int _object_id)
        {
            // Both outputs start at 0, so every false return leaves them zeroed.
            _company_id = 0;
            _object_id = 0;
            ObjCompany comp = this.GetSelectedCompany();
            if (null == comp)
                return false;

            switch (_setting_type)
            {
                // For a company only company_id is set, and object_id stays 0.
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    _company_id = comp.company_id;
                    return 0 < _company_id;
                // A group supplies its own company_id rather than the selected company's, though a
                // selected company is still required above.
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    ObjShopManagementGroup group = this.GetSelectedShopGroup();
                    if (null == group)
                        return false;
                    _company_id = group.company_id;
                    _object_id = group.group_id;
                    return 0 < _object_id;
                // A shop is paired with the selected company's id.
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    ObjShop shop = this.GetSelectedShop();
                    if (null == shop)
                        return false;
                    _company_id = comp.company_id;
                    _object_id = shop.shop_id;
                    return 0 < _object_id;
            }
            // Any other setting type has no target.
            return false;
        }

        private List<int> GetSelectedRowHandles()
        {
            List<int> list = new List<int>();
            foreach (int handle in gridView.GetSelectedRows())
                list.Add(handle);
            // When multi-select yields nothing but a row is focused, that row is used, so one
            // clicked row is enough for edit and delete; a negative focused handle adds nothing.
            if (0 == list.Count && 0 <= gridView.FocusedRowHandle)
                list.Add(gridView.FocusedRowHandle);
            return list;
        }

        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany comp = this.GetSelectedCompany();
            if (null == comp)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }

            ControllerDeliverySetupBase.SETTING_TYPE sel_setting_type = m_controller.GetSettingType();
            // selectObject returns the id of the other target to copy from, for this company and
            // the loaded setting type; 0 or less is treated as no choice.
            int copyObjectId = selectObject(comp.company_id, sel_setting_type, ctr_btn_copy_from_other.Location);
            if (0 >= copyObjectId)
                return;

            ObjProcedureResult result = m_controller.CopySetupFromOther((int)sel_setting_type, copyObjectId);
            if (null == result)
            {
                KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }
            // The list is reloaded before any server message is shown, so the copied areas are
            // already in the grid behind it.
            this.LoadSettingData(sel_setting_type);
            if (0 < result.ResultMessage.Length)
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Asterisk);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double click edits only when a data row is focused; a negative handle does
            // nothing.
            if (0 <= gridView.FocusedRowHandle)
                ctr_btn_edit_Click(sender, e);
        }
        #endregion
    }
}
