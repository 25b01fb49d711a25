/*
 * Lets a user maintain delivery costs tied to specific place names at company, shop-group or shop
 * level, using a grid with editors above it. LoadSettingData resets the editors and picks the
 * owning id from the current selection. It then has the controller load that level's list and
 * copies it into a DataTable bound to the grid. Focusing a grid row copies its values into the
 * editors. The Add, Update and Delete buttons read the editors or the focused row into an
 * ObjDeliveryCostBySpecificPlace and call its Save or Delete with the controller's setting type
 * and the stored _objectId; they change the grid only when the result code is nonzero.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public class FormSubCompanyDeliverySetupCostBySpecificPlace : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Holds the list loaded for the current level and reports that level's setting type to
        /// Add, Edit and Remove, so those calls depend on LoadSettingData having run first.
        /// </summary>
        ControllerDeliveryCostBySpecificPlaceSetup _controllerDeliverySpecificPlaceCostSetup = new ControllerDeliveryCostBySpecificPlaceSetup();

        /// <summary>
        /// Id of the company, shop group or shop whose settings are shown; LoadSettingData sets it
        /// and every Save and Delete receives it, and it stays 0 until a load reaches one of the
        /// switch cases.
        /// </summary>
        int _objectId = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraEditors.TextEdit TbxLocateName;
        private DevExpress.XtraEditors.TextEdit TbxDeliveryCost;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CheckEdit ChkLocate;
        private DevExpress.XtraEditors.CheckEdit ChkAlternativeLocate;
        private DevExpress.XtraEditors.CheckEdit ChkLocateDetail;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.ComboBoxEdit CbDeliveryCostApplyTypeCd;
        private DevExpress.XtraEditors.ComboBoxEdit CbReqTimeFrom;
        private DevExpress.XtraEditors.ComboBoxEdit CbReqTimeTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraEditors.SimpleButton BtnUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;

        /// <summary>
        /// InitializeComponent must run first because InitDlgControl fills combos and grid columns
        /// on the controls it creates; the callback is handed to the base form.
        /// </summary>
        public FormSubCompanyDeliverySetupCostBySpecificPlace(System.Windows.Forms.Form owner = null, SubFormCallbackFunc callback = null)
            : base(callback)
        {
            InitializeComponent();
            InitDlgControl();
        }

        void InitDlgControl()
        {
            InitDlgCombobox();
            InitGridView();
        }

        /// <summary>
        /// Combo keys are the numeric enum values as strings, which SetDlgObjectData parses back to
        /// ints and the focus handler selects by the row's stored string.
        /// </summary>
        void InitDlgCombobox()
        {
            // 요금구분
            CbDeliveryCostApplyTypeCd.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(CbDeliveryCostApplyTypeCd, ((int)ObjDeliveryCostBySpecificPlace.DELIVERY_COST_APPLY_TYPE_CD.BASIC).ToString(), "기본요금");
            KnDevexpressFunc.ComboBoxAddItem(CbDeliveryCostApplyTypeCd, ((int)ObjDeliveryCostBySpecificPlace.DELIVERY_COST_APPLY_TYPE_CD.ADD).ToString(), "추가요금");

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeliveryCostApplyTypeCd, ((int)ObjDeliveryCostBySpecificPlace.DELIVERY_COST_APPLY_TYPE_CD.BASIC).ToString());

            // 접수시간
            CbReqTimeFrom.Properties.Items.Clear();
            CbReqTimeTo.Properties.Items.Clear();

            // Both hour combos get 25 entries, keys "0" through "24" inclusive with texts such as
            // "9시" for key "9", and start on the full range 0 to 24.
            int from = 0, to = 24;
            for (int hour = from; hour <= to; hour++)
            {
                KnDevexpressFunc.ComboBoxAddItem(CbReqTimeFrom, hour.ToString(), hour.ToString() + "시");
                KnDevexpressFunc.ComboBoxAddItem(CbReqTimeTo, hour.ToString(), hour.ToString() + "시");
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeFrom, from.ToString());
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeTo, to.ToString());
        }
        void InitGridView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)GridControl.MainView;

            // Clearing the source here makes the first GetGridViewDataSource call build and bind a
            // fresh table with the item schema.
            GridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            // 그리드 컬럼의 폭을 여백없이 자동폭 조절
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                KnDevexpressFunc.gridviewColumnAdd(gv, "검색범위", "locate_flag", 90, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "특정지명", "locate_name", 96, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "요금구분", "delivery_cost_apply_type_cd", 73, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "책정요금", "delivery_cost", 67, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "시작시간", "req_time_from", 73, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "종료시간", "req_time_to", 73, true, DevExpress.Utils.HorzAlignment.Center, true, false);

                // Rows are shown ascending by place name regardless of the order the controller
                // returns them in.
                gv.ClearSorting();
                if (gv.Columns["locate_name"] != null)
                {
                    gv.Columns["locate_name"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gv.Columns["locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }

        /// <summary>
        /// Settings load only when a company, a shop group and a shop are all selected, whatever
        /// the level; otherwise the editors stay reset and the grid keeps its previous rows.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE settingType)
        {
            // 상점정보
            ResetControlData();

            ObjCompany selectedCompany = GetSelectedCompany();
            if (selectedCompany == null)
            {
                return;
            }
            ObjShopManagementGroup selectedShopGroup = GetSelectedShopGroup();
            if (selectedShopGroup == null)
            {
                return;
            }
            ObjShop selectedShop = GetSelectedShop();
            if (selectedShop == null)
            {
                return;
            }

            // Company level passes 0 as the second id, shop-group level passes the group's own
            // company id with the group id, and shop level passes the selected company's id with
            // the shop id; a setting type not listed loads nothing, but the grid is still refilled
            // from the controller's current list.
            switch (settingType)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    _objectId = selectedCompany.company_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, selectedCompany.company_id, 0);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    _objectId = selectedShopGroup.group_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, selectedShopGroup.company_id, selectedShopGroup.group_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    _objectId = selectedShop.shop_id;
                    LoadDeliverySpecificPlaceCostSetup(settingType, selectedCompany.company_id, selectedShop.shop_id);
                    break;
            }

            SetDlgControlData();
        }

        /// <summary>
        /// Returns the editors to the same defaults InitDlgCombobox selects: no locate flags, empty
        /// texts, the basic cost type and hours 0 to 24.
        /// </summary>
        void ResetControlData()
        {
            ChkLocate.Checked = ChkAlternativeLocate.Checked = ChkLocateDetail.Checked = false;

            TbxLocateName.Text = TbxDeliveryCost.Text = "";

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeliveryCostApplyTypeCd, ((int)ObjDeliveryCostBySpecificPlace.DELIVERY_COST_APPLY_TYPE_CD.BASIC).ToString());
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeFrom, "0");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeTo, "24");
        }

        void LoadDeliverySpecificPlaceCostSetup(ControllerDeliverySetupBase.SETTING_TYPE settingType, int companyId, int objectId)
        {
            _controllerDeliverySpecificPlaceCostSetup.LoadSetup(settingType, companyId, objectId);
        }

        /// <summary>
        /// Empties the bound table and refills it from the controller's list, one row per item, so
        /// an empty list leaves the grid empty.
        /// </summary>
        void SetDlgControlData()
        {
            DataTable dt = GetGridViewDataSource();
            dt.Clear();

            List<ObjDeliveryCostBySpecificPlace> list = _controllerDeliverySpecificPlaceCostSetup.GetList();
            foreach (ObjDeliveryCostBySpecificPlace costBySpecificLocate in list)
            {
                DataRow dr = dt.NewRow();

                if (dr != null)
                {
                    ObjDeliveryCostBySpecificPlace.SetTableData(ref dr, costBySpecificLocate);
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Creates the table with ObjDeliveryCostBySpecificPlace's schema only when the grid has no
        /// source yet; later calls return the same bound table, so rows added elsewhere appear in
        /// the grid.
        /// </summary>
        DataTable GetGridViewDataSource()
        {
            DataTable dt = (DataTable)GridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjDeliveryCostBySpecificPlace.MakeTableSchema(ref dt);
                    GridControl.DataSource = dt;
                }
            }

            return dt;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            Remove();
        }

        /// <summary>
        /// Saves a new entry built from the editors; a result code of 0 is treated as failure and
        /// shows the returned message, and only a nonzero code adds a row, built from the same
        /// object passed to Save.
        /// </summary>
        void Add()
        {
            ObjDeliveryCostBySpecificPlace specificPlace = new ObjDeliveryCostBySpecificPlace();
            SetDlgObjectData(specificPlace);

            ObjProcedureResult result = specificPlace.Save(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), _objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            DataTable dt = GetGridViewDataSource();
            DataRow dr = dt.NewRow();
            ObjDeliveryCostBySpecificPlace.SetTableData(ref dr, specificPlace);
            dt.Rows.Add(dr);
        }
        /// <summary>
        /// Each check box sets one locate flag bit; the place name is trimmed, and the cost text
        /// and combo keys are parsed to integers with KnUtil.parseInt32.
        /// </summary>
        void SetDlgObjectData(ObjDeliveryCostBySpecificPlace specificPlace)
        {
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE, ChkLocate.Checked);
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.ALTERNATIVE_LOCATE, ChkAlternativeLocate.Checked);
            specificPlace.SetLocateFlag(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE_DETAIL, ChkLocateDetail.Checked);

            specificPlace.locate_name = TbxLocateName.Text.Trim();
            specificPlace.delivery_cost_apply_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbDeliveryCostApplyTypeCd));
            specificPlace.delivery_cost = KnUtil.parseInt32(TbxDeliveryCost.Text.Trim());
            specificPlace.req_time_from = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbReqTimeFrom));
            specificPlace.req_time_to = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbReqTimeTo));
        }

        /// <summary>
        /// Works like Add, except the focused row's nid is put on the object before Save, and on
        /// success that row is rewritten in place instead of a new one being appended.
        /// </summary>
        void Edit()
        {
            ObjDeliveryCostBySpecificPlace specificPlace = new ObjDeliveryCostBySpecificPlace();
            SetDlgObjectData(specificPlace);

            // With no focused row a warning is shown and nothing is saved.
            DataRow selectedRow = GridView.GetFocusedDataRow();
            if (selectedRow == null)
            {
                KnDevexpressFunc.showMessage("수정할 항목이 선택되지 않았습니다.", MessageBoxIcon.Warning);
                return;
            }

            specificPlace.nid = KnUtil.getDataRowInt32(selectedRow, "nid");
            ObjProcedureResult result = specificPlace.Save(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), _objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            ObjDeliveryCostBySpecificPlace.SetTableData(ref selectedRow, specificPlace);
        }

        /// <summary>
        /// The object is filled from the focused row with SetObj, so Delete gets that row's stored
        /// values rather than the editor contents; a failure shows a warning icon rather than the
        /// error icon Add and Edit use.
        /// </summary>
        void Remove()
        {
            DataRow selectedRow = GridView.GetFocusedDataRow();
            if (selectedRow == null)
            {
                KnDevexpressFunc.showMessage("삭제할 항목이 선택되지 않았습니다.", MessageBoxIcon.Warning);
                return;
            }

            ObjDeliveryCostBySpecificPlace specificPlace = new ObjDeliveryCostBySpecificPlace();
            specificPlace.SetObj(selectedRow);

            ObjProcedureResult result = specificPlace.Delete(_controllerDeliverySpecificPlaceCostSetup.GetSettingType(), _objectId);
            if (result.ResultCode == 0)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Warning);
                return;
            }

            // Grid rows are removed only after Delete returns a nonzero result code.
            GridView.DeleteSelectedRows();
        }

        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The handler stops only when no row is focused and the sender is not a GridView;
            // every other call goes on to format the cell.
            if (GridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Any exception while formatting, such as ToString on a null value, is only logged,
            // and the cell keeps whatever display text it had at that point.
            try
            {
                string colName = e.Column.FieldName;

                switch (colName)
                {
                    case "locate_flag":
                        {
                            e.DisplayText = "";
                            // locate_flag is a bit mask: each enum member whose bit is set in the
                            // stored value adds its Description, joined by ", " in ascending enum
                            // value order, so a value with the LOCATE and LOCATE_DETAIL bits set
                            // shows those two descriptions; a member whose value is zero can never
                            // match.
                            foreach (ObjDeliveryCostBySpecificPlace.LOCATE_FLAG item in Enum.GetValues(typeof(ObjDeliveryCostBySpecificPlace.LOCATE_FLAG)))
                            {
                                if (0 < (KnUtil.parseInt32(e.Value.ToString()) & (int)item))
                                {
                                    // Indexing attributes[0] requires each member whose bit is set
                                    // to carry a DescriptionAttribute; one without it throws and
                                    // ends in the catch below.
                                    System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])item.GetType().GetField(item.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                                    if (0 < e.DisplayText.Length)
                                    {
                                        e.DisplayText += ", " + attributes[0].Description;
                                    }
                                    else
                                    {
                                        e.DisplayText += attributes[0].Description;
                                    }
                                }
                            }
                        }
                        break;

                    case "delivery_cost_apply_type_cd":
                        // The literal "0" and "1" must agree with the BASIC and ADD enum values
                        // used as combo keys; any other code keeps the grid's default text.
                        switch (e.Value.ToString())
                        {
                            case "0":
                                e.DisplayText = "기본요금";
                                break;
                            case "1":
                                e.DisplayText = "추가요금";
                                break;
                        }
                        break;
                    case "delivery_cost":
                        {
                            // A null or empty cost shows blank; otherwise the value goes through
                            // KnUtil.formatInt32 and then formatMoney.
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                        }
                        break;
                    case "req_time_from":
                    case "req_time_to":
                        // The "시" suffix matches the hour combo texts, so a stored 9 reads "9시" in
                        // both the grid and the editor.
                        e.DisplayText = e.Value.ToString() + "시";
                        break;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused row into the editors, so Edit then saves the row's values as changed
        /// by the user; each check box is on when its bit is set in locate_flag.
        /// </summary>
        private void GridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            DataRow focusedRow = GridView.GetFocusedDataRow();

            if (focusedRow == null)
            {
                return;
            }

            DataRow specificPlace = GridView.GetFocusedDataRow();

            int locateFlag = KnUtil.parseInt32(KnUtil.getDataRowInt32(specificPlace, "locate_flag").ToString());
            ChkLocate.Checked = 0 < ((int)ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE & locateFlag);
            ChkAlternativeLocate.Checked = 0 < ((int)ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.ALTERNATIVE_LOCATE & locateFlag);
            ChkLocateDetail.Checked = 0 < ((int)ObjDeliveryCostBySpecificPlace.LOCATE_FLAG.LOCATE_DETAIL & locateFlag);

            TbxLocateName.Text = KnUtil.getDataRowString(specificPlace, "locate_name");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeliveryCostApplyTypeCd, KnUtil.getDataRowString(specificPlace, "delivery_cost_apply_type_cd"));
            TbxDeliveryCost.Text = KnUtil.getDataRowString(specificPlace, "delivery_cost");

            // Selecting by the stored hour string relies on the value being one of the keys "0" to
            // "24" added in InitDlgCombobox.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeFrom, KnUtil.getDataRowString(specificPlace, "req_time_from"));
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbReqTimeTo, KnUtil.getDataRowString(specificPlace, "req_time_to"));
        }

        /// <summary>
        /// Disposes the designer component container when disposing from code, then lets the base
        /// form release the rest.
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
        /// Creates and places the grid, editors and buttons and attaches the grid and button event
        /// handlers, so those handlers are live as soon as the constructor returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TbxLocateName = new DevExpress.XtraEditors.TextEdit();
            this.TbxDeliveryCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.ChkLocate = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAlternativeLocate = new DevExpress.XtraEditors.CheckEdit();
            this.ChkLocateDetail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.CbDeliveryCostApplyTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbReqTimeFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbReqTimeTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxLocateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAlternativeLocate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeliveryCostApplyTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Location = new System.Drawing.Point(12, 117);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(757, 321);
            this.GridControl.TabIndex = 26;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GridView_FocusedRowObjectChanged);
            this.GridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
            // 
            // TbxLocateName
            // 
            this.TbxLocateName.Location = new System.Drawing.Point(86, 38);
            this.TbxLocateName.Name = "TbxLocateName";
            this.TbxLocateName.Properties.AutoHeight = false;
            this.TbxLocateName.Size = new System.Drawing.Size(460, 20);
            this.TbxLocateName.TabIndex = 27;
            // 
            // TbxDeliveryCost
            // 
            this.TbxDeliveryCost.Location = new System.Drawing.Point(306, 64);
            this.TbxDeliveryCost.Name = "TbxDeliveryCost";
            this.TbxDeliveryCost.Properties.AutoHeight = false;
            this.TbxDeliveryCost.Size = new System.Drawing.Size(140, 20);
            this.TbxDeliveryCost.TabIndex = 29;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(12, 64);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(68, 21);
            this.labelControl33.TabIndex = 31;
            this.labelControl33.Text = "요금구분";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(232, 64);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(68, 20);
            this.labelControl29.TabIndex = 33;
            this.labelControl29.Text = "책정요금";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(12, 38);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(68, 20);
            this.labelControl31.TabIndex = 34;
            this.labelControl31.Text = "특정지명";
            // 
            // ChkLocate
            // 
            this.ChkLocate.Location = new System.Drawing.Point(86, 13);
            this.ChkLocate.Name = "ChkLocate";
            this.ChkLocate.Properties.AutoHeight = false;
            this.ChkLocate.Properties.Caption = "지번";
            this.ChkLocate.Size = new System.Drawing.Size(48, 20);
            this.ChkLocate.TabIndex = 41;
            // 
            // ChkAlternativeLocate
            // 
            this.ChkAlternativeLocate.Location = new System.Drawing.Point(140, 13);
            this.ChkAlternativeLocate.Name = "ChkAlternativeLocate";
            this.ChkAlternativeLocate.Properties.AutoHeight = false;
            this.ChkAlternativeLocate.Properties.Caption = "도로명";
            this.ChkAlternativeLocate.Size = new System.Drawing.Size(61, 20);
            this.ChkAlternativeLocate.TabIndex = 42;
            // 
            // ChkLocateDetail
            // 
            this.ChkLocateDetail.Location = new System.Drawing.Point(207, 13);
            this.ChkLocateDetail.Name = "ChkLocateDetail";
            this.ChkLocateDetail.Properties.AutoHeight = false;
            this.ChkLocateDetail.Properties.Caption = "상세주소";
            this.ChkLocateDetail.Size = new System.Drawing.Size(73, 20);
            this.ChkLocateDetail.TabIndex = 43;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(12, 91);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(68, 20);
            this.labelControl37.TabIndex = 32;
            this.labelControl37.Text = "시작시간";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(173, 91);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(68, 20);
            this.labelControl51.TabIndex = 39;
            this.labelControl51.Text = "종료시간";
            // 
            // CbDeliveryCostApplyTypeCd
            // 
            this.CbDeliveryCostApplyTypeCd.Location = new System.Drawing.Point(86, 64);
            this.CbDeliveryCostApplyTypeCd.Name = "CbDeliveryCostApplyTypeCd";
            this.CbDeliveryCostApplyTypeCd.Properties.AutoHeight = false;
            this.CbDeliveryCostApplyTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbDeliveryCostApplyTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbDeliveryCostApplyTypeCd.Size = new System.Drawing.Size(140, 20);
            this.CbDeliveryCostApplyTypeCd.TabIndex = 44;
            // 
            // CbReqTimeFrom
            // 
            this.CbReqTimeFrom.Location = new System.Drawing.Point(86, 91);
            this.CbReqTimeFrom.Name = "CbReqTimeFrom";
            this.CbReqTimeFrom.Properties.AutoHeight = false;
            this.CbReqTimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbReqTimeFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbReqTimeFrom.Size = new System.Drawing.Size(81, 20);
            this.CbReqTimeFrom.TabIndex = 45;
            // 
            // CbReqTimeTo
            // 
            this.CbReqTimeTo.Location = new System.Drawing.Point(247, 91);
            this.CbReqTimeTo.Name = "CbReqTimeTo";
            this.CbReqTimeTo.Properties.AutoHeight = false;
            this.CbReqTimeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbReqTimeTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbReqTimeTo.Size = new System.Drawing.Size(81, 20);
            this.CbReqTimeTo.TabIndex = 46;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 20);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "검색범위";
            // 
            // BtnAdd
            // 
            this.BtnAdd.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(642, 16);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(127, 24);
            this.BtnAdd.TabIndex = 23;
            this.BtnAdd.Text = "입력내용 추가";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(642, 46);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(127, 24);
            this.BtnUpdate.TabIndex = 25;
            this.BtnUpdate.Text = "선택항목 수정";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(642, 76);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(127, 24);
            this.BtnDelete.TabIndex = 24;
            this.BtnDelete.Text = "선택항목 삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // FormSubCompanyDeliverySetupCostBySpecificPlace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(781, 450);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CbReqTimeTo);
            this.Controls.Add(this.CbReqTimeFrom);
            this.Controls.Add(this.CbDeliveryCostApplyTypeCd);
            this.Controls.Add(this.ChkLocateDetail);
            this.Controls.Add(this.ChkAlternativeLocate);
            this.Controls.Add(this.ChkLocate);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.TbxLocateName);
            this.Controls.Add(this.TbxDeliveryCost);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.GridControl);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.BtnDelete);
            this.Controls.Add(this.BtnAdd);
            this.Name = "FormSubCompanyDeliverySetupSpecificPlaceCost";
            this.Text = "FormSubCompanyDeliverySetupSpecificPlaceCost";
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxLocateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAlternativeLocate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbDeliveryCostApplyTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbReqTimeTo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
