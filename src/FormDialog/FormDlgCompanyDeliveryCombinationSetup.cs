/*
 * Drives a delivery-setup dialog. The left side picks a target (a company, one of a company's shop
 * management groups, or a shop) from one of three searchable grids, and the right side hosts one
 * embedded sub form per setting category. Moving focus in a grid copies the focused row into three
 * shared selection objects, refreshes the header text and disables the settings area. A
 * double-click, Enter or the 설정조회 button then calls loadSelectedSettingData, which enables the
 * area and asks the visible sub form to load data for the type given by the active search tab. Sub
 * forms read the current selection back through onCallbackOrderSubFormDelivery, and the shop grid
 * is also filtered by running/stopped state toggles.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using Callalio.PcLibrary;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.UserControl;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormSub;

#endregion

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /******************************************************************/
    public partial class FormDlgCompanyDeliveryCombinationSetup : FormDlgBase
    {
        /// <summary>
        /// Values match the page order of tabControlSearch (대리점별설정, 가맹점그룹별, 가맹점별설정).
        /// setSelectedObject assigns a value directly to SelectedTabPageIndex, and the switch
        /// statements compare the selected index against these values. It is public because callers
        /// outside the form pass it to setSelectedObject.
        /// </summary>
        public enum SEARCH_TAB_INDEX_TYPE : int
        {
            COMPANY_LIST                   = 0,          // 대리점 리스트
            COMPANY_SHOP_GROUP_LIST        = 1,          // 대리점 가맹점 그룹 리스트
            SHOP_LIST                      = 2,          // 가맹점 리스트
        }

        /// <summary>
        /// Values match the order in which pages are added to tabControlSetting (배달가능동, 배달가능지역,
        /// 배달요청시간, 배달대행요금설정, 구역요금설정, 원클릭지역설정, 긴급배송, 특정지명 요금, 운영설정복사), not the numbering of the page
        /// field names. initSettingTabForm turns each page index into a member of this enum, so
        /// adding, removing or reordering a page needs the same change here.
        /// </summary>
        private enum SETTING_TAB_INDEX_TYPE : int
        {
            DELIVERY_LOCATE                   = 0,          // 배달가능동
            DELIVERY_LOCATE_AREA              = 1,          // 배달가능지역                
            SHOP_ORDER_REQ_TIME               = 2,          // 배달요청시간,
            ORDER_COST                        = 3,          // 배달대행요금
            ORDER_COST_BY_AREA                = 4,          // 구역요금 설정
            ONE_CLICK                         = 5,          // 원클릭 지역
            FAST_DELIVERY                     = 6,          // 긴급 배송 요금
            SPECIFIC_PLACE_COST               = 7,          // 특정 지명,장소,주소 요금 설정            
            COMBINATION_COPY                  = 8,          // 설정 복사
        }
                                   
        /******************************************************************/
        // 서브폼 
        Dictionary<SETTING_TAB_INDEX_TYPE, FormSubCompanyDeliverySetupBase> dicOrderSubForm = new Dictionary<SETTING_TAB_INDEX_TYPE, FormSubCompanyDeliverySetupBase>();
        
        // 테이블의 포커스 변경 
        ObjCompany                 selectedObjCompany                 = new ObjCompany();                 // 선택한 대리점
        /// <summary>
        /// Each selection object is created once and afterwards only changed in place through
        /// setObj, initObj and loadFromDB. The references handed to sub forms by
        /// onCallbackOrderSubFormDelivery therefore keep showing the latest selection. Picking a
        /// company resets the group and the shop; picking a group resets the shop.
        /// </summary>
        ObjShopManagementGroup     selectedObjCompanyShopGroup        = new ObjShopManagementGroup();     // 선택한 대리점의 가맹점그룹        
        ObjShop                    selectedObjShop                    = new ObjShop();                    // 선택한 가맹점
        /******************************************************************/
        bool                       isShowShopStateRunning = true;           // 가맹점 상태가 운영중
        /// <summary>
        /// These three flags drive the shop grid's state filter. Running starts true and the others
        /// false, matching the pre-checked 운영 button. chkState_Click keeps isShowShopStateAll equal
        /// to running &amp;&amp; stopped.
        /// </summary>
        bool                       isShowShopStateStop    = false;          // 가맹점 상태가 운영정지중
        bool                       isShowShopStateAll     = false;          // 가맹점 상태가 전체            
        /******************************************************************/

        #region CONSTRUCT

        /**************************************************************************/
        public FormDlgCompanyDeliveryCombinationSetup(Form _parent)
        {
            // The controls must exist before setBaseFormData and initDlgControl touch them, so
            // this call comes first.
            this.InitializeComponent();
            
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            this.ControlBox = true;                                                                 // 컨트롤 박스 표시 
            this.MinimizeBox = true;                                                                // 최소화 버튼을 표시
            this.MaximizeBox = true;                                                                // 최대화 버튼을 표시
            this.FormBorderStyle = FormBorderStyle.Sizable;                                         // 사용자가 수정 가능한 폼테두리
        
            // Builds the grids, embeds the setting sub forms and applies the user's permissions
            // before the dialog is centred on its parent.
            initDlgControl();

            KnUtil.setDlgLocationParentCenter(_parent, this);                                       // 부모폼에 대한 중앙 위치 표시
        }

        /**************************************************************************/
        private void initDlgControl()
        {
            // 배달 설정 서칭 탭
            initSearchTabViewCompanyList();                                                         // 배달 설정대상 선택환경 대리점 리스트
            initSearchTabViewShopManagementGroupList();                                             // 배달 설정대상 선택환경 가맹점그룹 리스트
            initSearchTabViewShopList();                                                            // 배달 설정대상 선택환경 가맹점 리스트
            
            // 배달 설정 탭
            initSettingTabForm();                                                                   // 설정하위폼 설정
            // The whole settings area stays disabled until loadSelectedSettingData finds a
            // selected company, so nothing can be edited before a target has been chosen and
            // loaded.
            setSettingTabEnable(false);
                                                            
            // 로그인 한 유저의 권한 제한 
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))
            {
                // Without the company-setup permission only the company tab is disabled and the
                // other two remain usable. The shop permission below works the other way round and
                // covers both the group tab and the shop tab.
                tabControlSearch.TabPages[0].PageEnabled = false;                          
            }
            
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))
            {
                tabControlSearch.TabPages[1].PageEnabled = false;                          
                tabControlSearch.TabPages[2].PageEnabled = false;                          
            }
                                    
            // init control data                        
            cbShopGroupCompanySelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();      // 로그인한 대리점 구분자 설정:    
            // Both company pickers start on the logged-in company, so a group or shop search works
            // without first choosing one. On the shop tab the user can still choose the empty 전체
            // 대리점 entry, which btnShopSearch_Click turns into company id 0.
            cbShopCompanySelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();           // 로그인한 대리점 구분자 설정:
            // Passing null makes setCheckState set the Checked value of all three state buttons
            // from the flags, because no button has toggled itself yet.
            this.setCheckState(null);                                                               // 운영중 체크해제버튼 표시정의
        }

        /**************************************************************************/
        private void initSearchTabViewCompanyList()
        {
            // Unbinding here makes getGridViewDataSourceCompanyList build a fresh table with the
            // company schema on the first search.
            gridControlCompanyList.DataSource = null;
            GridView gridView = gridViewCompanyList;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewCompanyList, this.Font);                // Grid view Style
            gridViewCompanyList.OptionsView.ColumnAutoWidth = true;                                 // Grid View 리사이징

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewCompanyList);
                // The display_index and parent_company_name cells get their shown text from
                // gridViewCompanyList_CustomDrawCell: the first shows the visible row number and
                // the second the name looked up from company_level_1_id. company_name is shown as
                // bound.
                KnDevexpressFunc.gridviewColumnAdd(gridViewCompanyList, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false);                
                KnDevexpressFunc.gridviewColumnAdd(gridViewCompanyList, "상위대리점", "parent_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridViewCompanyList, "대리점명", "company_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }
                
        /**************************************************************************/
        private void initSearchTabViewShopManagementGroupList()
        {
            // Unbinding here makes getGridViewDataSourceShopManagementGroupList create and bind a
            // table with the group schema on the first search.
            gridControlShopManagementGroupList.DataSource = null;
            GridView gridView = gridViewShopManagementGroupList;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewShopManagementGroupList, this.Font);    // Grid view Style
            gridViewShopManagementGroupList.OptionsView.ColumnAutoWidth = true;                     // Grid View 리사이징

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewShopManagementGroupList);
                // display_index is replaced by the visible row number in
                // gridViewShopManagementGroupList_CustomDrawCell. group_name is shown from the
                // rows imported from ccp_ShopManagementGroup_List.
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopManagementGroupList, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false);                                
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopManagementGroupList, "그룹명", "group_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }

        /**************************************************************************/
        private void initSearchTabViewShopList()
        {
            // Unbinding here makes getGridViewDataSourceShopList create and bind a table with the
            // shop schema on the first search.
            gridControlShopList.DataSource = null;
            GridView gridView = gridViewShopList;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewShopList, this.Font);                   // Grid view Style
            gridViewShopList.OptionsView.ColumnAutoWidth = true;                                    // Grid View 리사이징

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewShopList);
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopList, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);                        
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopList, "대리점명", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopList, "가맹점명", "shop_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                // state_cd holds the numeric shop state. gridViewShopList_CustomDrawCell paints it
                // as an icon plus text, and setViewFilterState filters on this same column name,
                // so renaming it affects both.
                KnDevexpressFunc.gridviewColumnAdd(gridViewShopList, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }

    #endregion CONSTRUCT
        

    #region MAIN_LOGIC

        /**************************************************************************/
        private void initSettingTabForm()
        {        
            // Each setting page index is parsed into SETTING_TAB_INDEX_TYPE, so page i gets the
            // sub form for enum value i. An index with no enum member still parses to that number;
            // obtainSettingTabForm has no case for it, and that page stays empty.
            for(int i=0;i<this.tabControlSetting.TabPages.Count;i++)
            {
                bool isSettingCompleted = true;                                                     // 서브폼 설정 가능 여부 ( 긴급배송 탭은 본사 or 슈퍼대리점에서만 설정가능 )
                // Index 6 is FAST_DELIVERY. It is offered only when the logged-in company's
                // my_level_1_company_config_extend_flag has the bit valued 32 set, or the company
                // is level 0. For example, a flag of 33 passes the test and 31 fails it. Otherwise
                // the page is hidden and no sub form is created for it.
                if (6 == i)
                {
                    if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) || 
                           AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    {
                        isSettingCompleted = true;                                                  // 슈퍼대리점 or 본사인 경우  
                    }
                    else
                    {
                        isSettingCompleted = false;                                                 // 슈퍼대리점이 아니거나 본사가 아닌 경우
                    }
                }
                if (isSettingCompleted)
                {
                    // Only pages that pass the check get a sub form, so each visible page ends up
                    // with one cached, already shown sub form.
                    FormSubCompanyDeliverySetupBase formSettingTab = this.obtainSettingTabForm((SETTING_TAB_INDEX_TYPE)Enum.Parse(typeof(SETTING_TAB_INDEX_TYPE), i.ToString()));
                    if (null != formSettingTab)                                                         // 해당 타입의 폼 객체화 
                    {
                        // The sub form is a non-top-level form docked to fill, so it becomes the
                        // page's only child. loadSelectedSettingData later reads it back as
                        // Controls[0].
                        this.tabControlSetting.TabPages[i].Controls.Add(formSettingTab);
                    }
                } else
                {
                    // A hidden page has no child control, so loadSelectedSettingData would return
                    // at its empty-page check if that page were ever selected.
                    this.tabControlSetting.TabPages[i].PageVisible = false;                            // 설정 불가 탭 페이지 숨김처리
                }
            }
        }
                
        /**************************************************************************/
        private FormSubCompanyDeliverySetupBase obtainSettingTabForm(SETTING_TAB_INDEX_TYPE _tab_index)
        {
            FormSubCompanyDeliverySetupBase formSubCompanyDeliverySetup = null;
            // Sub forms are cached per setting type. A cached one is reused only while its window
            // handle exists; otherwise a new one is built and replaces it in the dictionary.
            if (this.dicOrderSubForm.ContainsKey(_tab_index))
            {
                formSubCompanyDeliverySetup = this.dicOrderSubForm[_tab_index];                     // 기존 생성된 Sub 폼 찾기
            }

            // A newly built instance is only cached and shown here, not placed on a tab page.
            // initSettingTabForm is the caller that adds the returned form to its page.
            if (null == formSubCompanyDeliverySetup || !formSubCompanyDeliverySetup.IsHandleCreated)
            {
                switch (_tab_index)
                {
                    case SETTING_TAB_INDEX_TYPE.DELIVERY_LOCATE:
                        {
                            // Every sub form receives this dialog as owner and the same callback,
                            // through which it asks for the selected company, group or shop.
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupDeliveryLocate(this, onCallbackOrderSubFormDelivery);
                        }
                        break;
                        
                    case SETTING_TAB_INDEX_TYPE.DELIVERY_LOCATE_AREA:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliveryLocateArea(this, onCallbackOrderSubFormDelivery);
                        }
                        break;

                    case SETTING_TAB_INDEX_TYPE.SHOP_ORDER_REQ_TIME:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupShopOrderRequestTime(this, onCallbackOrderSubFormDelivery);
                        }
                        break;

                    case SETTING_TAB_INDEX_TYPE.ORDER_COST:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupOrderCost(this, onCallbackOrderSubFormDelivery);
                        }
                        break;


                    case SETTING_TAB_INDEX_TYPE.ORDER_COST_BY_AREA:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupOrderCostByArea(this, onCallbackOrderSubFormDelivery);
                        }
                        break;


                    case SETTING_TAB_INDEX_TYPE.ONE_CLICK:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupOneClickLocate(this, onCallbackOrderSubFormDelivery);
                        }
                        break;
                        
                    case SETTING_TAB_INDEX_TYPE.FAST_DELIVERY:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupFastCost(this, onCallbackOrderSubFormDelivery);
                        }
                        break;

                    case SETTING_TAB_INDEX_TYPE.SPECIFIC_PLACE_COST:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupCostBySpecificPlace(this, onCallbackOrderSubFormDelivery);
                        }
                        break;


                    case SETTING_TAB_INDEX_TYPE.COMBINATION_COPY:
                        {
                            formSubCompanyDeliverySetup = new FormSubCompanyDeliverySetupCombinationCopy(this, onCallbackOrderSubFormDelivery);
                        }
                        break;
                }

                if (null != formSubCompanyDeliverySetup)
                {
                    // TopLevel must be false before a form can be added to another control's
                    // Controls. The Show call below is needed because an embedded form stays
                    // invisible until shown.
                    formSubCompanyDeliverySetup.TopLevel = false;                                                   // 부모폼 내부에 표시하기 위해 TopLevel 해제
                    formSubCompanyDeliverySetup.FormBorderStyle = FormBorderStyle.None;                             // 타이틀 및 테두리 표시 안함
                    formSubCompanyDeliverySetup.Dock = DockStyle.Fill;                                              // 상위 컨트롤에 채워지는 형태 (Panel 형태로 보이게 된다.)
                    formSubCompanyDeliverySetup.Show();                                                             
                    // Indexer assignment overwrites a stale entry instead of throwing on a
                    // duplicate key, which is what the rebuild case above relies on.
                    this.dicOrderSubForm[_tab_index] = formSubCompanyDeliverySetup;
                }
            }
            // Returns null only for a type that has no case in the switch.
            return formSubCompanyDeliverySetup;
        }
                
        /**************************************************************************/
        private object onCallbackOrderSubFormDelivery(FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE _type)
        {
            // Returns the live selection objects held by the dialog, so a sub form that calls this
            // after a new row is focused gets the updated values. An unknown request type gets
            // null.
            switch(_type)
            {
                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY:                return this.selectedObjCompany;
                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY_SHOP_GROUP:     return this.selectedObjCompanyShopGroup;
                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_SHOP:                   return this.selectedObjShop;
                default:
                    return null;
            }
        }

        /**************************************************************************/
        private FormSubCompanyDeliverySetupBase getSelectedSettingTabForm()
        {
            // The selected page index is cast straight to the enum, which relies on the page order
            // matching SETTING_TAB_INDEX_TYPE.
            return this.obtainSettingTabForm((SETTING_TAB_INDEX_TYPE)this.tabControlSetting.SelectedTabPageIndex);
        }

    #endregion MAIN_LOGIC
                

    #region MAIN_LOGIC_IN_SEARCH_TAB
                                
        /**************************************************************************/
        // button event handler
        /**************************************************************************/
        private void btnCompanySearch_Click(object sender, EventArgs e)
        {
            // The button always refetches the list from the database and then narrows the visible
            // rows with the trimmed search text. Pressing Enter in the text box only re-filters
            // the rows already loaded.
            searchCompanyList();
            
            KnDevexpressFunc.setGridViewFilter(this.gridViewCompanyList, this.tbxCompanySearchText.Text.Trim());                          // GridView 내용 검색
        }

        /**************************************************************************/
        // button event handler
        /**************************************************************************/
        private void btnShopGroupSearch_Click(object sender, EventArgs e)
        {           
            // Groups belong to a company, so the search is refused with a warning when the picker
            // holds no company.
            ObjCompany objSelectedCompany = this.cbShopGroupCompanySelect.UCSelectedObject;
            if (null == objSelectedCompany)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오", MessageBoxIcon.Warning);
                return;
            }

            // The group list is fetched only for the picked company, not for the logged-in company
            // if the two differ.
            searchShopManagementGroupList(objSelectedCompany.company_id);
            
            KnDevexpressFunc.setGridViewFilter(this.gridViewShopManagementGroupList, this.tbxCompanyShopGroupSearchText.Text.Trim());      // GridView 내용 검색
        }

        /**************************************************************************/
        // button event handler
        /**************************************************************************/
        private void btnShopSearch_Click(object sender, EventArgs e)
        { 
            int companyID = 0;
            ObjCompany objSelectedCompany = this.cbShopCompanySelect.UCSelectedObject;
            if(null == objSelectedCompany)
            {
                // No picked company (the 전체 대리점 entry) maps to id 0. searchShopList sends that id
                // with @_is_include_sub set to 1.
                companyID = 0;                                                                                 // 제한없음
            } else
            {
                companyID = objSelectedCompany.company_id;
            }
            searchShopList(companyID);

            KnDevexpressFunc.setGridViewFilter(this.gridViewShopList, tbxShopSearchText.Text.Trim());                                          // GridView 내용 검색
            // The state filter is applied again after reloading, so the running/stopped toggles
            // keep limiting the fresh rows.
            setViewFilterState();
        }

        /**************************************************************************/
        private void tbxCompanySearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter filters the rows already in the grid without a database call; a new database
            // query needs the search button.
            if (Keys.Return == e.KeyCode)
            {
                KnDevexpressFunc.setGridViewFilter(this.gridViewCompanyList, this.tbxCompanySearchText.Text.Trim());                            // GridView 내용 검색
            }
        }
        
        /**************************************************************************/
        private void tbxShopGroupSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Filters only the groups already loaded for the picked company; changing the
                // picker needs the 그룹찾기 button to take effect.
                KnDevexpressFunc.setGridViewFilter(this.gridViewShopManagementGroupList, this.tbxCompanyShopGroupSearchText.Text.Trim());        // GridView 내용 검색
            }
        }
        
        /**************************************************************************/
        private void tbxShopSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Re-filters the loaded shop rows by text. The state filter set by
                // setViewFilterState is left as it is.
                KnDevexpressFunc.setGridViewFilter(this.gridViewShopList, this.tbxShopSearchText.Text.Trim());                                 // GridView 내용 검색
            }
        }

    #endregion MAIN_LOGIC_IN_SEARCH_TAB

    #region MAIN_LOGIC_IN_SETTING_TAB

        /**************************************************************************/
        // xtra tab event handler
        /**************************************************************************/
        private void tabControlSetting_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching to another settings category reloads that category's data for the current
            // target, as long as a company is selected and the page has a sub form.
            loadSelectedSettingData();
        }

        /**************************************************************************/
        // button event handler
        /**************************************************************************/
        private void btnLoadSetting_Click(object sender, EventArgs e)
        {
            // Gives an explicit way to load after moving focus with a single click or the arrow
            // keys, which only update the selection.
            loadSelectedSettingData();
        }

    #endregion MAIN_LOGIC_IN_SETTING_TAB


    #region EVENT_HANDLER_IN_SEARCH_TAB
        

        /**************************************************************************/
        private DataTable getGridViewDataSourceCompanyList()
        {
            // The table bound on the first call is reused afterwards. searchCompanyList clears it
            // and imports new rows into that same instance, so the grid keeps its binding and
            // columns.
            DataTable dataTable = (DataTable)this.gridControlCompanyList.DataSource;
            if (null == dataTable)
            {
                dataTable = new DataTable();
                if(null != dataTable)
                {
                    // An empty table gets the company column schema and is bound before any rows
                    // arrive, so the grid's columns find their fields from the start.
                    ObjCompany.makeTableSchema(ref dataTable);
                    gridControlCompanyList.DataSource = dataTable;
                }
            }

            return dataTable;
        }

        /**************************************************************************/
        private DataTable getGridViewDataSourceShopManagementGroupList()
        {
            // Same lazy create-and-bind pattern as the company list, using the group schema.
            DataTable dataTable = (DataTable)this.gridControlShopManagementGroupList.DataSource;
            if (null == dataTable)
            {
                dataTable = new DataTable();
                if(null != dataTable)
                {
                    ObjShopManagementGroup.makeTableSchema(ref dataTable);
                    gridControlShopManagementGroupList.DataSource = dataTable;
                }
            }

            return dataTable;
        }
        
        /**************************************************************************/
        private DataTable getGridViewDataSourceShopList()
        {
            // Same lazy create-and-bind pattern, using the shop schema that contains the state_cd
            // column filtered by setViewFilterState.
            DataTable dataTable = (DataTable)this.gridControlShopList.DataSource;
            if (null == dataTable)
            {
                dataTable = new DataTable();
                if(null != dataTable)
                {
                    ObjShop.makeTableSchema(ref dataTable);
                    gridControlShopList.DataSource = dataTable;
                }
            }

            return dataTable;
        }
        

        /**************************************************************************/
        private void gridViewCompanyList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {        
            if (0 > e.ListSourceRowIndex)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
        }
        
        /**************************************************************************/
        private void gridViewShopManagementGroupList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {        
            if (0 > e.ListSourceRowIndex)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
        }
        
        /**************************************************************************/
        private void gridViewShopList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {        
            if (0 > e.ListSourceRowIndex)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
        }
        
        /**************************************************************************/
        private void gridViewCompanyList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to non-data rows such as group rows, which have no row
            // number or row values to draw.
            if (0 > e.RowHandle)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                string columnFieldName = e.Column.FieldName;
                switch (columnFieldName)
                {
                    // RowHandle is the visible position, so numbering follows the current sort and
                    // filter. The first visible row shows 1 whatever its place in the underlying
                    // table.
                    case "display_index":           e.DisplayText = (e.RowHandle + 1).ToString();                                                                       break;
                    case "parent_company_name":
                        {
                            // The parent name is resolved for each painted cell from
                            // company_level_1_id through the company manager. If the value is
                            // missing or no company matches, the cell keeps its bound text.
                            object objValue = this.gridViewCompanyList.GetRowCellValue(e.RowHandle, "company_level_1_id");
                            if (null != objValue)
                            {                                
                                int level1CompanyID = KnUtil.parseInt32(objValue.ToString());
                                ObjCompany company = AppCore.Instance.getManagerCompany().getCompany(level1CompanyID);
                                if (null != company)
                                {
                                    e.DisplayText = company.company_name;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, so one bad cell does not stop the rest of the
                // grid from painting.
                KnLog.writeLog(ex.Message);
            }
        }
        
        /**************************************************************************/
        private void gridViewShopManagementGroupList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                string columnFieldName = e.Column.FieldName;
                switch (columnFieldName)
                {
                    // The group grid only replaces its row number; all other cells draw as bound.
                    case "display_index":           e.DisplayText = (e.RowHandle + 1).ToString();                                                                       break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        
        /**************************************************************************/
        private void gridViewShopList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {           
            if (0 > e.RowHandle)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                string columnFieldName = e.Column.FieldName;
                switch (columnFieldName)
                {
                    case "display_index":           e.DisplayText = (e.RowHandle + 1).ToString();                                                                       break;
                    case "state_cd":
                        {
                            // A DBNull or non-int cell value makes this cast throw. The catch
                            // below logs it, and because Handled is still false the grid draws the
                            // cell in the default way.
                            int stateCode = (int)e.CellValue;
                            string stateString = ObjShop.getStateString(stateCode);
                            Bitmap stateImage = ObjShop.getStateImage(stateCode);
                            // The text starts 4 pixels in, pushed further right by the icon width.
                            // With a 16-pixel icon the text begins 20 pixels into the cell and its
                            // width shrinks by 20. The icon itself sits 2 pixels in and is centred
                            // vertically: a 20-pixel row with a 16-pixel icon puts it 2 pixels
                            // down.
                            int drawStartX = 4;
                            if (null != stateImage)
                            {
                                drawStartX += stateImage.Width;
                                Point pImagePos = new Point();
                                pImagePos.X = e.Bounds.Location.X + 2;
                                pImagePos.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
                                e.Graphics.DrawImage(stateImage, pImagePos.X, pImagePos.Y, stateImage.Width, stateImage.Height);
                            }
                            
                            Rectangle drawRectangle = new Rectangle(e.Bounds.X + drawStartX, e.Bounds.Y, e.Bounds.Width - drawStartX, e.Bounds.Height);                            
                            e.Appearance.DrawString(e.Cache, stateString, drawRectangle);
                            // Setting Handled stops the grid from drawing the raw state number
                            // over the icon and text painted here.
                            e.Handled = true;
                        }                        
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        
        /**************************************************************************/
        private void gridViewCompanyList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double-click loads settings. A single click just moves focus, which
            // FocusedRowObjectChanged already turns into a selection update without loading.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (2 == e.Clicks)
            {
                // The selection must be copied first because loadSelectedSettingData reads it.
                // This call also disables the settings area, which the load then enables again.
                this.onSelectedCompanyChange();
                loadSelectedSettingData();
            }
        }

        /**************************************************************************/
        private void gridViewShopManagementGroupList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (2 == e.Clicks)
            {
                this.onSelectedShopManagementGroupChange();
                // Same order as the company grid: the selection and header update first, then the
                // load enables the area again.
                loadSelectedSettingData();
            }
        }
        
        /**************************************************************************/
        private void gridViewShopList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (2 == e.Clicks)
            {
                this.onSelectedShopChange();
                // Same order as the other grids. Here the company part of the selection comes from
                // a database read inside onSelectedShopChange.
                loadSelectedSettingData();
            }
        }

        /**************************************************************************/
        private void onSelectedCompanyChange()
        {
            // With no focused row the previous selection is kept, but the header text is still
            // refreshed and the settings area disabled.
            DataRow dataRow = this.gridViewCompanyList.GetFocusedDataRow();            
            if (null != dataRow)
            {                
                this.selectedObjCompany.setObj(dataRow);
                // Choosing a company clears any group or shop, so sub forms see a company-only
                // target.
                this.selectedObjCompanyShopGroup.initObj();
                this.selectedObjShop.initObj();
            }
            this.setDlgControlDataSelectedObjectInfo();
        }

        /**************************************************************************/
        private void onSelectedShopManagementGroupChange()
        {
            // The group's company comes from the picker, not from the group row, so it has to be
            // set. Without one the method leaves both the selection and the header unchanged.
            ObjCompany objSelectedCompany = this.cbShopGroupCompanySelect.UCSelectedObject;
            if (null == objSelectedCompany)
            {
                return;
            }

            DataRow dataRow = this.gridViewShopManagementGroupList.GetFocusedDataRow();            
            if (null != dataRow)
            {
                this.selectedObjCompany.setObj(objSelectedCompany);
                this.selectedObjCompanyShopGroup.setObj(dataRow);
                this.selectedObjShop.initObj();
            }
            this.setDlgControlDataSelectedObjectInfo();
        }

        /**************************************************************************/
        private void onSelectedShopChange()
        {
            DataRow dataRow = this.gridViewShopList.GetFocusedDataRow();            
            if(null != dataRow)
            {
                // Shop rows carry company_id. A missing or non-positive id returns early, without
                // changing the selection or the header.
                int companyID = KnUtil.getDataRowInt32(dataRow, "company_id");
                if(0 >= companyID) 
                {
                    return;
                }
                // The company is re-read from the database on every focus change in the shop grid,
                // so moving through shop rows with the arrow keys issues one read per row.
                this.selectedObjCompany.loadFromDB(companyID);
                this.selectedObjCompanyShopGroup.initObj();
                this.selectedObjShop.setObj(dataRow);
            }
            this.setDlgControlDataSelectedObjectInfo();
        }

        /**************************************************************************/
        public void setSelectedObject(SEARCH_TAB_INDEX_TYPE _sel_tab_type, int _company_id, int _object_id = 0)
        {
            // The search tab is switched first because both the header text and the setting type
            // chosen in loadSelectedSettingData follow the selected search tab.
            this.tabControlSearch.SelectedTabPageIndex = (int)_sel_tab_type;
            // A company id of 0 only switches the tab and leaves the current selection, header and
            // settings area as they were.
            if (0 == _company_id) { return; }
            switch ((int)_sel_tab_type) {
                case (int)SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:
                    {
                        this.selectedObjCompany.loadFromDB(_company_id);
                        this.selectedObjCompanyShopGroup.initObj();
                        this.selectedObjShop.initObj();
                    }
                    break;

                case (int)SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST:
                    {
                        this.selectedObjCompany.loadFromDB(_company_id);
                        // _object_id is the group id here and the shop id in the shop case. Its
                        // default of 0 is passed to loadFromDB unchanged.
                        this.selectedObjCompanyShopGroup.loadFromDB(_object_id);
                        this.selectedObjShop.initObj();
                        // Both the group and the shop cases set the shop tab's picker
                        // (cbShopCompanySelect), so a later shop search starts from this company.
                        // The group tab's picker is not changed.
                        this.cbShopCompanySelect.UCSelectedObject = this.selectedObjCompany;
                    }
                    break;

                case (int)SEARCH_TAB_INDEX_TYPE.SHOP_LIST:
                    {
                        this.selectedObjCompany.loadFromDB(_company_id);
                        this.selectedObjCompanyShopGroup.initObj();
                        this.selectedObjShop.loadFromDB(_object_id);
                        this.cbShopCompanySelect.UCSelectedObject = this.selectedObjCompany;
                    }
                    break;
            }
            
            setDlgControlDataSelectedObjectInfo();
            // The display update runs first because it disables the settings area, which
            // loadSelectedSettingData then enables when a company is set. In the reverse order the
            // area would end up disabled.
            loadSelectedSettingData();
        }
        
        /**************************************************************************/
        private void searchCompanyList()
        {
            using (KnFormWaitCursors cursors = new KnFormWaitCursors(this))                           // 대기커서 보이기 => 진행완료시 자동으로 Default 로 원복
            {
                try
                {                    
                    DataTable dtGridView = this.getGridViewDataSourceCompanyList();
                    // The grid is emptied before the query, so a connection that fails to open or
                    // an exception leaves an empty list rather than old rows.
                    dtGridView.Clear();

                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        // When the connection does not open, no message is shown here and the list
                        // simply stays empty.
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_type", -1);                                                   // 대리점 종류
                            conn.addParameter("@_state_cd", 1);                                                         // 사용상태                                                            
                            foreach (DataRow row in conn.execDatatableProcedure("ccp_Company_CompactListSub").Rows)     // 목록 조회 
                            {
                                // ImportRow copies each result row into the bound table, matching
                                // columns by name, so result columns missing from the schema are
                                // not kept.
                                dtGridView.ImportRow(row);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);                               // 예외처리 내부에서 제어됨
                }
            }                       
        }
        
        /**************************************************************************/
        private void searchShopManagementGroupList(int _company_id)
        {
            using (KnFormWaitCursors cursors = new KnFormWaitCursors(this))                           // 대기커서 보이기 => 진행완료시 자동으로 Default 로 원복
            {
                try
                {                    
                    DataTable dtGridView = this.getGridViewDataSourceShopManagementGroupList();
                    // Clearing first means switching the picked company replaces the groups
                    // instead of adding to them.
                    dtGridView.Clear();

                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_id", _company_id);                                             // 대리점 구분자
                            // Only the login key and company id are sent, so the procedure alone
                            // decides which groups of that company are returned.
                            foreach (DataRow row in conn.execDatatableProcedure("ccp_ShopManagementGroup_List").Rows)   // 목록 조회 
                            {
                                dtGridView.ImportRow(row);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);                               // 예외처리 내부에서 제어됨
                }
            }                       
        }
        
        /**************************************************************************/
        // GridView 에 가맹점 목록 표시
        /**************************************************************************/
        private void searchShopList(int _company_id)
        {
            using (KnFormWaitCursors cursors = new KnFormWaitCursors(this))                           // 대기커서 보이기 => 진행완료시 자동으로 Default 로 원복
            {
                try
                {                    
                    DataTable dtGridView = this.getGridViewDataSourceShopList();
                    // The shop list is emptied before the query, like the other two lists, so a
                    // failed search shows no rows.
                    dtGridView.Clear();

                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_id", _company_id);                                             // 대리점 구분자
                            conn.addParameter("@_group_id", -1);                                                        // 대리점 그룹 구분자
                            // For example, company 0 sends @_is_include_sub 1 and any picked
                            // company sends 0. @_group_id is sent as -1 in both cases.
                            conn.addParameter("@_is_include_sub", 0 == _company_id ? 1 : 0);                            // 내부 대리점 제외                                                        
                            foreach (DataRow row in conn.execDatatableProcedure("ccp_Shop_List").Rows)                  // 목록 조회 
                            {
                                dtGridView.ImportRow(row);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);                               // 예외처리 내부에서 제어됨
                }
            }                       
        }

    #endregion EVENT_HANDLER_IN_SEARCH_TAB    


    #region EVENT_HANDLER_IN_SETTING_TAB

        /**************************************************************************/
        // Setting Tab 의 전체 활성화 여부
        private void setSettingTabEnable(bool _is_enable)
        {
            // Disabling the whole tab control also blocks the embedded sub forms and switching
            // between setting categories.
            tabControlSetting.Enabled = _is_enable;
        }

        /**************************************************************************/
        // 컨트롤정보 표시
        private void setDlgControlDataSelectedObjectInfo()
        {            
            XtraTabPage seletedTabPage = this.tabControlSearch.SelectedTabPage;
            if (null != seletedTabPage)
            {
                // The first header line shows the search tab's caption, for example 가맹점별설정, naming
                // the kind of target being set up.
                this.tbxSelectedSettingTypeName.Text = seletedTabPage.Text;
            } else {
                this.tbxSelectedSettingTypeName.Text = "";
            }
        
            // 데이터 정보표시
            string displayText = "";
            switch (this.tabControlSearch.SelectedTabPageIndex)
            {
                case (int)SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:           
                    {
                        displayText = this.selectedObjCompany.company_name;
                    }
                    break;

                case (int)SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST:
                    {
                        // Example results: "A > GroupX" for a group, and "A > ShopY ( formatted
                        // phone )" for a shop. The company tab shows only the company name.
                        displayText = string.Format("{0} > {1}", (null == selectedObjCompany ? "" : selectedObjCompany.company_name),
                                                                 (null == selectedObjCompanyShopGroup ? "" : selectedObjCompanyShopGroup.group_name));
                    }
                    break;

                case (int)SEARCH_TAB_INDEX_TYPE.SHOP_LIST:
                    {
                        displayText = string.Format("{0} > {1} ( {2} )", (null == selectedObjCompany ? "" : selectedObjCompany.company_name),
                                                                         (null == selectedObjShop ? "" : selectedObjShop.shop_name),
                                                                         (null == selectedObjShop ? "" : KnUtil.formatTelNumber(selectedObjShop.tel_num)));
                    }
                    break;
            }
            this.tbxSelectedObjectInfo.Text = displayText;

            // check state
            this.checkLoadedSettingData();
        }

        /**************************************************************************/
        private void checkLoadedSettingData()
        {
            // Every call made when the selection changes disables the settings area, so a target's
            // settings cannot be edited before its data has been loaded. loadSelectedSettingData
            // enables the area again.
            this.setSettingTabEnable(false);
        }

        /**************************************************************************/
        // 선택한 대상의 설정 정보 조회
        private void loadSelectedSettingData()
        {
            XtraTabPage xtraTabPage = this.tabControlSetting.SelectedTabPage;
            // A page without an embedded sub form, such as the hidden 긴급배송 page, has nothing to
            // load.
            if(0 == xtraTabPage.Controls.Count)
            {
                return;
            }
            // A company_id of 0 means no target has been chosen yet. In that case the area keeps
            // its current enabled state.
            if(0 == this.selectedObjCompany.company_id)
            {
                return;
            }            
            this.setSettingTabEnable(true);

            
            Control control = xtraTabPage.Controls[0];
            if (null != control)
            {
                // The setting type follows the search tab shown at call time. Changing search tabs
                // without picking a new row therefore makes the next load use that tab's type with
                // the selection objects as they stand.
                switch ((SEARCH_TAB_INDEX_TYPE)Enum.Parse(typeof(SEARCH_TAB_INDEX_TYPE), this.tabControlSearch.SelectedTabPageIndex.ToString()))
                {
                    case SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:                 (control as FormSubCompanyDeliverySetupBase).LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY);                   break;
                    case SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST:      (control as FormSubCompanyDeliverySetupBase).LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP);         break;
                    case SEARCH_TAB_INDEX_TYPE.SHOP_LIST:                    
                        (control as FormSubCompanyDeliverySetupBase).LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.SHOP);                          
                        break;
                    default: 
                        break;
                }                
            }
        }

    #endregion EVENT_HANDLER_IN_SETTING_TAB


    #region EVENT_HANDLER_OF_SEARCH_TAB_IN_SETTING

        /**************************************************************************/
        // button event handler
        /**************************************************************************/
        private void chkState_Click(object sender, EventArgs e)
        {
            // Each click first flips the flag of the clicked button. The All button instead sets
            // both state flags to the opposite of the previous All flag.
            if (sender == this.chkShopRunning)                                                                      // 운영중
            {
                this.isShowShopStateRunning = !this.isShowShopStateRunning;
            }
            else if (sender == chkShopStop)                                                                         // 정지중
            {
                this.isShowShopStateStop = !this.isShowShopStateStop;
            }
            else if (sender == chkShopStateAll)                                                                     // 전체
            {
                // Trace: with All off, running and stopped both become true, isCheckStateAll
                // returns true and All ends checked. With All on, both become false and All ends
                // unchecked.
                this.isShowShopStateRunning = !this.isShowShopStateAll;
                this.isShowShopStateStop = !this.isShowShopStateAll;
            }

            // All is recomputed from the two flags. Turning running and stopped both on by hand
            // therefore also marks All, and turning either one off clears it.
            this.isShowShopStateAll = this.isCheckStateAll();                                                       // 전체 중복처리            
            // The clicked button is passed so setCheckState leaves its Checked value alone, since
            // the CheckButton has already toggled it. The other two buttons are synced from the
            // flags.
            this.setCheckState(sender);                                                                             // 버튼 표시 및 상태 동기화
            this.setViewFilterState();                                                                              // 가맹점뷰 표시 여부
        }

        /**************************************************************************/
        // 전체 가맹점 상태 체크 여부
        private bool isCheckStateAll()
        {
            // All counts as on only when both individual states are on; one state alone or neither
            // gives false.
            if(this.isShowShopStateRunning && this.isShowShopStateStop)
            {
                return true;
            }

            return false;
        }
                
        /**************************************************************************/
        // 가맹점 상태 조건 체크 버튼에 대한 리드로우
        private void setCheckState(object sender = null)
        {
            if (null == sender || this.chkShopRunning != sender)                                                     // 클릭한 버튼은 자체적으로 상태가 변경된다. 
            {   
                chkShopRunning.Checked = this.isShowShopStateRunning;                                               // check 버튼상태 운영중
            }
            // Glyph skinning is off for an active toggle so its icon shows in its own colours. It
            // is on for an inactive toggle so the icon takes the skin's tint.
            chkShopRunning.ImageOptions.AllowGlyphSkinning = (this.isShowShopStateRunning ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);            
            
            if (null == sender || this.chkShopStop != sender)                                                       // 클릭한 버튼은 자체적으로 상태가 변경된다.
            {
                chkShopStop.Checked = this.isShowShopStateStop;                                                     // check 버튼상태 정지중
            }
            chkShopStop.ImageOptions.AllowGlyphSkinning = (this.isShowShopStateStop ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
                            
            if (null == sender || this.chkShopStateAll != sender)                                                   // 클릭한 버튼은 자체적으로 상태가 변경된다.
            {
                chkShopStateAll.Checked = this.isShowShopStateAll;                                                  // check 버튼상태 전체
            }
            chkShopStateAll.ImageOptions.AllowGlyphSkinning = (this.isShowShopStateAll ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);
        }
        
        /**************************************************************************/
        // 뷰를 통한 필터된 내용을 표시
        private void setViewFilterState()
        {
            try
            {
                // The filter needs the state_cd column added in initSearchTabViewShopList. If that
                // column or its FilterInfo is missing, nothing is filtered.
                if (null == this.gridViewShopList || null == gridViewShopList.Columns["state_cd"] || null == this.gridViewShopList.Columns["state_cd"].FilterInfo)
                {
                    return;
                }
                
                string strStateCDCompareValue = "";
                bool isStateCompareCanceled = false;
                // isStateCompareCanceled being true means a state list is applied, and it is true
                // whenever All is off.
                if (this.isShowShopStateAll)                                                                               // 전체 : 검색조건 해제                                                            
                {                                                                                                          
                    isStateCompareCanceled = false;
                } else                                                                                                     // 운영중, 정지중
                {
                    isStateCompareCanceled = true;
                }
                
                if (isStateCompareCanceled)                                                                                // 검색 정의인 경우
                {                        
                    if(this.isShowShopStateRunning)                                                                        // 운영중
                    {
                        if (strStateCDCompareValue.Length > 0) { strStateCDCompareValue += ","; }
                        // Running adds state code 1 and stopped adds 2. Running only gives
                        // [state_cd] in (1), and stopped only gives [state_cd] in (2).
                        strStateCDCompareValue += 1.ToString();
                    }
                    if(this.isShowShopStateStop)                                                                           // 운영정지중
                    {
                        if (strStateCDCompareValue.Length > 0) { strStateCDCompareValue += ","; }
                        strStateCDCompareValue += 2.ToString();
                    }

                    // Assigning a new FilterInfo each time replaces the previous state condition
                    // instead of adding to it.
                    this.gridViewShopList.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[state_cd] in (" + strStateCDCompareValue + ")");
                }
                else                                                                                                       // 해제 또는 전체 조건인 경우
                {
                    // With both states on, the column filter is removed and every row loaded by
                    // searchShopList is shown.
                    this.gridViewShopList.Columns["state_cd"].ClearFilter();
                }

                this.Cursor = Cursors.Default;                                                                                     // 기존 커서로 변경
            } catch (Exception ex)
            {
                AppCore.detectException(ex.Message);                                                                               // 예외처리는 함수내부에서 처리된다.
            }                                                    
        }

        /**************************************************************************/
        // 가맹점 선택
        /**************************************************************************/
        private void gridViewShopList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // FocusedRowHandle must point at a data row (0 or more). Enter then behaves like a
                // left double-click on the focused shop row.
                if (0 <= this.gridViewShopList.FocusedRowHandle && sender.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    this.onSelectedShopChange();
                    loadSelectedSettingData();
                }
            }
        }

        /**************************************************************************/
        // 대리점 선택
        /**************************************************************************/
        private void gridViewCompanyList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter on a focused company row selects it and loads the visible settings
                // category, the same as a double-click.
                if (0 <= this.gridViewCompanyList.FocusedRowHandle && sender.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    this.onSelectedCompanyChange();                    
                    loadSelectedSettingData();
                }
            }
        }

        /**************************************************************************/
        // 가맹점 그룹 선택
        /**************************************************************************/
        private void gridViewShopManagementGroupList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter on a focused group row selects it and loads, but only when the group tab's
                // company picker holds a company.
                if (0 <= this.gridViewShopManagementGroupList.FocusedRowHandle && sender.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    this.onSelectedShopManagementGroupChange();                    
                    loadSelectedSettingData();
                }
            }
        }

        /**************************************************************************/
        private void gridViewCompanyList_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Focus moves, by mouse or by arrow keys, only update the selection and header and
            // disable the settings area; they do not load setting data.
            onSelectedCompanyChange();                                                                                          // 객체 상태 및 정보 표시
        }

        /**************************************************************************/
        private void gridViewShopManagementGroupList_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // A focus move in the group grid is ignored entirely when the picker holds no company.
            onSelectedShopManagementGroupChange();                                                                              // 객체 상태 및 정보 표시
        }

        /**************************************************************************/
        private void gridViewShopList_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // A focus move in the shop grid triggers a company database read through
            // onSelectedShopChange.
            onSelectedShopChange();                                                                                             // 객체 상태 및 정보 표시
        }

    #endregion EVENT_HANDLER_OF_SEARCH_TAB_IN_SETTING
    }
    /******************************************************************/
}
