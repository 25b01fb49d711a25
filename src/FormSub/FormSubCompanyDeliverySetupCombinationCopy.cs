/*
 * Lets the user pick delivery-setup items and send them from one source (a company, a shop
 * management group or a shop, set by LoadSettingData) to target rows ticked in a grid, through a
 * copy stored procedure. LoadSettingData stores the setting type, fills the source labels and
 * shows or hides the shop-only controls. It then calls InitGridView to build the columns and
 * SearchData, which loads rows with SearchTargetList and narrows them with SetViewFilter.
 * FORM_SETTING_TYPE drives every switch, and the grid's DataSource table is the one list shared by
 * loading, ticking and saving. BtnSave_Click packs the ticked items into one flag and sends the
 * ticked targets in chunks of 100.
 */
using System.Linq;

namespace TelsaVan.CompanyUserPc.FormSub {
public class FormSubCompanyDeliverySetupCombinationCopy : FormSubCompanyDeliverySetupBase {
  /// <summary>
  /// Each member is a distinct power of two, so adding the ones whose check boxes are ticked packs
  /// them into one int without overlap. With all eleven ticked the total is 2047.
  /// </summary>
  private enum SETUP_FLAG : int {
    DELIVERY_LOCATE = 1,
    DELIVERY_LOCATE_AREA = 2,
    SHOP_ORDER_REQUEST_TIME = 4,
    ORDER_COST = 8,
    ORDER_COST_BY_AREA = 16,
    ONE_CLICK = 32,
    FAST_DELIVERY = 64,
    SPECIFIC_PLACE = 128,
    SHOP_ORDER_REGISTRATION = 256,
    SHOP_MANAGEMENT_FEE = 512,
    SHOP_PROFIT_SHARE = 1024,
  }
  /// <summary>
  /// Set first in LoadSettingData and read by InitGridView, GetGridViewDataSourceList,
  /// SearchTargetList, SetViewFilter and BtnSave_Click, so it must be assigned before any of them
  /// run.
  /// </summary>
  private TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE FORM_SETTING_TYPE;
  /// <summary>
  /// Together with the next two flags, this holds the shop-state view choice. Running starts true
  /// to match ChkShopRunning.Checked = true in InitializeComponent, and "all" is recomputed from
  /// the other two after every click.
  /// </summary>
  private bool _isShowShopStateStop;
  private bool _isShowShopStateRunning = true;
  private bool _isShowShopStateAll;
  private System.ComponentModel.IContainer components;
  private DevExpress.XtraEditors.SimpleButton BtnSave;
  private DevExpress.XtraEditors.LabelControl labelControl6;
  private DevExpress.XtraEditors.LabelControl LbTargetTitle;
  private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbTargetSelect;
  private DevExpress.XtraEditors.LabelControl LbSelectCompanyName;
  private DevExpress.XtraEditors.LabelControl LbSelectTypeName;
  private DevExpress.XtraEditors.LabelControl LbSelectTypeTitle;
  private DevExpress.XtraEditors.GroupControl groupControl7;
  private DevExpress.XtraEditors.LabelControl labelControl5;
  private DevExpress.XtraEditors.LabelControl labelControl7;
  private DevExpress.XtraEditors.SimpleButton BtnSearch;
  private DevExpress.XtraEditors.TextEdit TbxTargetSearch;
  private DevExpress.XtraEditors.SimpleButton BtnUnselectAllTarget;
  private DevExpress.XtraEditors.SimpleButton BtnSelectAllTarget;
  private DevExpress.XtraEditors.CheckEdit ChkOrderCostByArea;
  private DevExpress.XtraEditors.CheckEdit ChkOrderCost;
  private DevExpress.XtraEditors.CheckEdit ChkShopOrderReqTime;
  private DevExpress.XtraEditors.CheckEdit ChkDeliveryLocateArea;
  private DevExpress.XtraEditors.CheckEdit ChkDeliveryLocate;
  private DevExpress.XtraEditors.CheckEdit ChkOneClick;
  private DevExpress.XtraEditors.CheckEdit ChkFastDelivery;
  private DevExpress.XtraGrid.GridControl GridControlTargetList;
  private DevExpress.XtraGrid.Views.Grid.GridView GridViewTargetList;
  private DevExpress.XtraEditors.CheckButton ChkShopStateAll;
  private DevExpress.XtraEditors.CheckButton ChkShopStop;
  private DevExpress.XtraEditors.CheckButton ChkShopRunning;
  private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
  private DevExpress.XtraEditors.CheckEdit ChkCostBySpecificPlace;
  private DevExpress.XtraEditors.CheckEdit ChkShopProfitShare;
  private DevExpress.XtraEditors.CheckEdit ChkShopManagementFee;
  private DevExpress.XtraEditors.CheckEdit ChkShopOrderRegistration;
  /// <summary>
  /// Passes only the callback to the base. ControlAuthCheck must come after InitializeComponent
  /// because it touches ChkFastDelivery, which exists only once the designer code has run.
  /// </summary>
  public FormSubCompanyDeliverySetupCombinationCopy(System.Windows.Forms.Form owner = null ,  FormSubCompanyDeliverySetupBase.SubFormCallbackFunc callback = null) : base(callback) {
    this.InitializeComponent();
    ControlAuthCheck();
  }
  /// <summary>
  /// Disables the fast-delivery check box when bit 32 of the login company's extend flag is clear
  /// and the company is not level 0. Either condition alone keeps it enabled.
  /// </summary>
  private void ControlAuthCheck() {
    if ((TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) <= 0 && !TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
      this.ChkFastDelivery.Enabled = false;
    }
  }
  /// <summary>
  /// Entry point for showing the form. The type must be stored before the column and table builders
  /// that switch on it run. The group and shop rows show their name labels and, for SHOP only, the
  /// state buttons, sub-company option and the three shop-only setup check boxes.
  /// </summary>
  public override void LoadSettingData(TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE selSettingType) {
    this.FORM_SETTING_TYPE = selSettingType;
    TelsaVan.CompanyUserPc.Object.ObjCompany objCompany = this.GetSelectedCompany();
    // With no selected company nothing is rebuilt, so the grid keeps whatever it showed before.
    // The group and shop cases return the same way when their selection is null.
    if (objCompany == null) {
      return;
    }
    this.LbSelectCompanyName.Text = objCompany.company_name;
    switch (this.FORM_SETTING_TYPE) {
      case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
        this.LbSelectTypeTitle.Visible = false;
        this.LbSelectTypeTitle.Text = "";
        this.LbSelectTypeName.Visible = false;
        this.LbSelectTypeName.Text = "";
        this.ChkShopRunning.Visible = false;
        this.ChkShopStop.Visible = false;
        this.ChkShopStateAll.Visible = false;
        this.ChkIsIncludeSub.Visible = false;
        this.ChkShopOrderRegistration.Visible = false;
        this.ChkShopManagementFee.Visible = false;
        this.ChkShopProfitShare.Visible = false;
        break;
      case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
        TelsaVan.CompanyUserPc.Object.ObjShopManagementGroup objShopGroup = this.GetSelectedShopGroup();
        if (objShopGroup == null) {
          return;
        }
        this.LbSelectTypeTitle.Visible = true;
        this.LbSelectTypeTitle.Text = "그룹명";
        this.LbSelectTypeName.Visible = true;
        this.LbSelectTypeName.Text = objShopGroup.group_name;
        this.ChkShopRunning.Visible = false;
        this.ChkShopStop.Visible = false;
        this.ChkShopStateAll.Visible = false;
        this.ChkIsIncludeSub.Visible = false;
        this.ChkShopOrderRegistration.Visible = false;
        this.ChkShopManagementFee.Visible = false;
        this.ChkShopProfitShare.Visible = false;
        break;
      case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
        TelsaVan.CompanyUserPc.Object.ObjShop objShop = this.GetSelectedShop();
        if (objShop == null) {
          return;
        }
        this.LbSelectTypeTitle.Visible = true;
        this.LbSelectTypeTitle.Text = "가맹점";
        this.LbSelectTypeName.Visible = true;
        this.LbSelectTypeName.Text = objShop.shop_name;
        this.ChkShopRunning.Visible = true;
        this.ChkShopStop.Visible = true;
        this.ChkShopStateAll.Visible = true;
        this.ChkIsIncludeSub.Visible = true;
        this.ChkShopOrderRegistration.Visible = true;
        this.ChkShopManagementFee.Visible = true;
        this.ChkShopProfitShare.Visible = true;
        break;
    }
    // InitGridView clears DataSource, so the SearchData call below makes GetGridViewDataSourceList
    // build a fresh table whose columns match the new setting type.
    this.InitGridView();
    // Starts the target company selector at the login company, which SearchTargetList needs to be
    // non-null before it will query.
    this.CbTargetSelect.UCSelectedObject = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj();
    this.SearchData();
  }
  /// <summary>
  /// Rebuilds the grid columns for the current setting type. The columns are defined here, but the
  /// rows come later from SearchTargetList.
  /// </summary>
  private void InitGridView() {
    var gridControl = this.GridControlTargetList;
    var gridview = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
    // Dropping the old table means rows and is_copy ticks from a previous setting type never carry
    // over.
    gridControl.DataSource = null;
    Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(gridview ,  this.Font);
    gridview.OptionsBehavior.Editable = true;
    gridview.OptionsView.ColumnAutoWidth = true;
    gridview.OptionsView.EnableAppearanceOddRow = false;
    if (gridview != null) {
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(gridview);
      // The editable check column bound to is_copy is how a user marks a row as a copy target;
      // BtnSave_Click sends only rows where it is 1.
      Lanlabex.Utility.KnDevexpressFunc.gridviewCheckColumnAdd(gridview ,  "변경" ,  "is_copy" ,  30 ,  true ,  DevExpress.Utils.HorzAlignment.Center ,  false ,  true);
      // These uncaptioned, zero-width id columns exist so SetViewFilter can find
      // Columns["company_id"] and build its hierarchy filter over the level and parent ids.
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_level_0_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_level_1_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_level_2_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_level_3_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_level_4_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "" ,  "company_parent_id" ,  0 ,  false ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
      // Only the name columns for the current type are shown. The SHOP case adds state_cd, which
      // is the only case in which SetViewFilter's state filter finds its column.
      switch (this.FORM_SETTING_TYPE) {
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "상위대리점" ,  "parent_company_name" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "대리점명" ,  "company_name" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
          break;
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "그룹명" ,  "group_name" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
          break;
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "대리점명" ,  "company_name" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "가맹점명" ,  "shop_name" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Near ,  true ,  false);
          Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridview ,  "상태" ,  "state_cd" ,  100 ,  true ,  DevExpress.Utils.HorzAlignment.Center ,  true ,  false);
          break;
      }
    }
  }
  /// <summary>
  /// SearchTargetList already uses its own wait-cursor scope, so this outer cursor setting only
  /// covers the SetViewFilter step as well.
  /// </summary>
  private void BtnSearch_Click(object sender ,  System.EventArgs e) {
    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
    this.SearchData();
    this.Cursor = System.Windows.Forms.Cursors.Default;
  }
  /// <summary>
  /// Query first, then filter: SetViewFilter must run after the rows exist, and its filter replaces
  /// the one set at the end of SearchTargetList.
  /// </summary>
  private void SearchData() {
    this.SearchTargetList();
    this.SetViewFilter();
  }
  /// <summary>
  /// Clears the shared table and refills it from the procedure for the current type. Every fresh
  /// row gets is_copy = 0, so earlier ticks are lost on each search.
  /// </summary>
  private void SearchTargetList() {
    TelsaVan.CompanyUserPc.Object.ObjCompany objSelComp = this.CbTargetSelect.UCSelectedObject;
    // Without a target company none of the procedures can run, so the user is prompted and the
    // grid is left as it was.
    if (objSelComp == null) {
      Lanlabex.Utility.KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오" ,  System.Windows.Forms.MessageBoxIcon.Exclamation);
      return;
    }
    using (new Lanlabex.Utility.KnFormWaitCursors(this)) {
      try {
        // Getting the table builds it on first use. Clearing it keeps the same DataTable instance,
        // so the grid stays bound while rows are replaced.
        var dtList = this.GetGridViewDataSourceList();
        dtList.Clear();
        {
          using (TelsaVan.CompanyUserPc.Model.ModelDBServer.MyDbConnection MyDB = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection()) {
            if (MyDB.openDB()) {
              System.Data.DataTable dataTable = null;
              MyDB.addParameter("@_login_key" ,  TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
              // The COMPANY query is not narrowed by the selected company; that narrowing happens
              // in the view through SetViewFilter. The group and shop queries pass the selected
              // company id.
              switch (this.FORM_SETTING_TYPE) {
                case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                  MyDB.addParameter("@_company_type" ,  -1);
                  MyDB.addParameter("@_state_cd" ,  1);
                  dataTable = MyDB.execDatatableProcedure("ccp_Company_SelectorList");
                  break;
                case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                  MyDB.addParameter("@_company_id" ,  objSelComp.company_id);
                  dataTable = MyDB.execDatatableProcedure("ccp_ShopManagementGroup_List");
                  break;
                case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                  MyDB.addParameter("@_company_id" ,  objSelComp.company_id);
                  MyDB.addParameter("@_search_type" ,  1);
                  MyDB.addParameter("@_search_key" ,  "");
                  MyDB.addParameter("@_state_cd" ,  -1);
                  // Including sub-companies is a query parameter rather than a view filter, which
                  // is why toggling it re-runs SearchData.
                  MyDB.addParameter("@_is_include_sub" ,  (this.ChkIsIncludeSub.Checked ? 1 : 0));
                  dataTable = MyDB.execDatatableProcedure("ccp_Shop_Search2");
                  break;
              }
              // The column is added to the result before import, so each imported row carries
              // is_copy = 0 into the grid table.
              dataTable.Columns.Add("is_copy" ,  typeof(int));
              foreach (System.Data.DataRow dr in dataTable.Rows) {
                dr["is_copy"] = 0;
                // ImportRow matches columns by name, so only columns the grid table defines keep
                // their values. For example, parent_company_name is never a table column and gets
                // its text from GridViewTargetList_CustomDrawCell.
                dtList.ImportRow(dr);
              }
            }
          }
        }
      }
      catch (System.Exception ex) {
        // A failed query or connection is reported without rethrowing, leaving the table cleared
        // or partly filled.
        TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(ex.Message ,  false ,  false);
      }
      // Applies the trimmed search text through the helper; when called from SearchData this is
      // replaced by SetViewFilter right after.
      Lanlabex.Utility.KnDevexpressFunc.setGridViewFilter(this.GridViewTargetList ,  this.TbxTargetSearch.Text.Trim());
    }
  }
  /// <summary>
  /// Returns the table bound to the grid, creating it lazily with is_copy, company_id, company_name
  /// and the id/name columns of the current type. Later calls reuse it until InitGridView sets
  /// DataSource back to null.
  /// </summary>
  private System.Data.DataTable GetGridViewDataSourceList() {
    var dtList = (System.Data.DataTable)this.GridControlTargetList.DataSource;
    if (dtList == null) {
      dtList = new System.Data.DataTable();
      Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "is_copy" ,  typeof(int));
      Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_id" ,  typeof(int));
      Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_name" ,  typeof(string));
      if (dtList != null) {
        switch (this.FORM_SETTING_TYPE) {
          case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_level_0_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_level_1_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_level_2_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_level_3_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_level_4_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "company_parent_id" ,  typeof(int));
            break;
          case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "group_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "group_name" ,  typeof(string));
            break;
          case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "shop_id" ,  typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "shop_name" ,  typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dtList ,  "state_cd" ,  typeof(int));
            break;
        }
        // Binding here makes this table the single list that the grid shows, the select buttons
        // edit and BtnSave_Click reads.
        this.GridControlTargetList.DataSource = dtList;
      }
    }
    return dtList;
  }
  /// <summary>
  /// Shared click handler for the three state buttons. It updates the flags, then syncs the button
  /// visuals and reapplies the view filter.
  /// </summary>
  private void ChkState_Click(object sender ,  System.EventArgs e) {
    if (sender == this.ChkShopRunning) {
      this._isShowShopStateRunning = !this._isShowShopStateRunning;
    } else if (sender == this.ChkShopStop) {
      this._isShowShopStateStop = !this._isShowShopStateStop;
    } else if (sender == this.ChkShopStateAll) {
      // "All" toggles both flags to the inverse of its current value: when all is on, both turn
      // off, and otherwise both turn on.
      this._isShowShopStateRunning = !this._isShowShopStateAll;
      this._isShowShopStateStop = !this._isShowShopStateAll;
    }
    // "All" is derived, not toggled, so it is on exactly when both flags are. Example: running on,
    // stop off, click Stop makes stop true, so all becomes true.
    this._isShowShopStateAll = this.IsCheckStateAll();
    this.SetCheckState(sender);
    this.SetViewFilter();
  }
  private bool IsCheckStateAll() {
    if (this._isShowShopStateRunning && this._isShowShopStateStop) {
      return true;
    }
    return false;
  }
  /// <summary>
  /// Pushes the flags onto the buttons. Glyph skinning is turned off while a state is shown and on
  /// when it is hidden, giving hidden states a different icon look.
  /// </summary>
  private void SetCheckState(object sender = null) {
    // The clicked button is left as the click set it and only the other buttons are written.
    // Passing null rewrites all three.
    if (sender == null || this.ChkShopRunning != sender) {
      this.ChkShopRunning.Checked = this._isShowShopStateRunning;
    }
    this.ChkShopRunning.ImageOptions.AllowGlyphSkinning = (this._isShowShopStateRunning ?  DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
    if (sender == null || this.ChkShopStop != sender) {
      this.ChkShopStop.Checked = this._isShowShopStateStop;
    }
    this.ChkShopStop.ImageOptions.AllowGlyphSkinning = (this._isShowShopStateStop ?  DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
    if (sender == null || this.ChkShopStateAll != sender) {
      this.ChkShopStateAll.Checked = this._isShowShopStateAll;
    }
    this.ChkShopStateAll.ImageOptions.AllowGlyphSkinning = (this._isShowShopStateAll ?  DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
  }
  /// <summary>
  /// Builds the view filter in three layers: a name LIKE filter from the search box, a
  /// company-hierarchy filter for COMPANY, and a state_cd filter where that column exists.
  /// </summary>
  private void SetViewFilter() {
    this.GridViewTargetList.ClearColumnsFilter();;
    // Doubling single quotes keeps the text literal inside the quoted pattern. For example, O'Neil
    // becomes company_name LIKE '%O''Neil%'.
    string sfilter = this.TbxTargetSearch.Text.Replace("'" ,  "''");
    if (0 < sfilter.Length) {
      switch (this.FORM_SETTING_TYPE) {
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
          this.GridViewTargetList.ActiveFilterString = System.String.Format("company_name LIKE '%{0}%'" ,  sfilter);
          break;
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
          this.GridViewTargetList.ActiveFilterString = System.String.Format("group_name LIKE '%{0}%'" ,  sfilter);
          break;
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
          this.GridViewTargetList.ActiveFilterString = System.String.Format("shop_name LIKE '%{0}%'" ,  sfilter);
          break;
      }
    } else {
      this.GridViewTargetList.ActiveFilterString = "";
    }
    // The hierarchy filter below needs a selected company id, so without one only the name filter
    // is applied.
    TelsaVan.CompanyUserPc.Object.ObjCompany objSelComp = this.CbTargetSelect.UCSelectedObject;
    if (objSelComp == null) {
      return;
    }
    var gridview = (DevExpress.XtraGrid.Views.Grid.GridView)this.GridControlTargetList.MainView;
    if (gridview != null && gridview.Columns["company_id"] != null && gridview.Columns["company_id"].FilterInfo != null) {
      switch (this.FORM_SETTING_TYPE) {
        case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
          // Keeps rows where the selected id appears as the row itself, its parent or any of level
          // 0 to 4. With id 12, a row is visible if any of those seven columns equals 12.
          gridview.Columns["company_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[company_level_0_id] = '" + objSelComp.company_id.ToString() + "' or [company_level_1_id] = '" + objSelComp.company_id.ToString() + "' or [company_level_2_id] = '" + objSelComp.company_id.ToString() + "' or [company_level_3_id] = '" + objSelComp.company_id.ToString() + "' or [company_level_4_id] = '" + objSelComp.company_id.ToString() + "' or [company_parent_id] = '" + objSelComp.company_id.ToString() + "' or [company_id] = '" + objSelComp.company_id.ToString() + "' ");
          break;
        default:
          break;
      }
    }
    #region "상태에 의한 보기 처리"
    try {
      // state_cd is only a column in the SHOP layout, so for other types the method stops here and
      // no state filter is set.
      if (this.GridViewTargetList == null || this.GridViewTargetList.Columns["state_cd"] == null || this.GridViewTargetList.Columns["state_cd"].FilterInfo == null) {
        return;
      }
      string filter = "";
      bool isFilter;
      // When both states are shown the column filter is cleared instead of listing every code.
      if (this._isShowShopStateAll) {
        isFilter = false;
      } else {
        isFilter = true;
      }
      // The running flag adds code 1 and the stop flag adds code 2, comma-joined. Running alone
      // gives [state_cd] in (1), and stop alone gives [state_cd] in (2).
      if (isFilter) {
        if (this._isShowShopStateRunning) {
          if (filter.Length > 0) {
            filter += ",";
          }
          filter += 1.ToString();
        }
        if (this._isShowShopStateStop) {
          if (filter.Length > 0) {
            filter += ",";
          }
          filter += 2.ToString();
        }
        this.GridViewTargetList.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[state_cd] in (" + filter + ")");
      } else {
        this.GridViewTargetList.Columns["state_cd"].ClearFilter();
      }
      this.Cursor = System.Windows.Forms.Cursors.Default;
    } catch (System.Exception e) {
      TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(e.Message ,  false ,  false);
    }
    #endregion
  }
  /// <summary>
  /// Ticks only rows the view currently shows, since RowCount and the visible handles follow the
  /// active filters. Rows hidden by a filter keep their old is_copy value.
  /// </summary>
  private void BtnSelectAllTarget_Click(object sender ,  System.EventArgs e) {
    var gridview = this.GridViewTargetList;
    for (var i = 0; i < gridview.RowCount; i++) {
      // Negative handles belong to group rows and have no DataRow, so they are skipped.
      var realRowIndex = gridview.GetVisibleRowHandle(i);
      if (0 <= realRowIndex) {
        var dataRow = gridview.GetDataRow(realRowIndex);
        if (dataRow != null) {
          dataRow["is_copy"] = 1;
        }
      }
    }
  }
  /// <summary>
  /// Unlike select-all, this clears is_copy on every row of the table, including rows hidden by the
  /// current filter.
  /// </summary>
  private void BtnUnselectAllTarget_Click(object sender ,  System.EventArgs e) {
    ((System.Data.DataTable)this.GridControlTargetList.DataSource).Select().ToList().ForEach(fe =>  {
      fe["is_copy"] = 0;
    });
  }
  /// <summary>
  /// Enter applies the search text as a view filter without re-querying the database.
  /// </summary>
  private void TbxTargetSearch_KeyDown(object sender ,  System.Windows.Forms.KeyEventArgs e) {
    if (System.Windows.Forms.Keys.Return == e.KeyCode) {
      this.SetViewFilter();
    }
  }
  /// <summary>
  /// Custom painting for the state and parent-company columns. Header rows (negative handles) and
  /// non-GridView senders are skipped, and any error leaves the default drawing in place.
  /// </summary>
  private void GridViewTargetList_CustomDrawCell(object sender ,  DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
    if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
      return;
    }
    try {
      string sFieldName = e.Column.FieldName;
      switch (sFieldName) {
        case "state_cd": {
          // Draws the state image at the left and the state text after it. iGap starts at 4 and
          // grows by the image width, so a 16 px image puts the text 20 px in.
          int iState = (((int)e.CellValue));
          string sTitle = TelsaVan.CompanyUserPc.Object.ObjShop.getStateString(iState);
          var bmpState = TelsaVan.CompanyUserPc.Object.ObjShop.getStateImage(iState);
          int iGap = 4;
          if (bmpState != null) {
            iGap += bmpState.Width;
            var imgLoc = new System.Drawing.Point();
            imgLoc.X = e.Bounds.Location.X + 2;
            // Centres the image vertically. For a 20 px cell and a 16 px image, the top offset is
            // (20 - 16) / 2 = 2.
            imgLoc.Y = e.Bounds.Location.Y + (e.Bounds.Height - bmpState.Height) / 2;
            e.Graphics.DrawImage(bmpState ,  imgLoc.X ,  imgLoc.Y ,  bmpState.Width ,  bmpState.Height);
          }
          var titleRect = new System.Drawing.Rectangle(e.Bounds.X + iGap ,  e.Bounds.Y ,  e.Bounds.Width - iGap ,  e.Bounds.Height);
          e.Appearance.DrawString(e.Cache ,  sTitle ,  titleRect);
          e.Handled = true;
        }
          break;
        case "parent_company_name": {
          // The displayed parent name is looked up from company_level_1_id through the company
          // manager. When the id or company is missing, the cell keeps its own text.
          var compLevel1 = this.GridViewTargetList.GetRowCellValue(e.RowHandle ,  "company_level_1_id");
          if (compLevel1 != null) {
            int parentID = Lanlabex.Utility.KnUtil.parseInt32(compLevel1.ToString());
            var parentCompany = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getManagerCompany().getCompany(parentID);
            if (parentCompany != null) {
              e.DisplayText = parentCompany.company_name;
            }
          }
        }
          break;
      }
    } catch (System.Exception) {
    }
  }
  /// <summary>
  /// Packs the ticked setup items into multiFlag and sends the ticked targets to the copy procedure
  /// for the current type. Example: ticking delivery locate, order cost and one-click gives 1 + 8 +
  /// 32 = 41.
  /// </summary>
  private void BtnSave_Click(object sender ,  System.EventArgs e) {
    int multiFlag = 0;
    multiFlag = multiFlag + (this.ChkDeliveryLocate.Checked ? (int)SETUP_FLAG.DELIVERY_LOCATE : 0);
    multiFlag = multiFlag + (this.ChkDeliveryLocateArea.Checked ? (int)SETUP_FLAG.DELIVERY_LOCATE_AREA : 0);
    multiFlag = multiFlag + (this.ChkShopOrderReqTime.Checked ? (int)SETUP_FLAG.SHOP_ORDER_REQUEST_TIME : 0);
    multiFlag = multiFlag + (this.ChkOrderCost.Checked ? (int)SETUP_FLAG.ORDER_COST : 0);
    multiFlag = multiFlag + (this.ChkOrderCostByArea.Checked ? (int)SETUP_FLAG.ORDER_COST_BY_AREA : 0);
    multiFlag = multiFlag + (this.ChkOneClick.Checked ? (int)SETUP_FLAG.ONE_CLICK : 0);
    multiFlag = multiFlag + (this.ChkFastDelivery.Checked ? (int)SETUP_FLAG.FAST_DELIVERY : 0);
    multiFlag = multiFlag + (this.ChkCostBySpecificPlace.Checked ? (int)SETUP_FLAG.SPECIFIC_PLACE : 0);
    multiFlag = multiFlag + (this.ChkShopOrderRegistration.Checked ? (int)SETUP_FLAG.SHOP_ORDER_REGISTRATION : 0);
    multiFlag = multiFlag + (this.ChkShopManagementFee.Checked ? (int)SETUP_FLAG.SHOP_MANAGEMENT_FEE : 0);
    multiFlag = multiFlag + (this.ChkShopProfitShare.Checked ? (int)SETUP_FLAG.SHOP_PROFIT_SHARE : 0);
    // No ticked item gives 0, so nothing is sent.
    if (multiFlag <= 0) {
      Lanlabex.Utility.KnDevexpressFunc.showMessage("복사할 운영설정이 선택되지 않았습니다. 확인해 주십시오." ,  System.Windows.Forms.MessageBoxIcon.Exclamation);
      return;
    }
    // Reads every row of the table, not just visible ones, so targets ticked and then hidden by a
    // filter are still sent.
    if (((System.Data.DataTable)this.GridControlTargetList.DataSource).Select().Count(c => Lanlabex.Utility.KnUtil.getDataRowInt32(c ,  "is_copy") == 1) == 0) {
      Lanlabex.Utility.KnDevexpressFunc.showMessage("운영설정이 복사될 대상이 없습니다. 확인해 주십시오." ,  System.Windows.Forms.MessageBoxIcon.Exclamation);
      return;
    }
    var dataRows = ((System.Data.DataTable)this.GridControlTargetList.DataSource).Select().Where(w => Lanlabex.Utility.KnUtil.getDataRowInt32(w , "is_copy") == 1).ToList();
    try {
      int chunkSize = 100;
      // Splits targets by index / 100. For example, 250 rows give groups 0, 1 and 2 of 100, 100
      // and 50.
      var result = dataRows.Select((row ,  index) => new { row, index }).GroupBy(x => x.index / chunkSize).Select(g => g.Select(x => x.row).ToList()).ToList();
      int maxCount = dataRows.Count;
      foreach (var chunk in result) {
        // Each chunk uses its own connection and procedure call, so chunks already sent stay sent
        // when a later one fails and the loop returns.
        using (var MyDB = TelsaVan.CompanyUserPc.Model.ModelDBServer.getConnection()) {
          var objProcedureResult = new TelsaVan.CompanyUserPc.Object.ObjProcedureResult(0 ,  0L ,  "");
          System.Data.DataTable dt = new System.Data.DataTable();
          if (MyDB.openDB()) {
            MyDB.addParameter("@_login_key" ,  TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());
            MyDB.addParameter("@_setup_flag" ,  multiFlag);
            switch (this.FORM_SETTING_TYPE) {
              case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                // Target ids go as a JSON array of objects such as [{"id":5},{"id":9}]. The source
                // id comes from the base form's current selection.
                string desCompanyIDs = Newtonsoft.Json.JsonConvert.SerializeObject(chunk.Select(s => new { id = Lanlabex.Utility.KnUtil.getDataRowInt32(s ,  "company_id") }));
                MyDB.addParameter("@_src_company_id" ,  this.GetSelectedCompany().company_id);
                MyDB.addParameter("@_des_company_ids_json" ,  desCompanyIDs);
                dt = MyDB.execDatatableProcedure("ccp_CompanyDeliverySetup_CopyToOther");
                break;
              case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                string desGroupIDs = Newtonsoft.Json.JsonConvert.SerializeObject(chunk.Select(s => new { id = Lanlabex.Utility.KnUtil.getDataRowInt32(s ,  "group_id") }));
                MyDB.addParameter("@_src_group_id" ,  this.GetSelectedShopGroup().group_id);
                MyDB.addParameter("@_des_group_ids_json" ,  desGroupIDs);
                dt = MyDB.execDatatableProcedure("ccp_ShopManagementGroupDeliverySetup_CopyToOther");
                break;
              case TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                string desShopIDs = Newtonsoft.Json.JsonConvert.SerializeObject(chunk.Select(s => new { id = Lanlabex.Utility.KnUtil.getDataRowInt32(s ,  "shop_id") }));
                MyDB.addParameter("@_src_shop_id" ,  this.GetSelectedShop().shop_id);
                MyDB.addParameter("@_des_shop_ids_json" ,  desShopIDs);
                dt = MyDB.execDatatableProcedure("ccp_ShopDeliverySetup_CopyToOther");
                break;
            }
            // A result table that setResult cannot read stops the loop with an error message,
            // before the result code is checked.
            if (!objProcedureResult.setResult(dt)) {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다." ,  System.Windows.Forms.MessageBoxButtons.OK ,  System.Windows.Forms.MessageBoxIcon.Error);
              MyDB.getLastError();
              return;
            }
            // Any result code other than 1 stops the remaining chunks. The procedure's own message
            // is shown when it has one, and a generic failure text otherwise.
            if (1 != objProcedureResult.ResultCode) {
              Lanlabex.Utility.KnDevexpressFunc.showMessage(((System.String.IsNullOrEmpty(objProcedureResult.ResultMessage) ? "저장에 실패했습니다." : objProcedureResult.ResultMessage)) + " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다." ,  System.Windows.Forms.MessageBoxButtons.OK ,  System.Windows.Forms.MessageBoxIcon.Error);
              return;
            }
          }
        }
      }
      // Reached only when every chunk returned code 1. The count is the total number of ticked
      // rows, not a per-chunk figure.
      Lanlabex.Utility.KnDevexpressFunc.showMessage(System.String.Format("총 {0}건 복사가 완료되었습니다.\n작업 내용을 확인하시기 바랍니다." ,  maxCount) ,  System.Windows.Forms.MessageBoxButtons.OK ,  System.Windows.Forms.MessageBoxIcon.Information);
    } catch (System.Exception ex) {
      TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(ex.Message ,  false ,  false);
    }
  }
  /// <summary>
  /// Re-runs the query because the sub-company option is sent as a procedure parameter.
  /// </summary>
  private void ChkIsIncludeSub_CheckedChanged(object sender ,  System.EventArgs e) {
    this.SearchData();
  }
  protected override void Dispose(bool disposing) {
    if (disposing && (this.components != null)) {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }
  /// <summary>
  /// Designer layout. It wires the save, search, Enter key, select/unselect and cell-drawing
  /// handlers, and routes all three state buttons to ChkState_Click.
  /// </summary>
  private void InitializeComponent() {
    this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
    this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
    this.LbTargetTitle = new DevExpress.XtraEditors.LabelControl();
    this.CbTargetSelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
    this.LbSelectCompanyName = new DevExpress.XtraEditors.LabelControl();
    this.LbSelectTypeName = new DevExpress.XtraEditors.LabelControl();
    this.LbSelectTypeTitle = new DevExpress.XtraEditors.LabelControl();
    this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
    this.ChkCostBySpecificPlace = new DevExpress.XtraEditors.CheckEdit();
    this.ChkFastDelivery = new DevExpress.XtraEditors.CheckEdit();
    this.ChkOneClick = new DevExpress.XtraEditors.CheckEdit();
    this.ChkOrderCostByArea = new DevExpress.XtraEditors.CheckEdit();
    this.ChkOrderCost = new DevExpress.XtraEditors.CheckEdit();
    this.ChkShopOrderReqTime = new DevExpress.XtraEditors.CheckEdit();
    this.ChkDeliveryLocateArea = new DevExpress.XtraEditors.CheckEdit();
    this.ChkDeliveryLocate = new DevExpress.XtraEditors.CheckEdit();
    this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
    this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
    this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
    this.TbxTargetSearch = new DevExpress.XtraEditors.TextEdit();
    this.BtnUnselectAllTarget = new DevExpress.XtraEditors.SimpleButton();
    this.BtnSelectAllTarget = new DevExpress.XtraEditors.SimpleButton();
    this.GridControlTargetList = new DevExpress.XtraGrid.GridControl();
    this.GridViewTargetList = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.ChkShopStateAll = new DevExpress.XtraEditors.CheckButton();
    this.ChkShopStop = new DevExpress.XtraEditors.CheckButton();
    this.ChkShopRunning = new DevExpress.XtraEditors.CheckButton();
    this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
    this.ChkShopOrderRegistration = new DevExpress.XtraEditors.CheckEdit();
    this.ChkShopManagementFee = new DevExpress.XtraEditors.CheckEdit();
    this.ChkShopProfitShare = new DevExpress.XtraEditors.CheckEdit();
    ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
    this.groupControl7.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.ChkCostBySpecificPlace.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkFastDelivery.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOneClick.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOrderCostByArea.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOrderCost.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopOrderReqTime.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkDeliveryLocateArea.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkDeliveryLocate.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.TbxTargetSearch.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridControlTargetList)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridViewTargetList)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopOrderRegistration.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopManagementFee.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopProfitShare.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // BtnSave
    // 
    this.BtnSave.Appearance.BackColor = System.Drawing.Color.SteelBlue;
    this.BtnSave.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
    this.BtnSave.Appearance.Options.UseBackColor = true;
    this.BtnSave.Appearance.Options.UseForeColor = true;
    this.BtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
    this.BtnSave.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.save_16x16));
    this.BtnSave.Location = new System.Drawing.Point(12, 12);
    this.BtnSave.Name = "BtnSave";
    this.BtnSave.Size = new System.Drawing.Size(176, 28);
    this.BtnSave.TabIndex = 9;
    this.BtnSave.Text = "복사한 설정값 저장";
    this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
    // 
    // labelControl6
    // 
    this.labelControl6.Appearance.Options.UseTextOptions = true;
    this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.labelControl6.Location = new System.Drawing.Point(13, 46);
    this.labelControl6.Name = "labelControl6";
    this.labelControl6.Size = new System.Drawing.Size(75, 20);
    this.labelControl6.TabIndex = 23;
    this.labelControl6.Text = "대리점";
    // 
    // LbTargetTitle
    // 
    this.LbTargetTitle.Appearance.Options.UseTextOptions = true;
    this.LbTargetTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.LbTargetTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.LbTargetTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.LbTargetTitle.Location = new System.Drawing.Point(347, 114);
    this.LbTargetTitle.Name = "LbTargetTitle";
    this.LbTargetTitle.Size = new System.Drawing.Size(89, 20);
    this.LbTargetTitle.TabIndex = 25;
    this.LbTargetTitle.Text = "대상 대리점";
    // 
    // CbTargetSelect
    // 
    this.CbTargetSelect.Location = new System.Drawing.Point(438, 114);
    this.CbTargetSelect.Name = "CbTargetSelect";
    this.CbTargetSelect.Size = new System.Drawing.Size(214, 20);
    this.CbTargetSelect.TabIndex = 24;
    this.CbTargetSelect.UC_DataSouce = null;
    this.CbTargetSelect.UC_EmptyString = null;
    this.CbTargetSelect.UC_ReadOnly = false;
    this.CbTargetSelect.UCEmptySelectAble = false;
    this.CbTargetSelect.UCMultiSelectAble = false;
    this.CbTargetSelect.UCOnlyParentAble = false;
    this.CbTargetSelect.UCSelectedObject = null;
    // 
    // LbSelectCompanyName
    // 
    this.LbSelectCompanyName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.LbSelectCompanyName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.LbSelectCompanyName.Location = new System.Drawing.Point(90, 46);
    this.LbSelectCompanyName.Name = "LbSelectCompanyName";
    this.LbSelectCompanyName.Size = new System.Drawing.Size(251, 20);
    this.LbSelectCompanyName.TabIndex = 26;
    this.LbSelectCompanyName.Text = "선택 대리점";
    // 
    // LbSelectTypeName
    // 
    this.LbSelectTypeName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.LbSelectTypeName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.LbSelectTypeName.Location = new System.Drawing.Point(90, 68);
    this.LbSelectTypeName.Name = "LbSelectTypeName";
    this.LbSelectTypeName.Size = new System.Drawing.Size(251, 20);
    this.LbSelectTypeName.TabIndex = 28;
    this.LbSelectTypeName.Text = "선택 가맹점";
    // 
    // LbSelectTypeTitle
    // 
    this.LbSelectTypeTitle.Appearance.Options.UseTextOptions = true;
    this.LbSelectTypeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.LbSelectTypeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.LbSelectTypeTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.LbSelectTypeTitle.Location = new System.Drawing.Point(13, 68);
    this.LbSelectTypeTitle.Name = "LbSelectTypeTitle";
    this.LbSelectTypeTitle.Size = new System.Drawing.Size(75, 20);
    this.LbSelectTypeTitle.TabIndex = 27;
    this.LbSelectTypeTitle.Text = "가맹점";
    // 
    // groupControl7
    // 
    this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)));
    this.groupControl7.Controls.Add(this.ChkShopProfitShare);
    this.groupControl7.Controls.Add(this.ChkShopManagementFee);
    this.groupControl7.Controls.Add(this.ChkShopOrderRegistration);
    this.groupControl7.Controls.Add(this.ChkCostBySpecificPlace);
    this.groupControl7.Controls.Add(this.ChkFastDelivery);
    this.groupControl7.Controls.Add(this.ChkOneClick);
    this.groupControl7.Controls.Add(this.ChkOrderCostByArea);
    this.groupControl7.Controls.Add(this.ChkOrderCost);
    this.groupControl7.Controls.Add(this.ChkShopOrderReqTime);
    this.groupControl7.Controls.Add(this.ChkDeliveryLocateArea);
    this.groupControl7.Controls.Add(this.ChkDeliveryLocate);
    this.groupControl7.Location = new System.Drawing.Point(13, 94);
    this.groupControl7.Name = "groupControl7";
    this.groupControl7.Size = new System.Drawing.Size(328, 344);
    this.groupControl7.TabIndex = 30;
    this.groupControl7.Text = "복사할 운영설정 항목";
    // 
    // ChkCostBySpecificPlace
    // 
    this.ChkCostBySpecificPlace.Location = new System.Drawing.Point(11, 221);
    this.ChkCostBySpecificPlace.Name = "ChkCostBySpecificPlace";
    this.ChkCostBySpecificPlace.Properties.AutoHeight = false;
    this.ChkCostBySpecificPlace.Properties.Caption = "특정지역";
    this.ChkCostBySpecificPlace.Size = new System.Drawing.Size(300, 20);
    this.ChkCostBySpecificPlace.TabIndex = 8;
    // 
    // ChkFastDelivery
    // 
    this.ChkFastDelivery.Location = new System.Drawing.Point(11, 195);
    this.ChkFastDelivery.Name = "ChkFastDelivery";
    this.ChkFastDelivery.Properties.AutoHeight = false;
    this.ChkFastDelivery.Properties.Caption = "긴급배송";
    this.ChkFastDelivery.Size = new System.Drawing.Size(300, 20);
    this.ChkFastDelivery.TabIndex = 7;
    // 
    // ChkOneClick
    // 
    this.ChkOneClick.Location = new System.Drawing.Point(11, 169);
    this.ChkOneClick.Name = "ChkOneClick";
    this.ChkOneClick.Properties.AutoHeight = false;
    this.ChkOneClick.Properties.Caption = "원클릭요금설정";
    this.ChkOneClick.Size = new System.Drawing.Size(300, 20);
    this.ChkOneClick.TabIndex = 6;
    // 
    // ChkOrderCostByArea
    // 
    this.ChkOrderCostByArea.Location = new System.Drawing.Point(11, 143);
    this.ChkOrderCostByArea.Name = "ChkOrderCostByArea";
    this.ChkOrderCostByArea.Properties.AutoHeight = false;
    this.ChkOrderCostByArea.Properties.Caption = "구역요금설정";
    this.ChkOrderCostByArea.Size = new System.Drawing.Size(300, 20);
    this.ChkOrderCostByArea.TabIndex = 5;
    // 
    // ChkOrderCost
    // 
    this.ChkOrderCost.Location = new System.Drawing.Point(11, 117);
    this.ChkOrderCost.Name = "ChkOrderCost";
    this.ChkOrderCost.Properties.AutoHeight = false;
    this.ChkOrderCost.Properties.Caption = "배달요금설정";
    this.ChkOrderCost.Size = new System.Drawing.Size(300, 20);
    this.ChkOrderCost.TabIndex = 4;
    // 
    // ChkShopOrderReqTime
    // 
    this.ChkShopOrderReqTime.Location = new System.Drawing.Point(11, 91);
    this.ChkShopOrderReqTime.Name = "ChkShopOrderReqTime";
    this.ChkShopOrderReqTime.Properties.AutoHeight = false;
    this.ChkShopOrderReqTime.Properties.Caption = "배달요청시간";
    this.ChkShopOrderReqTime.Size = new System.Drawing.Size(300, 20);
    this.ChkShopOrderReqTime.TabIndex = 3;
    // 
    // ChkDeliveryLocateArea
    // 
    this.ChkDeliveryLocateArea.Location = new System.Drawing.Point(11, 65);
    this.ChkDeliveryLocateArea.Name = "ChkDeliveryLocateArea";
    this.ChkDeliveryLocateArea.Properties.AutoHeight = false;
    this.ChkDeliveryLocateArea.Properties.Caption = "배달가능지역";
    this.ChkDeliveryLocateArea.Size = new System.Drawing.Size(300, 20);
    this.ChkDeliveryLocateArea.TabIndex = 2;
    // 
    // ChkDeliveryLocate
    // 
    this.ChkDeliveryLocate.Location = new System.Drawing.Point(11, 39);
    this.ChkDeliveryLocate.Name = "ChkDeliveryLocate";
    this.ChkDeliveryLocate.Properties.AutoHeight = false;
    this.ChkDeliveryLocate.Properties.Caption = "배달가능동";
    this.ChkDeliveryLocate.Size = new System.Drawing.Size(300, 20);
    this.ChkDeliveryLocate.TabIndex = 1;
    // 
    // labelControl5
    // 
    this.labelControl5.Appearance.Options.UseTextOptions = true;
    this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.labelControl5.Location = new System.Drawing.Point(347, 46);
    this.labelControl5.Name = "labelControl5";
    this.labelControl5.Size = new System.Drawing.Size(430, 20);
    this.labelControl5.TabIndex = 31;
    this.labelControl5.Text = "설정할 대상";
    // 
    // labelControl7
    // 
    this.labelControl7.Appearance.Options.UseTextOptions = true;
    this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
    this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    this.labelControl7.Location = new System.Drawing.Point(347, 72);
    this.labelControl7.Name = "labelControl7";
    this.labelControl7.Size = new System.Drawing.Size(430, 36);
    this.labelControl7.TabIndex = 32;
    this.labelControl7.Text = "※ 체크한 대상에 복사할 운영설정이 붙여넣어집니다.";
    // 
    // BtnSearch
    // 
    this.BtnSearch.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16));
    this.BtnSearch.Location = new System.Drawing.Point(655, 136);
    this.BtnSearch.Name = "BtnSearch";
    this.BtnSearch.Size = new System.Drawing.Size(122, 19);
    this.BtnSearch.TabIndex = 33;
    this.BtnSearch.Text = "검색";
    this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
    // 
    // TbxTargetSearch
    // 
    this.TbxTargetSearch.Location = new System.Drawing.Point(347, 135);
    this.TbxTargetSearch.Name = "TbxTargetSearch";
    this.TbxTargetSearch.Properties.AutoHeight = false;
    this.TbxTargetSearch.Properties.NullValuePrompt = "조건 검색어";
    this.TbxTargetSearch.Properties.NullValuePromptShowForEmptyValue = true;
    this.TbxTargetSearch.Size = new System.Drawing.Size(305, 20);
    this.TbxTargetSearch.TabIndex = 34;
    this.TbxTargetSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxTargetSearch_KeyDown);
    // 
    // BtnUnselectAllTarget
    // 
    this.BtnUnselectAllTarget.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.trash_16x16));
    this.BtnUnselectAllTarget.Location = new System.Drawing.Point(688, 162);
    this.BtnUnselectAllTarget.Name = "BtnUnselectAllTarget";
    this.BtnUnselectAllTarget.Size = new System.Drawing.Size(89, 20);
    this.BtnUnselectAllTarget.TabIndex = 35;
    this.BtnUnselectAllTarget.Text = "전체해제";
    this.BtnUnselectAllTarget.Click += new System.EventHandler(this.BtnUnselectAllTarget_Click);
    // 
    // BtnSelectAllTarget
    // 
    this.BtnSelectAllTarget.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16));
    this.BtnSelectAllTarget.Location = new System.Drawing.Point(597, 162);
    this.BtnSelectAllTarget.Name = "BtnSelectAllTarget";
    this.BtnSelectAllTarget.Size = new System.Drawing.Size(89, 20);
    this.BtnSelectAllTarget.TabIndex = 36;
    this.BtnSelectAllTarget.Text = "전체선택";
    this.BtnSelectAllTarget.Click += new System.EventHandler(this.BtnSelectAllTarget_Click);
    // 
    // GridControlTargetList
    // 
    this.GridControlTargetList.Location = new System.Drawing.Point(347, 187);
    this.GridControlTargetList.MainView = this.GridViewTargetList;
    this.GridControlTargetList.Name = "GridControlTargetList";
    this.GridControlTargetList.Size = new System.Drawing.Size(430, 251);
    this.GridControlTargetList.TabIndex = 37;
    this.GridControlTargetList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewTargetList});
    // 
    // GridViewTargetList
    // 
    this.GridViewTargetList.GridControl = this.GridControlTargetList;
    this.GridViewTargetList.Name = "GridViewTargetList";
    this.GridViewTargetList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewTargetList_CustomDrawCell);
    // 
    // ChkShopStateAll
    // 
    this.ChkShopStateAll.AllowFocus = false;
    this.ChkShopStateAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.ChkShopStateAll.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopStateAll.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16));
    this.ChkShopStateAll.Location = new System.Drawing.Point(483, 161);
    this.ChkShopStateAll.Name = "ChkShopStateAll";
    this.ChkShopStateAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopStateAll.Size = new System.Drawing.Size(80, 21);
    this.ChkShopStateAll.TabIndex = 40;
    this.ChkShopStateAll.Text = "전체";
    this.ChkShopStateAll.Click += new System.EventHandler(this.ChkState_Click);
    // 
    // ChkShopStop
    // 
    this.ChkShopStop.AllowFocus = false;
    this.ChkShopStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.ChkShopStop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopStop.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.state_stop_16x16));
    this.ChkShopStop.Location = new System.Drawing.Point(415, 161);
    this.ChkShopStop.Name = "ChkShopStop";
    this.ChkShopStop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopStop.Size = new System.Drawing.Size(66, 21);
    this.ChkShopStop.TabIndex = 38;
    this.ChkShopStop.Text = "정지";
    this.ChkShopStop.Click += new System.EventHandler(this.ChkState_Click);
    // 
    // ChkShopRunning
    // 
    this.ChkShopRunning.AllowFocus = false;
    this.ChkShopRunning.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    this.ChkShopRunning.Checked = true;
    this.ChkShopRunning.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopRunning.ImageOptions.Image = ((System.Drawing.Image)(TelsaVan.CompanyUserPc.Properties.Resources.state_running_16x16));
    this.ChkShopRunning.Location = new System.Drawing.Point(347, 161);
    this.ChkShopRunning.Name = "ChkShopRunning";
    this.ChkShopRunning.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
    this.ChkShopRunning.Size = new System.Drawing.Size(66, 21);
    this.ChkShopRunning.TabIndex = 39;
    this.ChkShopRunning.Text = "운영";
    this.ChkShopRunning.Click += new System.EventHandler(this.ChkState_Click);
    // 
    // ChkIsIncludeSub
    // 
    this.ChkIsIncludeSub.Location = new System.Drawing.Point(655, 114);
    this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
    this.ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
    this.ChkIsIncludeSub.Size = new System.Drawing.Size(122, 19);
    this.ChkIsIncludeSub.TabIndex = 66;
    this.ChkIsIncludeSub.CheckedChanged += new System.EventHandler(this.ChkIsIncludeSub_CheckedChanged);
    // 
    // ChkShopOrderRegistration
    // 
    this.ChkShopOrderRegistration.Location = new System.Drawing.Point(11, 247);
    this.ChkShopOrderRegistration.Name = "ChkShopOrderRegistration";
    this.ChkShopOrderRegistration.Properties.AutoHeight = false;
    this.ChkShopOrderRegistration.Properties.Caption = "가맹점 콜 등록 설정";
    this.ChkShopOrderRegistration.Size = new System.Drawing.Size(300, 20);
    this.ChkShopOrderRegistration.TabIndex = 9;
    // 
    // ChkShopManagementFee
    // 
    this.ChkShopManagementFee.Location = new System.Drawing.Point(11, 273);
    this.ChkShopManagementFee.Name = "ChkShopManagementFee";
    this.ChkShopManagementFee.Properties.AutoHeight = false;
    this.ChkShopManagementFee.Properties.Caption = "가맹점 관리비";
    this.ChkShopManagementFee.Size = new System.Drawing.Size(300, 20);
    this.ChkShopManagementFee.TabIndex = 10;
    // 
    // ChkShopProfitShare
    // 
    this.ChkShopProfitShare.Location = new System.Drawing.Point(11, 299);
    this.ChkShopProfitShare.Name = "ChkShopProfitShare";
    this.ChkShopProfitShare.Properties.AutoHeight = false;
    this.ChkShopProfitShare.Properties.Caption = "가맹점 수익배분";
    this.ChkShopProfitShare.Size = new System.Drawing.Size(300, 20);
    this.ChkShopProfitShare.TabIndex = 11;
    // 
    // FormSubCompanyDeliverySetupCombinationCopy
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F ,  13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(789 ,  450);
    this.Controls.Add(this.ChkIsIncludeSub);
    this.Controls.Add(this.ChkShopStateAll);
    this.Controls.Add(this.ChkShopStop);
    this.Controls.Add(this.ChkShopRunning);
    this.Controls.Add(this.GridControlTargetList);
    this.Controls.Add(this.BtnUnselectAllTarget);
    this.Controls.Add(this.BtnSelectAllTarget);
    this.Controls.Add(this.TbxTargetSearch);
    this.Controls.Add(this.BtnSearch);
    this.Controls.Add(this.labelControl7);
    this.Controls.Add(this.labelControl5);
    this.Controls.Add(this.groupControl7);
    this.Controls.Add(this.LbSelectTypeName);
    this.Controls.Add(this.LbSelectTypeTitle);
    this.Controls.Add(this.LbSelectCompanyName);
    this.Controls.Add(this.LbTargetTitle);
    this.Controls.Add(this.CbTargetSelect);
    this.Controls.Add(this.labelControl6);
    this.Controls.Add(this.BtnSave);
    this.Name = "FormSubCompanyDeliverySetupCombinationCopy";
    this.Text = "FormSubDeliverySetupCombinationCopy";

    ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
    this.groupControl7.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.ChkCostBySpecificPlace.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkFastDelivery.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOneClick.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOrderCostByArea.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkOrderCost.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopOrderReqTime.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkDeliveryLocateArea.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkDeliveryLocate.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.TbxTargetSearch.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridControlTargetList)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridViewTargetList)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopOrderRegistration.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopManagementFee.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.ChkShopProfitShare.Properties)).EndInit();
    this.ResumeLayout(false);
  }
}
}
