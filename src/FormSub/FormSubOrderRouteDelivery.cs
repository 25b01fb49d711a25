/*
 * Builds and drives a Windows Forms sub-form for entering a relay delivery order: a departure, an
 * arrival, a list of stops, costs, an optional reservation time and the shop that placed the
 * order. The constructor records the owner form's position and size, fills the combo boxes,
 * applies default values and adds the stop-grid columns. A caller first loads data, either by
 * order ID with loadDlgObjectWithOrderID or by incoming caller ID with loadDlgObjectWithCID, and
 * then calls setDlgControlData to copy the loaded objects into the controls. Both load paths start
 * with initDlgObjectData, which resets the shared order, route list, company, shop and cost
 * objects together. When the form becomes visible it reports the selected company and shop
 * locations to the parent through sendCallback. The three save buttons pass a target state to
 * orderSave.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;

using TelsaVan.CompanyUserPc.Properties;
using Lanlabex.Utility;

#region << 화면 설명 ... MyRegion >>

/*------------------------------------------------------------------------------

중계배송 

------------------------------------------------------------------------------*/

#endregion << 화면 설명 ... MyRegion >>

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 배송 주문 관리 폼
    /// </summary>
    public partial class FormSubOrderRouteDelivery : FormSubOrderBase
    {
        /// <summary>
        /// 가맹점 검색 타입 (FormSubOrderDelivery, FormSubOrderQuick 과 같다)
        /// </summary>
        private enum SHOP_SEARCH_TYPE : int
        {
            /// <summary>
            /// The shop lookup handlers pass one of these to searchShop: TEL_NO from the caller ID
            /// box, NAME from the shop name box and CODE from the shop number box.
            /// </summary>
            TEL_NO = 0,
            NAME = 1,
            CODE = 2
        }

        #region << 전역변수 ... >>

        /// <summary>
        /// 부모폼에서의 위치 ,
        /// </summary>
        int m_parent_pos_x;
        /// <summary>
        /// Copied from the owner form in the constructor; with no owner they keep their default of
        /// 0.
        /// </summary>
        int m_parent_pos_y;

        /// <summary>
        /// 부모폼의 크기
        /// </summary>
        int m_parent_w;
        /// <summary>
        /// Also set only from a non-null owner in the constructor, so they read 0 when the form is
        /// built without one.
        /// </summary>
        int m_parent_h;

        /// <summary>
        /// 부모폼에서 확장된 하위 폼의 w / h
        /// </summary>
        int m_parent_extend_child_wnd_w;
        /// <summary>
        /// Taken straight from the constructor arguments, which default to 0 when a caller leaves
        /// them out.
        /// </summary>
        int m_parent_extend_child_wnd_h;


        /// <summary>
        /// 주문 데이터 ...
        /// </summary>
        ObjOrder m_obj_order = new ObjOrder();
        /// <summary>
        /// Filled from the database only when an existing order ID is loaded, and drawn row by row
        /// into the stop grid by setDlgControlDataOrderRoute.
        /// </summary>
        ObjOrderLocationRouteList m_obj_order_location_route = new ObjOrderLocationRouteList();

        /// <summary>
        /// 회사 데이터
        /// </summary>
        ObjCompany m_obj_company = new ObjCompany();

        /// <summary>
        /// 거래처 데이터
        /// </summary>
        ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// 여신 정보 
        /// </summary>
        ObjShopOrderDeliveryCost m_obj_shop_order_delivery_cost = new ObjShopOrderDeliveryCost();

        /// <summary>
        /// 다이얼로그 
        /// </summary>
        FormDlgOrderLog m_form_dlg_order_log;
        #endregion << 전역변수 ... >>

        #region << 컨트롤 ... >>

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its selected object supplies getSelectedCompanyID and the COMPANY_CHANGE payload sent
        /// when the form becomes visible; setDlgControlOrderCompanyData sets it from m_obj_company.
        /// </summary>
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_caller_id;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_0;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_9;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_order_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee;
        /// <summary>
        /// Its CheckedChanged handler enables the amount box next to it, and when unchecked it
        /// disables the box and resets it to 0.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton ctr_chk_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_cost;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_customer_pay_type;
        /// <summary>
        /// Keys are minute offsets; picking one sets ctr_dte_state_1 to the current time plus that
        /// many minutes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_1;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_request_memo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_state_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_map;
        private DevExpress.XtraEditors.SimpleButton btnDptAddressSearch;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_address_change;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_person_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_address;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_address_change;
        private DevExpress.XtraEditors.SimpleButton btnArvAddressSearch;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_map;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_tel_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_detail;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_order_info;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_memo;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_reg_state;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_person_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_memo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_tax_amount;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_person_tel_num_search;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_name_search;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_num_search;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// View for the stop list; initView gives it its columns and setDlgControlDataOrderRoute
        /// fills its rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrderLocationRoute;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_route_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_route_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_route_confirm;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_route_move_up;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_route_move_down;
        private DevExpress.XtraEditors.LabelControl ctr_label_ip_info;
        private DevExpress.XtraEditors.LabelControl ctr_label_state_1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_customer_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_customer_num_search;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_customer_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_customer_name_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_log;
        private DevExpress.XtraEditors.SimpleButton btnDptKeywordSearch;
        private DevExpress.XtraEditors.SimpleButton btnArvKeywordSearch;

        #endregion << 컨트롤 ... >>

        #region << 폼 초기화 ... >>

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_owner"></param>
        /// <param name="_callback"></param>
        public FormSubOrderRouteDelivery(Form _owner = null, SubFormCallbackFunc _callback = null, int _parent_extend_child_wnd_w = 0, int _parent_extend_child_wnd_h = 0)
            : base(_callback)
        {
            // Must come first, because initDlgControl and initView both read and write
            // designer-created controls.
            InitializeComponent();

            // Without an owner the four parent position and size fields keep their default 0.
            if (_owner != null)
            {
                m_parent_pos_x = _owner.Location.X;
                m_parent_pos_y = _owner.Location.Y;
                m_parent_w = _owner.Width;
                m_parent_h = _owner.Height;
            }
            
            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;

            // initDlgControl adds the combo items before setControlDefaultDelivery selects them by
            // key, and initView sets up the grid only after the controls exist.
            initDlgControl();               /// 컨트롤 초기화 만 ...
            initView();
        }

        /// <summary>
        /// 폼 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSubOrderRouteDelivery_Load(object sender, EventArgs e)
        {
        }

        private void FormSubOrderRouteDelivery_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Showing the form sends the parent the company location and then the shop location;
        /// hiding it calls hideExpendWindow instead.
        /// </summary>
        private void FormSubOrderRouteDelivery_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                MAP_SEARCH_BASE_CHANGE work_coord2 = null;

                // 회사 마스터 -> 컨트롤 ...
                if (ctr_cbx_company.UCSelectedObject != null)
                {
                    // The payload is the company's ID with its locate_crypt_x and locate_crypt_y
                    // values as they stand on the selected object.
                    work_coord2 = new MAP_SEARCH_BASE_CHANGE(ctr_cbx_company.UCSelectedObject.company_id, ctr_cbx_company.UCSelectedObject.locate_crypt_x, ctr_cbx_company.UCSelectedObject.locate_crypt_y);
                }
                // The callback fires even when no company is selected, and in that case
                // work_coord2 is still null.
                sendCallback(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, work_coord2);

                // 거래처
                work_coord2 = null;
                // The variable is reset to null first, so a null shop sends a null payload rather
                // than the company's coordinates.
                if (m_obj_shop != null) work_coord2 = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
                sendCallback(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, work_coord2);
            }
            else
            {
                hideExpendWindow();
            }
        }

        /// <summary>
        /// 폼 초기화 ...
        /// </summary>
        private void initDlgControl()
        {
            // The caller ID box starts empty until loaded data is written into it by
            // setDlgControlDataOrder.
            ctr_tbx_caller_id.Text = "";

            /// 지불 방법
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "0", "현금");
            // The keys "0", "1" and "2" must match the customer_pay_type_cd codes, because
            // setDlgControlDataOrder selects the entry by that code.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "1", "카드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "2", "선불");

            /// 배송 예약 시점
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "0", "즉시");
            // Each key is a number of minutes that ctr_cbx_state_1_SelectedIndexChanged parses as
            // an integer; "0" means immediate.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "5", "5분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "10", "10분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "15", "15분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "20", "20분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "25", "25분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "30", "30분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "35", "35분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "40", "40분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "45", "45분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "50", "50분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "55", "55분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_1, "60", "60분 뒤");


            /// 컨트롤 초기 값 설정
            setControlDefaultDelivery();

            /// 배송 추가 권한 검사 ...
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) == false &&
                AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT) == false)
            {
                // The three save buttons are disabled only when the user has neither add nor edit
                // authority; holding either one keeps them enabled.
                ctr_btn_add_state_9.Enabled = false;
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_2.Enabled = false;
            }
        }

        /// <summary>
        /// 뷰 초기화
        /// </summary>
        public void initView()
        {
            /// 도착지 목록 그리드 ...
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;
            // The style is applied first, then existing columns are cleared so that calling this
            // public method again does not add duplicate columns.
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, this.Font);
            if (grid_view != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);

                // Three columns in this order: sequence number at width 40 and centred,
                // destination name at 90, and destination address at 250, all bound by field name.
                KnDevexpressFunc.gridviewColumnAdd(this.gridViewOrderLocationRoute, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridViewOrderLocationRoute, "도착지명", "route_arv_locate_name", 90, true, DevExpress.Utils.HorzAlignment.Near, false, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridViewOrderLocationRoute, "도착지주소", "route_arv_locate_address", 250, true, DevExpress.Utils.HorzAlignment.Near, false, false);
            }
        }

        /// <summary>
        /// 컨트롤 초기 값 설정
        /// </summary>
        private void setControlDefaultDelivery()
        {
            //// 지불 방법
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "0");

            /// 배송비 지원금 
            ctr_chk_shop_cost_company_support_amount.Checked = false;
            // These are set directly because assigning false to a button that is already unchecked
            // raises no CheckedChanged, so the handler's reset to 0 would not run.
            ctr_tbx_shop_cost_company_support_amount.Text = "0";
            ctr_tbx_shop_cost_company_support_amount.Enabled = false;

            /// 예약 ...
            ctr_label_state_1.ImageOptions.Image = Properties.Resources.cancel_16x16;
            // DateTime.MinValue is the "no reservation" marker that setDlgControlDataOrder also
            // checks on date_1; the text is blanked so no time is shown.
            ctr_dte_state_1.Time = DateTime.MinValue;
            ctr_dte_state_1.Text = "";
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_1, "0");

            /// 요구산항
            ctr_tbx_shop_request_memo.Text = "";
        }

        #endregion << 폼 초기화 ... >>

        #region << 컨트롤 이벤트 ... >>

        /// <summary>
        /// 배송 예약 시점 변경
        /// </summary>
        private void ctr_cbx_state_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The time is worked out from the moment of selection, not from the moment of saving.
            // Example: key "30" picked at 14:10 gives 14:40.
            int after_minutes = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_1));
            ctr_dte_state_1.Time = DateTime.Now.AddMinutes(after_minutes);
        }

        /// <summary>
        /// 배송비 지원금 사용 여부 변경
        /// </summary>
        private void ctr_chk_shop_cost_company_support_amount_CheckedChanged(object sender, EventArgs e)
        {
            // The icon follows the state. Unchecking also zeroes the amount, so a disabled box
            // never keeps an earlier value.
            if (ctr_chk_shop_cost_company_support_amount.Checked)
            {
                ctr_chk_shop_cost_company_support_amount.ImageOptions.Image = Properties.Resources.apply_16x16;
                ctr_tbx_shop_cost_company_support_amount.Enabled = true;
            }
            else
            {
                ctr_chk_shop_cost_company_support_amount.ImageOptions.Image = Properties.Resources.cancel_16x16;
                ctr_tbx_shop_cost_company_support_amount.Enabled = false;
                ctr_tbx_shop_cost_company_support_amount.Text = "0";
            }
        }

        /// <summary>
        /// 출발지 주소 검색
        /// </summary>
        private void btnDptAddressSearch_Click(object sender, EventArgs e)
        {
            // The text is trimmed and the search runs even when it is empty; afterwards an empty
            // name box gets focus so the user can type a search term.
            string search_text = ctr_tbx_dpt_locate_name.Text.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, search_text);
            if (search_text == "") ctr_tbx_dpt_locate_name.Select();
        }

        /// <summary>
        /// 출발지 키워드 검색
        /// </summary>
        private void btnDptKeywordSearch_Click(object sender, EventArgs e)
        {
            string search_text = ctr_tbx_dpt_locate_name.Text.Trim();
            // The four search handlers differ only in the side (DPT or ARV) and the lookup mode
            // (Address or Keyword) they pass to searchMap.
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, search_text);
            if (search_text == "") ctr_tbx_dpt_locate_name.Select();
        }

        /// <summary>
        /// 도착지 주소 검색
        /// </summary>
        private void btnArvAddressSearch_Click(object sender, EventArgs e)
        {
            string search_text = ctr_tbx_arv_locate_name.Text.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, search_text);
            if (search_text == "") ctr_tbx_arv_locate_name.Select();
        }

        /// <summary>
        /// 도착지 키워드 검색
        /// </summary>
        private void btnArvKeywordSearch_Click(object sender, EventArgs e)
        {
            string search_text = ctr_tbx_arv_locate_name.Text.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, search_text);
            if (search_text == "") ctr_tbx_arv_locate_name.Select();
        }

        /// <summary>
        /// 출발지 위치로 지도 이동
        /// </summary>
        private void ctr_btn_dpt_map_Click(object sender, EventArgs e)
        {
            if (m_obj_order != null)
            {
                // Passes the order's stored departure coordinate pair; setDlgControlDataOrder
                // draws this button differently when either value is 0.
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
            }
        }

        /// <summary>
        /// 도착지 위치로 지도 이동
        /// </summary>
        private void ctr_btn_arv_map_Click(object sender, EventArgs e)
        {
            if (m_obj_order != null)
            {
                // Same as the departure button, but with the arrival coordinate pair.
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
            }
        }

        /// <summary>
        /// 출발지 주소 / 대체 주소 교환
        /// </summary>
        private void ctr_btn_dpt_address_change_Click(object sender, EventArgs e)
        {
            // A three-step swap through a temporary variable. Pressing the button twice puts both
            // addresses back where they were; only the main address box is redrawn.
            string prev_address = m_obj_order.dpt_locate_address;
            m_obj_order.dpt_locate_address = m_obj_order.dpt_locate_alternative_address;
            m_obj_order.dpt_locate_alternative_address = prev_address;
            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
        }

        /// <summary>
        /// 도착지 주소 / 대체 주소 교환
        /// </summary>
        private void ctr_btn_arv_address_change_Click(object sender, EventArgs e)
        {
            // Same swap for the arrival side. Example: address "A" with alternative "B" becomes
            // "B" with alternative "A", and the box shows "B".
            string prev_address = m_obj_order.arv_locate_address;
            m_obj_order.arv_locate_address = m_obj_order.arv_locate_alternative_address;
            m_obj_order.arv_locate_alternative_address = prev_address;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
        }

        /// <summary>
        /// 주문 예약 상태로 저장
        /// </summary>
        private void ctr_btn_add_state_9_Click(object sender, EventArgs e)
        {
            // The three save handlers differ only in the state they pass; initDlgControl disables
            // all of them for users without add or edit authority.
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_9);
        }

        /// <summary>
        /// 주문 접수 상태로 저장
        /// </summary>
        private void ctr_btn_add_state_0_Click(object sender, EventArgs e)
        {
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_0);
        }

        /// <summary>
        /// 주문 접수 및 배차 상태로 저장
        /// </summary>
        private void ctr_btn_add_state_2_Click(object sender, EventArgs e)
        {
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_2);
        }

        /// <summary>
        /// On entering the box, dashes are stripped so the number can be edited as plain digits.
        /// </summary>
        private void ctr_tbx_caller_id_Enter(object sender, EventArgs e)
        {
            string tel_no = ctr_tbx_caller_id.Text.Replace("-", "");
            ctr_tbx_caller_id.Text = tel_no;
        }

        private void ctr_tbx_caller_id_Leave(object sender, EventArgs e)
        {
            string tel_no = ctr_tbx_caller_id.Text.Replace("-", "");
            // On leaving, the digits are formatted again with formatTelNumber, undoing the
            // stripping done on Enter.
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(tel_no);
        }

        /// <summary>
        /// 전화번호로 화주 검색
        /// </summary>
        private void ctr_tbx_caller_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab starts the lookup, and the wait cursor is shown only for as long as
            // the using block runs.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                using (new KnFormWaitCursors(this))
                {
                    string tel_no = ctr_tbx_caller_id.Text.Replace("-", "");
                    // The search uses the logged-in user's company ID, not the company picked in
                    // ctr_cbx_company. Focus moves to the departure phone box only when the search
                    // succeeds.
                    if (searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), tel_no, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 이름으로 화주 검색
        /// </summary>
        private void ctr_tbx_shop_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                using (new KnFormWaitCursors(this))
                {
                    // The shop name is trimmed, whereas the caller ID path removes dashes instead.
                    string shop_name = ctr_tbx_shop_name.Text.Trim();
                    if (searchShop(SHOP_SEARCH_TYPE.NAME, AppCore.Instance.getLoginUserCompanyID(), shop_name, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 코드로 화주 검색
        /// </summary>
        private void ctr_tbx_shop_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                using (new KnFormWaitCursors(this))
                {
                    string shop_num = ctr_tbx_shop_num.Text.Trim();
                    // Same flow as the name search, with the CODE key type and the trimmed shop
                    // number.
                    if (searchShop(SHOP_SEARCH_TYPE.CODE, AppCore.Instance.getLoginUserCompanyID(), shop_num, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
        }

        #endregion << 컨트롤 이벤트 ... >>

        #region << 주문 데이터 >>

        /// <summary>
        /// 주문 객체 초기화 ...
        /// </summary>
        private void initDlgObjectData()
        {
            // All five shared objects are reset together so that nothing from a previously loaded
            // order carries into the next one.
            m_obj_order.initObj();
            m_obj_order_location_route.initObj();

            m_obj_company.initObj();
            m_obj_shop.initObj();

            m_obj_shop_order_delivery_cost.initObj();
        }

        /// <summary>
        /// 주문 ID로 다이얼로그에 출력할 데이터 적재 ...
        /// </summary>
        /// <param name="_order"></param>
        /// <returns></returns>
        public override ObjOrder loadDlgObjectWithOrderID(ObjOrder _order)
        {
            /// 초기화 ...
            initDlgObjectData();

            /// 주문 로드 ...
            if (0 < _order.order_id)
            {
                // For an existing order (ID above 0) the given object is copied in and its stop
                // list is read from the database; otherwise a new order gets the login company.
                m_obj_order.setObj(_order);
                m_obj_order_location_route.loadOrderLocationRouteListFromDB(_order.order_id);
            }
            else
            {
                m_obj_order.company_id = AppCore.Instance.getLoginUserCompanyID();
                m_obj_order.state_cd = 2;   /// 주문 접수 및 배차 상태로 저장
            }

            /// 회사 정보(할증료 등) 로드 ...
            if (0 < m_obj_order.company_id)
            {
                // Each load is skipped when its ID is 0 or below, which leaves that object as
                // initObj left it.
                m_obj_company.loadFromDB(m_obj_order.company_id);
            }

            /// 화주 정보(여신한도금 정보) 로드 ...
            if (0 < m_obj_order.shop_id)
            {
                m_obj_shop.loadFromDB(m_obj_order.shop_id);
            }

            // The returned object is the form's own m_obj_order field, the same one that
            // setDlgControlData later displays.
            return m_obj_order;
        }

        /// <summary>
        /// CID로 다이얼로그에 출력할 데이터 적재 ...
        /// </summary>
        /// <param name="_load_cid"></param>
        /// <returns></returns>
        public override ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            /// 초기화 ...
            initDlgObjectData();

            if (m_obj_order != null)
            {
                /// 배송 상태 변경
                m_obj_order.state_cd = 2;   /// 주문 접수 및 배차 상태로 저장

                /// 전화번호
                m_obj_order.caller_line = _load_caller_line;
                // The incoming line and caller ID are stored exactly as received; the formatting
                // for display happens in setDlgControlDataOrder.
                m_obj_order.caller_id = _load_cid;

                /// 회사
                if (0 < _load_company_id)
                {
                    // A positive argument wins; 0 or below falls back to the login company.
                    // Example: _load_company_id 0 uses getLoginUserCompanyID().
                    m_obj_order.company_id = _load_company_id;
                }
                else
                {
                    m_obj_order.company_id = AppCore.Instance.getLoginUserCompanyID();
                }
            }

            /// 회사 정보(할증료 등) 로드 ...
            if (0 < m_obj_order.company_id)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);

                /// 배송차비 ...
                if (m_obj_order.order_id == 0)
                {
                    // The company's default driver fee is applied only when order_id is 0, and
                    // only after the company has been loaded.
                    m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                }
            }

            /// 전화번호로 화주 정보 검색
            searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), _load_cid, false);

            // The shop search uses the login company rather than _load_company_id, and its result
            // is not checked, so the order is returned whether or not a shop matched.
            return m_obj_order;
        }

        /// <summary>
        /// 다이얼로그 데이터 출력
        /// </summary>
        public override void setDlgControlData()
        {
            /// 회사 ...
            setDlgControlOrderCompanyData();

            /// 주문 ...
            setDlgControlDataOrder();

            /// 경유 위치 ...
            setDlgControlDataOrderRoute();

            /// 거래처 정보
            setDlgControlDataShop();

            /// 배송료 정보 ...
            setDlgControlDataDeliveryCost();

            /// 화주 외상 설명
            setDlgControlDataShopCostInfo();

            /// 배송차비 정보 ...
            setDlgControlDataDriverOrderFee();

            /// 주문 수정화면의 경우
            if (0 < m_obj_order.order_id)
            {
                // This runs after the display helpers above, so for an existing order the label
                // shows the order's saved shop_cost_memo, whatever they wrote to it.
                ctr_lbl_shop_cost_memo.Text = m_obj_order.shop_cost_memo;
            }

            /// 권한 제어 ...
            setDlgControlAuthority();
        }

        /// <summary>
        /// 다이얼로그 회사 콤보 박스 제어
        /// </summary>
        private void setDlgControlOrderCompanyData()
        {
            // The company object loaded by the load methods becomes the picker's selection, and
            // that selection is what the visibility callback and getSelectedCompanyID read.
            ctr_cbx_company.UCSelectedObject = m_obj_company;
        }

        /// <summary>
        /// 선택된 회사 아이디 반환
        /// </summary>
        /// <returns></returns>
        public int getSelectedCompanyID()
        {
            // Returns 0 when nothing is selected, so a caller must treat 0 as "no company".
            if (ctr_cbx_company.UCSelectedObject == null) return 0;

            return ctr_cbx_company.UCSelectedObject.company_id;
        }


        /// <summary>
        /// 다이얼로그 배송의 데이터 출력
        /// </summary>
        private void setDlgControlDataOrder()
        {
            /// 호출 정보 ...
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_order.caller_id);

            /// 출발지 정보
            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
            ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
            ctr_tbx_dpt_locate_memo.Text = m_obj_order.dpt_locate_memo;
            // Both coordinates must be non-zero for the location to count as set, and then the
            // glyph keeps its own colours. Example: x 0 and y 5 counts as unset, so skinning is
            // turned on.
            if (m_obj_order.dpt_locate_crypt_x != 0 && m_obj_order.dpt_locate_crypt_y != 0)
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            ctr_tbx_dpt_person_tel_num.Text = m_obj_order.dpt_person_tel_num;

            /// 도착지 정보
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            if (m_obj_order.arv_locate_crypt_x != 0 && m_obj_order.arv_locate_crypt_y != 0)
            {
                // Same rule for the arrival map button, using the arrival coordinate pair.
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }

            ctr_tbx_arv_person_tel_num.Text = m_obj_order.arv_person_tel_num;

            /// 지불 방법
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, m_obj_order.customer_pay_type_cd);

            /// 배송금액
            ctr_tbx_customer_cost.EditValue = m_obj_order.customer_cost.ToString();

            // The box is checked only when the amount is above 0. This line comes before the next
            // one so that the handler's unchecked reset to "0" cannot overwrite the loaded amount.
            ctr_chk_shop_cost_company_support_amount.Checked = (m_obj_order.shop_cost_company_support_amount > 0 ? true : false);
            ctr_tbx_shop_cost_company_support_amount.EditValue = m_obj_order.shop_cost_company_support_amount.ToString();

            /// 배송 예약 표시
            ctr_label_state_1.ImageOptions.Image = (DateTime.MinValue == m_obj_order.date_1 ? Properties.Resources.cancel_16x16 : Properties.Resources.apply_16x16);
            // When date_1 is MinValue the icon shows cancel and the time box is blanked; any other
            // value shows apply and that time.
            ctr_dte_state_1.Time = (DateTime.MinValue == m_obj_order.date_1 ? DateTime.MinValue : m_obj_order.date_1);
            if (DateTime.MinValue == m_obj_order.date_1) ctr_dte_state_1.Text = "";

            /// 배송 요구사항
            ctr_tbx_shop_request_memo.Text = m_obj_order.shop_request_memo;

            /// 메모
            ctr_tbx_order_memo.Text = m_obj_order.memo;
        }

        /// <summary>
        /// 다이얼로그 배송의 경유 데이터 출력
        /// </summary>
        private void setDlgControlDataOrderRoute()
        {
            // The grid is cleared first so that reloading does not append to rows from a previous
            // order; rows are then added in list order.
            clearGridViewData();

            foreach (ObjOrderLocationRoute temp in m_obj_order_location_route.getList())
            {
                addGridViewData(temp);
            }
           
        }

        #endregion << 주문 데이터 >>
    }
}
