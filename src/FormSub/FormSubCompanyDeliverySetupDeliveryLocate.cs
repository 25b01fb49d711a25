/*
 * Lets the user edit the list of delivery areas for the company, shop management group or shop
 * chosen in the base form, by moving area rows between two check-box grids. Three cascading combo
 * boxes pick a region path, and each choice refills the left grid with the child areas of that
 * level, skipping any area the controller already holds. The right grid mirrors the controller's
 * working list. Moving rows right builds delivery-area objects that carry the parent codes from
 * the combos and adds them to the controller; moving rows left removes them and restores the
 * matching left entries. Nothing is persisted until the save button calls the controller, while
 * the copy and default buttons act through the controller and then reload through LoadSettingData.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;


namespace TelsaVan.CompanyUserPc.FormSub {
    public partial class FormSubCompanyDeliverySetupDeliveryLocate : FormSubCompanyDeliverySetupBase {
        /// <summary>
        /// Holds the working list of delivery areas: the right grid mirrors it, the left grid
        /// consults it to hide areas already chosen, and LoadList and SaveList move it to and from
        /// storage.
        /// </summary>
        private ControllerDeliveryLocateSetup m_controller_delivery_locate = new ControllerDeliveryLocateSetup();
        /// <summary>
        /// The dictionary most recently shown in the left grid, or null after a reset; moving rows
        /// back to the left only restores areas found in it.
        /// </summary>
        private Dictionary<int, ObjLocate> m_dic_load_locate;
        /// <summary>
        /// Pending level-1 key to preselect: when it is not -1, the level-0 handler selects it once
        /// and resets it to -1; otherwise the placeholder is selected.
        /// </summary>
        private int m_sel_locate_lev1_id = -1;
        /// <summary>
        /// Pending level-2 key, consumed the same way by the level-1 handler.
        /// </summary>
        private int m_sel_locate_lev2_id = -1;

        public FormSubCompanyDeliverySetupDeliveryLocate(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback) {
            // InitializeComponent must run first because initDlgControl fills the combo and
            // configures grids that it creates.
            InitializeComponent();
            initDlgControl();

            return;
        }

        private void initDlgControl() {
            initDlgLocateLev0Combobox();
            initGridViewLeft();
            initGridViewRight();

            return;
        }

        /// <summary>
        /// Fills the top-level combo with a "-1" placeholder followed by each level-0 area, keyed
        /// by its code as text; the selection handlers parse that key and treat any value of 0 or
        /// less as nothing chosen.
        /// </summary>
        private void initDlgLocateLev0Combobox() {
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev0, "-1", "--선택--");
            Dictionary<int, ObjLocate> list_locate = AppCore.Instance.getManagerLocate().getLocateLev0();
            foreach (KeyValuePair<int, ObjLocate> item in list_locate) {
                ObjLocate locate = item.Value;
                if (locate == null) continue;

                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev0, locate.locate_code.ToString(), locate.locate_name);
            }
            // Starts on the placeholder so no level is picked until the user chooses one.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_locate_lev0, "-1", true);

            return;
        }

        /// <summary>
        /// Configures the left grid for check-box multi-selection with one name column sorted
        /// ascending; its data table is bound lazily by getGridViewDataSourceLeft.
        /// </summary>
        private void initGridViewLeft() {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridViewLeft;
            // Unbinding here means the first getGridViewDataSourceLeft call creates and binds a
            // fresh table.
            gridControlLeft.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);

            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            view.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            if (view != null) {
                KnDevexpressFunc.gridviewColumnClearAll(view);
                KnDevexpressFunc.gridviewColumnAdd(view, "지역명", "locate_name", 320, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                // Clearing other sort settings first leaves the name column as the only sort key,
                // so rows show in ascending name order whatever order they were added in.
                view.ClearSorting();
                if (view.Columns["locate_name"] != null) {
                    view.Columns["locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }

            return;
        }

        /// <summary>
        /// Same setup as the left grid, but bound to the delivery-area name column; unlike the left
        /// grid it leaves ColumnAutoWidth unchanged.
        /// </summary>
        private void initGridViewRight() {
            DevExpress.XtraGrid.Views.Grid.GridView view_right = this.gridViewRight;
            gridControlRight.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(view_right, this.Font);

            view_right.OptionsSelection.MultiSelect = true;
            view_right.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            view_right.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            if (view_right != null) {
                KnDevexpressFunc.gridviewColumnClearAll(view_right);
                KnDevexpressFunc.gridviewColumnAdd(view_right, "지역명", "arv_locate_name", 320, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                view_right.ClearSorting();
                if (view_right.Columns["arv_locate_name"] != null) {
                    view_right.Columns["arv_locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }

            return;
        }

        /// <summary>
        /// Returns the table bound to the left grid, creating one with the ObjLocate schema on
        /// first use, so every fill and add path writes to the table the grid shows. The move-right
        /// handler reads the locate_level, locate_code and locate_name columns from rows of this
        /// table.
        /// </summary>
        private DataTable getGridViewDataSourceLeft() {
            DataTable dt = gridControlLeft.DataSource as DataTable;
            if (dt == null) {
                dt = new DataTable();
                if (dt != null) {
                    ObjLocate.makeTableSchema(ref dt);
                    gridControlLeft.DataSource = dt;
                }
            }

            return dt;
        }

        /// <summary>
        /// Same lazy pattern for the right grid with the ObjDeliveryLocate schema, whose
        /// arv_locate_level_0_code to arv_locate_level_3_code columns the move-left handler reads.
        /// </summary>
        private DataTable getGridViewDataSourceRight() {
            DataTable dt = gridControlRight.DataSource as DataTable;
            if (dt == null) {
                dt = new DataTable();
                if (dt != null) {
                    ObjDeliveryLocate.makeTableSchema(ref dt);
                    gridControlRight.DataSource = dt;
                }
            }

            return dt;
        }

        /// <summary>
        /// Resets the area picker and empties the left grid before loading, so a child list from
        /// the previous target is not shown against the new one. Company, group and shop must all
        /// be selected even though each setting type uses only some of them; if any is missing it
        /// returns before loading and the right grid keeps its previous rows.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type) {
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_locate_lev0, "-1", true);
            // Passing null also clears m_dic_load_locate, so rows moved left before a new area is
            // picked do not come back to the left grid.
            setGridViewLeftLocateList(null);

            ObjCompany objSelCompany = GetSelectedCompany();
            if (objSelCompany == null) return;
            ObjShopManagementGroup objSelGroup = GetSelectedShopGroup();
            if (objSelGroup == null) return;
            ObjShop objSelShop = GetSelectedShop();
            if (objSelShop == null) return;

            switch (_sel_setting_type) {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // Company-level settings use 0 as the object id.
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY, objSelCompany.company_id, 0);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    // Group settings take the company id from the group itself, while shop
                    // settings below take it from the selected company.
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP, objSelGroup.company_id, objSelGroup.group_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP, objSelCompany.company_id, objSelShop.shop_id);
                    break;
            }
            // Runs for any setting type, including one matching no case, and rebuilds the right
            // grid from whatever list the controller now holds.
            setDlgControlData();

            return;
        }

        /// <summary>
        /// The controller fetches and keeps the list itself; the grid is filled afterwards by
        /// setDlgControlData.
        /// </summary>
        private void loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE settingType, int companyId, int objectId) {
            m_controller_delivery_locate.LoadList(settingType, companyId, objectId);

            return;
        }

        /// <summary>
        /// Persists the controller's working list, which already reflects every move between the
        /// grids; the wait cursor is restored when the using block ends. The confirmation appears
        /// once SaveList returns, and this handler checks no result from it.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e) {
            using (new KnFormWaitCursors(this)) {
                m_controller_delivery_locate.SaveList();
                KnDevexpressFunc.showMessage("선택하신 배달 가능동을 저장 하였습니다.", MessageBoxIcon.Information);
            }

            return;
        }

        /// <summary>
        /// Replaces every row of the right table with one row per entry in the controller list,
        /// making the grid a copy of that list after a load.
        /// </summary>
        private void setDlgControlData() {
            DataTable dt = getGridViewDataSourceRight();
            dt.Clear();

            List<ObjDeliveryLocate> listDeliveryLocate = m_controller_delivery_locate.GetList();
            foreach (ObjDeliveryLocate deliveryLocate in listDeliveryLocate) {
                DataRow row = dt.NewRow();
                if (row != null) {
                    ObjDeliveryLocate.setTableData(ref row, deliveryLocate);
                    dt.Rows.Add(row);
                }
            }

            return;
        }

        /// <summary>
        /// Rebuilds the level-1 combo for the chosen top-level area and shows its level-1 areas in
        /// the left grid. For the placeholder, only the level-1 selection is blanked and the method
        /// returns before the lists are rebuilt, so the level-1 items and the left grid keep their
        /// contents.
        /// </summary>
        private void ctr_cbx_locate_lev0_SelectedIndexChanged(object sender, EventArgs e) {
            int locateLev0 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev0));
            if (0 >= locateLev0) {
                ctr_cbx_locate_lev1.Text = "";
                ctr_cbx_locate_lev1.SelectedItem = null;
                return;
            }
            // Both lower combos are emptied because their old items belong to the previous
            // top-level area.
            ctr_cbx_locate_lev1.Properties.Items.Clear();
            ctr_cbx_locate_lev2.Properties.Items.Clear();
            ctr_cbx_locate_lev2.Text = "";
            ctr_cbx_locate_lev2.SelectedItem = null;

            ComboBoxEdit cbxLocate1 = ctr_cbx_locate_lev1;
            KnDevexpressFunc.ComboBoxAddItem(cbxLocate1, "-1", "--선택--");
            Dictionary<int, ObjLocate> list_locate = AppCore.Instance.getManagerLocate().getLocateLev1(locateLev0);
            foreach (KeyValuePair<int, ObjLocate> item in list_locate) {
                ObjLocate locate = item.Value;
                if (locate == null) continue;

                KnDevexpressFunc.ComboBoxAddItem(cbxLocate1, locate.locate_code.ToString(), locate.locate_name);
            }

            // Example: with m_sel_locate_lev1_id at 1101, key "1101" is selected and the field
            // goes back to -1, so the next change falls back to the placeholder.
            if (-1 != m_sel_locate_lev1_id) {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cbxLocate1, m_sel_locate_lev1_id.ToString(), true);
                m_sel_locate_lev1_id = -1;
            } else {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cbxLocate1, "-1", true);
            }
            // The left grid lists the level-1 children until a level-1 area is chosen.
            setGridViewLeftLocateList(list_locate);

            return;
        }

        /// <summary>
        /// Same cascade one level down: the level-2 combo and the left grid are refilled with the
        /// children of the chosen level-1 area, and the placeholder only blanks the level-2
        /// selection.
        /// </summary>
        private void ctr_cbx_locate_lev1_SelectedIndexChanged(object sender, EventArgs e) {
            int locateLev1 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev1));
            if (0 >= locateLev1) {
                ctr_cbx_locate_lev2.Text = "";
                ctr_cbx_locate_lev2.SelectedItem = null;
                return;
            }
            ctr_cbx_locate_lev2.Properties.Items.Clear();

            ComboBoxEdit cbxLocate2 = ctr_cbx_locate_lev2;
            KnDevexpressFunc.ComboBoxAddItem(cbxLocate2, "-1", "--선택--");
            Dictionary<int, ObjLocate> list_locate = AppCore.Instance.getManagerLocate().getLocateLev2(locateLev1);
            foreach (KeyValuePair<int, ObjLocate> item in list_locate) {
                ObjLocate locate = item.Value;
                if (locate == null) continue;

                KnDevexpressFunc.ComboBoxAddItem(cbxLocate2, locate.locate_code.ToString(), locate.locate_name);
            }

            if (-1 != m_sel_locate_lev2_id) {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cbxLocate2, m_sel_locate_lev2_id.ToString(), true);
                m_sel_locate_lev2_id = -1;
            } else {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cbxLocate2, "-1", true);
            }
            setGridViewLeftLocateList(list_locate);

            return;
        }

        private void ctr_cbx_locate_lev2_SelectedIndexChanged(object sender, EventArgs e) {
            int locateLev2 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev2));
            // With the placeholder chosen, the left grid shows the level-2 list again.
            if (0 >= locateLev2) {
                int locateLev1 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev1));
                if (0 < locateLev1) {
                    setGridViewLeftLocateList(AppCore.Instance.getManagerLocate().getLocateLev2(locateLev1));
                }
                return;
            }

            // A concrete level-2 area lists its level-3 children on the left.
            Dictionary<int, ObjLocate> list_locate = AppCore.Instance.getManagerLocate().getLocateLev3(locateLev2);
            setGridViewLeftLocateList(list_locate);

            return;
        }

        /// <summary>
        /// Replaces the left table with the given areas and remembers the dictionary for later
        /// moves back from the right. Null entries and areas the controller already holds, matched
        /// by level and code, are left out, so an area shown on the right is not offered again on
        /// the left.
        /// </summary>
        private void setGridViewLeftLocateList(Dictionary<int, ObjLocate> dicLocateList) {
            DataTable dt = getGridViewDataSourceLeft();
            dt.Clear();
            // Stored before the null check so that a null list also clears the remembered
            // dictionary.
            m_dic_load_locate = dicLocateList;
            if (dicLocateList == null) return;

            foreach (KeyValuePair<int, ObjLocate> item in dicLocateList) {
                ObjLocate locate = item.Value;
                if (locate == null) continue;
                if (m_controller_delivery_locate.IsHaveDeliveryLocate(locate.locate_level, locate.locate_code)) continue;

                DataRow row = dt.NewRow();
                ObjLocate.setTableData(ref row, locate);
                dt.Rows.Add(row);
            }

            return;
        }

        /// <summary>
        /// Selecting all rows ticks every check box, so the move buttons then act on the whole
        /// visible list.
        /// </summary>
        private void ctr_btn_select_all_left_Click(object sender, EventArgs e) {
            gridViewLeft.SelectAll();

            return;
        }

        private void ctr_btn_unselect_all_left_Click(object sender, EventArgs e) {
            // BeginSelection and EndSelection batch the unselects so the view handles the
            // selection change once rather than per row.
            gridViewLeft.BeginSelection();
            foreach (int nRowHandle in gridViewLeft.GetSelectedRows()) {
                gridViewLeft.UnselectRow(nRowHandle);
            }
            gridViewLeft.EndSelection();

            return;
        }

        private void ctr_btn_select_all_right_Click(object sender, EventArgs e) {
            gridViewRight.SelectAll();

            return;
        }

        private void ctr_btn_unselect_all_right_Click(object sender, EventArgs e) {
            // Same batched clearing for the right grid.
            gridViewRight.BeginSelection();
            foreach (int nRowHandle in gridViewRight.GetSelectedRows()) {
                gridViewRight.UnselectRow(nRowHandle);
            }
            gridViewRight.EndSelection();

            return;
        }

        /// <summary>
        /// Builds the name prefix for a new delivery area from the display names of the chosen
        /// combos, each followed by a space, stopping at the first combo whose key is -1. Example:
        /// level 0 "A" (key 11), level 1 "B" (key 1101) and level 2 on the placeholder give "A B ".
        /// </summary>
        private string getSelLocateParentNames() {
            int[] SEL_LOCATE_IDs = new int[3];
            string[] SEL_LOCATE_NAMEs = new string[3];

            SEL_LOCATE_IDs[0] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev0));
            SEL_LOCATE_NAMEs[0] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_locate_lev0);

            SEL_LOCATE_IDs[1] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev1));
            SEL_LOCATE_NAMEs[1] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_locate_lev1);

            SEL_LOCATE_IDs[2] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev2));
            SEL_LOCATE_NAMEs[2] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_locate_lev2);

            var sLocateNames = new StringBuilder();
            if (sLocateNames != null) {
                for (int i = 0; i < SEL_LOCATE_IDs.Length; i++) {
                    // Stopping here keeps names of deeper combos out of the prefix once a level is
                    // left on the placeholder.
                    if (-1 == SEL_LOCATE_IDs[i]) return sLocateNames.ToString();
                    sLocateNames.Append(SEL_LOCATE_NAMEs[i]);
                    sLocateNames.Append(" ");
                }
            }

            return sLocateNames.ToString();
        }

        /// <summary>
        /// Turns each checked left row into a delivery area and moves it to the right grid and the
        /// controller. The row's own level decides the code slots: the row's code goes into its own
        /// level, the combo keys fill the levels above it, and deeper levels are 0.
        /// </summary>
        private void ctr_btn_selected_row_to_right_Click(object sender, EventArgs e) {
            int locateLev0 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev0));
            int locateLev1 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev1));
            int locateLev2 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev2));

            GridView view = gridViewLeft;
            List<ObjDeliveryLocate> listDeliveryLocate = new List<ObjDeliveryLocate>();
            int locateLev = 0;
            int locateCode = 0;
            string sLocateName = "";
            // Rows are read before DeleteSelectedRows below, which removes the same selection from
            // the left grid.
            foreach (int nRowHandle in view.GetSelectedRows()) {
                DataRow row = view.GetDataRow(nRowHandle);
                if (row == null)
                    continue;

                locateLev = KnUtil.formatInt32(row["locate_level"].ToString());
                locateCode = KnUtil.formatInt32(row["locate_code"].ToString());
                // The stored name is the parent path plus the area's own name; for example "A B "
                // and "C" give "A B C".
                sLocateName = getSelLocateParentNames() + row["locate_name"].ToString();

                ObjDeliveryLocate objDeliveryLocate = new ObjDeliveryLocate();
                if (objDeliveryLocate != null) {
                    objDeliveryLocate.initObj();
                    // Example: a level-2 row with code 110105, while the combos hold 11 and 1101,
                    // becomes codes 11, 1101, 110105, 0. A level outside 0 to 3 matches no case,
                    // so the object keeps only what initObj set and is still added.
                    switch (locateLev) {
                        case 0:
                            objDeliveryLocate.arv_locate_level_0_code = locateCode;
                            objDeliveryLocate.arv_locate_level_1_code = 0;
                            objDeliveryLocate.arv_locate_level_2_code = 0;
                            objDeliveryLocate.arv_locate_level_3_code = 0;
                            objDeliveryLocate.arv_locate_name = sLocateName;
                            break;

                        case 1:
                            objDeliveryLocate.arv_locate_level_0_code = locateLev0;
                            objDeliveryLocate.arv_locate_level_1_code = locateCode;
                            objDeliveryLocate.arv_locate_level_2_code = 0;
                            objDeliveryLocate.arv_locate_level_3_code = 0;
                            objDeliveryLocate.arv_locate_name = sLocateName;
                            break;

                        case 2:
                            objDeliveryLocate.arv_locate_level_0_code = locateLev0;
                            objDeliveryLocate.arv_locate_level_1_code = locateLev1;
                            objDeliveryLocate.arv_locate_level_2_code = locateCode;
                            objDeliveryLocate.arv_locate_level_3_code = 0;
                            objDeliveryLocate.arv_locate_name = sLocateName;
                            break;

                        case 3:
                            objDeliveryLocate.arv_locate_level_0_code = locateLev0;
                            objDeliveryLocate.arv_locate_level_1_code = locateLev1;
                            objDeliveryLocate.arv_locate_level_2_code = locateLev2;
                            objDeliveryLocate.arv_locate_level_3_code = locateCode;
                            objDeliveryLocate.arv_locate_name = sLocateName;
                            break;
                    }
                    listDeliveryLocate.Add(objDeliveryLocate);
                }
            }
            // Added to the controller and the right grid before the left rows are deleted.
            addGridViewDataRowRight(listDeliveryLocate);
            view.DeleteSelectedRows();

            return;
        }

        /// <summary>
        /// Adds each new area to the controller first and then appends a matching row, keeping the
        /// right table in step with the controller list without a full rebuild.
        /// </summary>
        private void addGridViewDataRowRight(List<ObjDeliveryLocate> listDeliveryLocate) {
            DataTable dt = getGridViewDataSourceRight();

            foreach (ObjDeliveryLocate deliveryLocate in listDeliveryLocate) {
                m_controller_delivery_locate.AddDeliveryLocate(deliveryLocate);

                DataRow row = dt.NewRow();
                if (row != null) {
                    ObjDeliveryLocate.setTableData(ref row, deliveryLocate);
                    dt.Rows.Add(row);
                }
            }

            return;
        }

        /// <summary>
        /// Moves each checked right row back: the controller entry with the same four codes is
        /// removed, and the row's deepest area returns to the left only if it belongs to the list
        /// currently shown there.
        /// </summary>
        private void ctr_btn_selected_row_to_left_Click(object sender, EventArgs e) {
            GridView view = gridViewRight;
            List<ObjLocate> listAdd = new List<ObjLocate>();
            int[] nRowHandles = view.GetSelectedRows();

            int[] locateCode = new int[] { 0, 0, 0, 0 };
            foreach (int nRowHandle in nRowHandles) {
                DataRow dataRow = view.GetDataRow(nRowHandle);
                if (dataRow != null) {
                    locateCode[0] = KnUtil.formatInt32(dataRow["arv_locate_level_0_code"].ToString());
                    locateCode[1] = KnUtil.formatInt32(dataRow["arv_locate_level_1_code"].ToString());
                    locateCode[2] = KnUtil.formatInt32(dataRow["arv_locate_level_2_code"].ToString());
                    locateCode[3] = KnUtil.formatInt32(dataRow["arv_locate_level_3_code"].ToString());

                    // leftDataKey is the code of the deepest non-zero level: the code before the
                    // first 0 slot, or the level-3 code when no slot is 0. Example: codes 11,
                    // 1101, 0, 0 give 1101; codes 11, 0, 0, 0 give 11.
                    int leftDataKey = locateCode[locateCode.Length - 1];
                    for (int i = 1; i < locateCode.Length; ++i) {
                        if (locateCode[i] == 0) {
                            leftDataKey = locateCode[i - 1];
                            break;
                        }
                    }

                    // If the controller has no entry with these codes, the right row is still
                    // deleted below.
                    ObjDeliveryLocate objDeliveryLocate = m_controller_delivery_locate.GetSameDeliveryLocate(locateCode[0], locateCode[1], locateCode[2], locateCode[3]);
                    if (objDeliveryLocate != null) {
                        m_controller_delivery_locate.DelDeliveryLocate(objDeliveryLocate);
                    }

                    // Areas whose key is not in the remembered dictionary, such as ones from
                    // another branch or after a reset to null, leave the right grid without
                    // reappearing on the left.
                    if (m_dic_load_locate != null) {
                        if (m_dic_load_locate.ContainsKey(leftDataKey)) {
                            ObjLocate objLocate = m_dic_load_locate[leftDataKey];
                            if (objLocate != null) {
                                listAdd.Add(objLocate);
                            }
                        }
                    }
                }
            }

            // Added to the left first; then the checked right rows are deleted.
            addGridViewDataRowLeft(listAdd);
            view.DeleteSelectedRows();

            return;
        }

        /// <summary>
        /// Appends rows without the controller check used by setGridViewLeftLocateList, because
        /// callers pass areas just removed from the controller.
        /// </summary>
        private void addGridViewDataRowLeft(List<ObjLocate> _list_delivery_locate) {
            DataTable dt = getGridViewDataSourceLeft();

            foreach (ObjLocate objLocate in _list_delivery_locate) {
                DataRow row = dt.NewRow();
                if (row != null) {
                    ObjLocate.setTableData(ref row, objLocate);
                    dt.Rows.Add(row);
                }
            }

            return;
        }

        /// <summary>
        /// Copies another target's settings into the current one after the user picks a source. A
        /// company must be selected first, and the setting type comes from the controller, so the
        /// copy applies to the kind of target last loaded.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e) {
            ObjCompany objSelCompany = GetSelectedCompany();
            if (objSelCompany == null) {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }
            ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_delivery_locate.GetSettingType();

            this.Cursor = Cursors.WaitCursor;
            // selectObject shows a chooser near this button under a wait cursor; a result of 0 or
            // less is treated as no choice and nothing is copied.
            int nSelectedID = selectObject(objSelCompany.company_id, setting_type, ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            if (0 < nSelectedID) {
                // A null result is reported as a network failure; otherwise the view is reloaded
                // through LoadSettingData, which fetches the list again via the controller, and
                // any non-empty result message is shown.
                ObjProcedureResult objProcResult = m_controller_delivery_locate.CopySetupFromOther(nSelectedID);
                if (objProcResult != null) {
                    LoadSettingData(setting_type);
                    if (0 < objProcResult.ResultMessage.Length) {
                        KnDevexpressFunc.showMessage(objProcResult.ResultMessage, MessageBoxIcon.Information);
                    }
                } else {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }

            return;
        }

        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e) {
            // Applies the default settings through the controller and reloads the same setting
            // type. Unlike the copy button, it does not check for a selected company, and a null
            // result is reported as a network failure.
            ObjProcedureResult objProcResult = m_controller_delivery_locate.CopySetupFromDefault();
            if (objProcResult != null) {
                LoadSettingData(m_controller_delivery_locate.GetSettingType());
                if (0 < objProcResult.ResultMessage.Length) {
                    KnDevexpressFunc.showMessage(objProcResult.ResultMessage, MessageBoxIcon.Information);
                }
            } else {
                KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
            }

            return;
        }
    }
}
