/*
 * Hosts one of three order sub-forms (delivery, quick, route) inside panelMiddle, chosen by the
 * radio buttons in the top panel, and keeps a map search window docked against its right edge.
 * Callers fill it through the setDlgBasicData overloads. These reset or load m_obj_order, pick the
 * sub-form and hand it the data. Sub-forms report back through callback delegates that either
 * drive the map window or, after a save, raise CHANGE_OBJ to the owner and hide the dialog.
 * Closing by the user resets the sub-forms and hides the instance so it can be reused, and each
 * new show rereads the per-user setup and opens the map through a one-shot timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormSub;
using static TelsaVan.CompanyUserPc.FormSub.FormSubOrderBase;
using static TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Signature of the owner's callback. sendCallback forwards its three arguments unchanged,
        /// and the code here raises it only with CHANGE_OBJ, the saved order id and a null object.
        /// </summary>
        public delegate void DlgOrderCallbackFunc(DLG_ORDER_CALLBACK_TYPE _type, long _data, object _obj);
        public enum DLG_ORDER_CALLBACK_TYPE
        {
            /// <summary>
            ///     데이터변경
            /// </summary>
            CHANGE_OBJ = 0,
            /// <summary>
            ///     고객 주문이력 화면을 호출
            /// </summary>
            SHOW_CUSTOMER_ORDER_HISTORY,
            /// <summary>
            ///     지도창 확대(경유지 추가를위해)
            /// </summary>
            TOGGLE_ORDER_ADD_STOP,
            /// <summary>
            ///     주문 추가 완료 (data 는 추가된 order_id)
            /// </summary>
            ADD_FINISH,
        }

        /// <summary>
        /// Member names double as the stored value of the default_order_dlg_tab_type setting, which
        /// loadSetup parses with Enum.Parse, so renaming a member breaks saved settings.
        /// FormDlgOrder_FormClosing also casts 0..Count-1 to this type, so the values must stay
        /// contiguous from 0.
        /// </summary>
        public enum DLG_TAB_TYPE
        {
            DELIVERY_NORMAL_ORDER = 0,
            DELIVERY_QUICK_ORDER,
            DELIVERY_ROUTE_ORDER,
        }

        private string m_dlg_title = "";
        /// <summary>
        /// A positive value means edit mode: setDlgObjectData loads this order from the database
        /// and locks the tab radio buttons. Zero means a new call.
        /// </summary>
        private long m_load_order_id;
        private int m_load_company_id;
        private string m_load_caller_line = "";
        /// <summary>
        /// When non-empty, setDlgObjectData loads the sub-form with loadDlgObjectWithCID using the
        /// company id, caller line and this value, instead of loading it from m_obj_order.
        /// </summary>
        private string m_load_cid = "";
        /// <summary>
        /// One order object shared by every sub-form. setDlgObjectData clears it with initObj on
        /// each load, and showExpendWindowFormMap centres the map on its arrival coordinates when
        /// they are set.
        /// </summary>
        private ObjOrder m_obj_order = new ObjOrder();
        /// <summary>
        /// Holds one sub-form per tab type, filled once by initDlgMiddlePanel. setOrderSubForm
        /// replaces an entry whose form no longer has a handle.
        /// </summary>
        private Dictionary<DLG_TAB_TYPE, FormSubOrderBase> m_dic_dlg_tab_form = new Dictionary<DLG_TAB_TYPE, FormSubOrderBase>();
        /// <summary>
        /// Created in initDlgControl and re-created on demand by showExpendWindowFormMap. It is
        /// placed one pixel to the right of this dialog and sized 400 wide by this dialog's height.
        /// </summary>
        private FormDlgMapSearch m_form_map_search;
        /// <summary>
        /// Comes from the order_auto_map setting, default 1. When false, the map opens only on
        /// request: the map button, a map search or a position request from a sub-form.
        /// </summary>
        private bool m_auto_map = true;
        /// <summary>
        /// Created in startTimerDelayShowExpendWindow and set back to null after its single tick,
        /// so each show gets a fresh one-shot delay.
        /// </summary>
        private System.Windows.Forms.Timer m_timerDelayShowExpendWindow;
        private DlgOrderCallbackFunc m_dlg_callback;
        /// <summary>
        /// The sub-form currently placed in panelMiddle. Map address results are sent to it, and
        /// both sub-form callback handlers return early while it is null.
        /// </summary>
        private FormSubOrderBase m_selected_dlg_tab_form = null;
        /// <summary>
        /// Set by loadSetup. Used for the first tab at construction and for every new call.
        /// </summary>
        private DLG_TAB_TYPE m_default_dlg_tab_type;

        /// <summary>
        /// InitializeComponent must run first because initDlgControl sets the radio buttons and
        /// fills panelMiddle.
        /// </summary>
        public FormDlgOrder(Form _owner = null, DlgOrderCallbackFunc _callback = null)
        {
            m_dlg_callback = _callback;

            InitializeComponent();

            m_dlg_title = "";
            m_load_order_id = 0;
            m_load_company_id = 0;
            m_load_caller_line = "";
            m_load_cid = "";

            // Must come before initDlgControl; otherwise m_default_dlg_tab_type still holds its
            // enum default, DELIVERY_NORMAL_ORDER, instead of the configured tab.
            loadSetup();

            // Builds the map window, checks the default radio button and creates all three
            // sub-forms.
            initDlgControl(m_default_dlg_tab_type);
        }

        private void FormDlgOrder_Load(object sender, EventArgs e)
        {
            this.ShowIcon = true;
            this.Icon = ObjAppBrandInfo.getAppBrandIcon();
        }

        /// <summary>
        /// 다이얼로그 컨트롤 초기화
        /// </summary>
        private void initDlgControl(DLG_TAB_TYPE _sel_dlg_tab_type)
        {
            // The map window is created before the sub-forms because getOrderSubForm passes its
            // width and height to each sub-form constructor. Creating it later would give them 0
            // and 0.
            m_form_map_search = new FormDlgMapSearch(this, true, onCallbackSelectAddress, FormDlgMapSearch.RESULT_POS_TYPE.ARV);
            showExpendWindowFormMapSize();

            // initDlgTopPanel checks the radio button and initDlgMiddlePanel reads it back through
            // getSelectedOrderType, so they must run in this order.
            initDlgTopPanel(_sel_dlg_tab_type);
            initDlgMiddlePanel();
        }

        /// <summary>
        /// Only sets Checked. For an unlisted value nothing is checked, and getSelectedOrderType
        /// then falls back to DELIVERY_NORMAL_ORDER.
        /// </summary>
        private void initDlgTopPanel(DLG_TAB_TYPE _sel_dlg_tab_type)
        {
            switch(_sel_dlg_tab_type)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER: ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true; break;
                case DLG_TAB_TYPE.DELIVERY_QUICK_ORDER: ctr_rdb_order_dlg_tab_type_delivery_quick_order.Checked = true; break;
                case DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER: ctr_rdb_order_dlg_tab_type_delivery_route_order.Checked = true; break;
                default: break;
            }
        }

        private void initDlgMiddlePanel()
        {
            // Dictionary.Add throws on a duplicate key, so this block may run only once per
            // instance. Only the constructor reaches it here.
            if(m_dic_dlg_tab_form != null)
            {
                FormSubOrderBase _form = null;

                _form = getOrderSubForm(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
                if(_form != null )
                {
                    m_dic_dlg_tab_form.Add(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER, _form);
                }

                _form = getOrderSubForm(DLG_TAB_TYPE.DELIVERY_QUICK_ORDER);
                if (_form != null)
                {
                    m_dic_dlg_tab_form.Add(DLG_TAB_TYPE.DELIVERY_QUICK_ORDER, _form);
                }

                _form = getOrderSubForm(DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER);
                if (_form != null)
                {
                    m_dic_dlg_tab_form.Add(DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER, _form);
                }
            }

            // Shows the tab whose radio button initDlgTopPanel just checked.
            setOrderSubForm(getSelectedOrderType());
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                // Escape closes the dialog through the same FormClosing handler as the close box,
                // returning true so the key goes no further.
                case Keys.Escape:
                    Close();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormDlgOrder_VisibleChanged(object sender, EventArgs e)
        {
            if(Visible)
            {
                // Rereads the per-user settings so that a changed default tab or auto-map option
                // takes effect on this show.
                loadSetup();
                // A 1 ms timer defers opening the map to a later tick of the message loop, after
                // the show finishes, so the map is positioned from the dialog's final location.
                startTimerDelayShowExpendWindow(1);
            }
            else
            {
                // On hide, the map window goes first, then the active sub-form is told. Focus is
                // then handed back to the owner when it still has a handle.
                hideExpendWindow();

                if (m_selected_dlg_tab_form != null && m_selected_dlg_tab_form.IsHandleCreated)
                {
                    m_selected_dlg_tab_form.onHideParentDlgForm();
                }

                if (this.Owner != null && this.Owner.IsHandleCreated)
                {
                    this.Owner.Activate();
                }

            }
        }

        private void FormDlgOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is intercepted. Other close reasons, such as application exit, let
            // the form close normally.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (IsHandleCreated)
                    {
                        // Looks up entries by casting 0..Count-1 to DLG_TAB_TYPE, which reaches
                        // every entry while the dictionary holds the types from 0 upward.
                        for (int i = 0; i < m_dic_dlg_tab_form.Count; i++)
                        {
                            FormSubOrderBase _form = m_dic_dlg_tab_form[(DLG_TAB_TYPE)i];

                            if (_form != null)
                            {
                                _form.resetDlgData();
                            }
                        }

                        // Cancelling and hiding keeps this instance and its cached sub-forms alive
                        // for the next setDlgBasicData. Hide also raises VisibleChanged, which
                        // hides the map.
                        e.Cancel = true;
                        Hide();
                    }
                }
                catch (Exception ex)
                {
                    // Writes the exception message, or a fixed text when it is empty. If the
                    // exception came before e.Cancel was set, the form really closes.
                    Callalio.PcLibrary.KnLog.writeLog((ex.Message == null || ex.Message.Length == 0) ? "FormDlgOrder_FormClosing - error" : ex.Message);
                }
            }
        }

        private void FormDlgOrder_Move(object sender, EventArgs e)
        {
            Point _pos = this.Location;

            if (m_form_map_search != null && m_form_map_search.IsHandleCreated && m_form_map_search.Visible)
            {
                // Keeps the map glued to the right edge: a dialog at (100, 50) that is 738 wide
                // puts the map at (839, 50).
                int x_pos = _pos.X + this.Width + 1;
                int y_pos = _pos.Y;

                m_form_map_search.Location = new Point(x_pos, y_pos);
            }

            if (m_selected_dlg_tab_form != null && m_selected_dlg_tab_form.IsHandleCreated)
            {
                // Passes the dialog's new position and size to the active sub-form.
                m_selected_dlg_tab_form.onMoveParentDlgForm(_pos.X, _pos.Y, this.Width, this.Height);
            }
            

        }
        private void ctr_rdb_order_dlg_tab_type_delivery_normal_order_Click(object sender, EventArgs e)
        {
            setOrderSubForm(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
        }

        private void ctr_rdb_order_dlg_tab_type_delivery_quick_order_Click(object sender, EventArgs e)
        {
            setOrderSubForm(DLG_TAB_TYPE.DELIVERY_QUICK_ORDER);
        }

        private void ctr_rdb_order_dlg_tab_type_delivery_route_order_Click(object sender, EventArgs e)
        {
            setOrderSubForm(DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER);
        }

        /// <summary>
        /// 주문하위폼 설정
        /// </summary>
        private void setOrderSubForm(DLG_TAB_TYPE _dlg_sub_type)
        {
            // The defaults apply only to an unlisted value. In that case _form_type stays null,
            // which differs from any control's type in the check below.
            var _index = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
            Type _form_type = null;

            switch (_dlg_sub_type)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    {
                        // Each tab has its own dialog height, taken from getDlgSize.
                        this.Size = getDlgSize(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
                        _index = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
                        _form_type = typeof(FormSubOrderDelivery);
                        ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true;
                        break;
                    }
                case DLG_TAB_TYPE.DELIVERY_QUICK_ORDER:
                    {
                        this.Size = getDlgSize(DLG_TAB_TYPE.DELIVERY_QUICK_ORDER);
                        _index = DLG_TAB_TYPE.DELIVERY_QUICK_ORDER;
                        _form_type = typeof(FormSubOrderQuick);
                        ctr_rdb_order_dlg_tab_type_delivery_quick_order.Checked = true;
                        break;
                    }
                case DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER:
                    {
                        this.Size = getDlgSize(DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER);
                        _index = DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER;
                        _form_type = typeof(FormSubOrderRouteDelivery);
                        ctr_rdb_order_dlg_tab_type_delivery_route_order.Checked = true;
                        break;
                    }
            }

            if (m_form_map_search != null)
            {
                // Resizes the map to the dialog's new height.
                showExpendWindowFormMapSize();
            }

            if (m_dic_dlg_tab_form.ContainsKey(_index))
            {
                FormSubOrderBase _form = m_dic_dlg_tab_form[_index];

                if (_form != null)
                {
                    // The form is swapped only when the panel is empty or holds a different
                    // sub-form type, so clicking the tab already shown does nothing.
                    if (panelMiddle.Controls.Count == 0 || panelMiddle.Controls[0].GetType() != _form_type)
                    {
                        // A cached form whose handle is gone is rebuilt through getOrderSubForm,
                        // and the new form replaces it in the dictionary.
                        if (!_form.IsHandleCreated)
                        {
                            _form = getOrderSubForm(_index);
                            m_dic_dlg_tab_form[_index] = _form;
                        }

                        int _width = m_form_map_search != null ? m_form_map_search.Width : 0;
                        int _height = m_form_map_search != null ? m_form_map_search.Height : 0;
                        // Gives the sub-form the dialog's position and size and the map's size.
                        // The map's size is 0 when the map does not exist.
                        _form.setSizeParentDlgForm(this.Location.X, this.Location.Y, this.Width, this.Height, _width, _height);

                        _form.Show();
                        // Controls.Clear removes the previous sub-form without disposing it, so it
                        // stays in the dictionary for reuse.
                        panelMiddle.Controls.Clear();
                        panelMiddle.Controls.Add(_form);

                        // From here on, map results and callbacks are sent to this form.
                        m_selected_dlg_tab_form = _form;
                    }
                }
            }


        }

        /// <summary>
        /// Returns null for an unlisted tab type. Each type gets its own callback: delivery and
        /// quick share one handler, and route has its own.
        /// </summary>
        private FormSubOrderBase getOrderSubForm(DLG_TAB_TYPE _tab_index)
        {
            FormSubOrderBase _form = null;
            int _width = m_form_map_search != null ? m_form_map_search.Width : 0;
            int _height = m_form_map_search != null ? m_form_map_search.Height : 0;

            switch (_tab_index)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:    { _form = new FormSubOrderDelivery(this, onCallbackOrderSubFormDelivery, _width, _height); break; }
                case DLG_TAB_TYPE.DELIVERY_QUICK_ORDER:     { _form = new FormSubOrderQuick(this, onCallbackOrderSubFormQuick, _width, _height); break; }
                case DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER:     { _form = new FormSubOrderRouteDelivery(this, onCallbackOrderSubFormRouteDelivery, _width, _height); break; }
            }

            if (_form != null)
            {
                // A Form must stop being top-level before it can be added to another control's
                // Controls collection. It is then borderless and fills panelMiddle.
                _form.TopLevel = false;
                _form.FormBorderStyle = FormBorderStyle.None;
                _form.Dock = DockStyle.Fill;
                _form.Show();

                
                // The form loads from m_obj_order, which is blank for a new call or filled from
                // the database when editing; a caller is loaded by setDlgObjectData once the form
                // is in panelMiddle.
                _form.loadDlgObjectWithOrderID(m_obj_order);

                // Runs after loading the order, the same load-then-set order that setDlgObjectData
                // uses.
                _form.setDlgControlData();
            }
            

            return _form;
        }

        private FormSubOrderBase getSelectedOrderSubForm()
        {
            return m_selected_dlg_tab_form;
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            showExpendWindowFormMap();
        }

        private void sendCallback(DLG_ORDER_CALLBACK_TYPE _type, long _data, object _obj)
        {
            // When no callback was given to the constructor, events are silently dropped.
            m_dlg_callback?.Invoke(_type, _data, _obj);
        }

        /// <summary>
        /// The map window reports a picked address here. The object must be an
        /// ObjWebGeoMapSearchResult or the cast throws; null is ignored, and the result goes to the
        /// active sub-form with the map's position type.
        /// </summary>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            //열린 다이얼로그에 신규주소 적용
            ObjWebGeoMapSearchResult _obj = null;

            if( _address_obj != null )
            {
                _obj = (ObjWebGeoMapSearchResult)_address_obj;
                FormSubOrderBase _sel_form = getSelectedOrderSubForm();

                if( _sel_form != null )
                {
                    _sel_form.setControlAddressData(_pos_type, _obj);
                }
            }
        }

        /// <summary>
        /// Quick orders use exactly the delivery handling.
        /// </summary>
        private void onCallbackOrderSubFormQuick(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE _type, WorkType _workType, object _obj)
        {
            onCallbackOrderSubFormDelivery(_type, _workType, _obj);
        }

        /// <summary>
        /// Handles five callback types and ignores any others.
        /// </summary>
        private void onCallbackOrderSubFormDelivery(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE _type, WorkType _workType, object _obj)
        {
            FormSubOrderBase _form = getSelectedOrderSubForm();

            if (_form == null)
            {
                return;
            }

            switch (_type)
            {
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.ORDER_SAVE:
                    {
                        // The payload must be a boxed long or the cast throws.
                        long _result = (long)_obj;
                        // A result of zero or less means nothing was saved, so the dialog stays
                        // open.
                        if (0 < _result)
                        {
                            //부모창에 수정된 콜 데이터를 넘겨줌
                            sendCallback(DLG_ORDER_CALLBACK_TYPE.CHANGE_OBJ, _result, null);

                            // This path hides without calling resetDlgData. The next
                            // setDlgBasicData reloads the sub-form's data.
                            Hide();
                        }

                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS:
                    {
                        // Casting null gives null, so a missing payload skips the move.
                        MAP_POS _info = (MAP_POS)_obj;

                        if (_info != null)
                        {
                            showMapPos(_info.pos_type, _info.x_pos, _info.y_pos);
                        }
                        break;
                    }

                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SEARCH_MAP:
                    {
                        if (_obj != null)
                        {
                            MAP_SEARCH _info = (MAP_SEARCH)_obj;
                            searchMap(_info.pos_type, _workType, _info.search_text);
                        }
                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE:
                    {
                        // A null payload becomes (0, 0, 0) before it is passed to the map window.
                        MAP_SEARCH_BASE_CHANGE _info = null;
                        if (_obj != null)
                        {
                            _info = (MAP_SEARCH_BASE_CHANGE)_obj;
                        }
                        else
                            _info = new MAP_SEARCH_BASE_CHANGE(0, 0, 0);

                        if (m_form_map_search != null)
                            m_form_map_search.setCompany(_info.obj_id, _info.x, _info.y);

                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE:
                    {
                        // Same null handling as the company case, applied to the shop.
                        MAP_SEARCH_BASE_CHANGE _info = null;
                        if (_obj != null)
                        {
                            _info = (MAP_SEARCH_BASE_CHANGE)_obj;
                        }
                        else
                            _info = new MAP_SEARCH_BASE_CHANGE(0, 0, 0);

                        if (m_form_map_search != null)
                            m_form_map_search.setShop(_info.obj_id, _info.x, _info.y);
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles the same five cases as onCallbackOrderSubFormDelivery, with the same logic. A
        /// change to one should be made in both.
        /// </summary>
        private void onCallbackOrderSubFormRouteDelivery(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE _type, WorkType _workType, object _obj)
        {
            FormSubOrderBase _form = getSelectedOrderSubForm();

            if (_form == null)
            {
                return;
            }

            switch (_type)
            {
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.ORDER_SAVE:
                    {
                        long _result = (long)_obj;
                        if (0 < _result)
                        {
                            //부모창에 수정된 콜 데이터를 넘겨줌
                            sendCallback(DLG_ORDER_CALLBACK_TYPE.CHANGE_OBJ, _result, null);

                            Hide();
                        }

                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS:
                    {
                        MAP_POS _info = (MAP_POS)_obj;

                        if (_info != null)
                        {
                            showMapPos(_info.pos_type, _info.x_pos, _info.y_pos);
                        }
                        break;
                    }

                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SEARCH_MAP:
                    {
                        if (_obj != null)
                        {
                            MAP_SEARCH _info = (MAP_SEARCH)_obj;
                            searchMap(_info.pos_type, _workType, _info.search_text);
                        }
                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE:
                    {
                        MAP_SEARCH_BASE_CHANGE _info = null;
                        if (_obj != null)
                        {
                            _info = (MAP_SEARCH_BASE_CHANGE)_obj;
                        }
                        else
                            _info = new MAP_SEARCH_BASE_CHANGE(0, 0, 0);

                        if (m_form_map_search != null)
                            m_form_map_search.setCompany(_info.obj_id, _info.x, _info.y);

                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE:
                    {
                        MAP_SEARCH_BASE_CHANGE _info = null;
                        if (_obj != null)
                        {
                            _info = (MAP_SEARCH_BASE_CHANGE)_obj;
                        }
                        else
                            _info = new MAP_SEARCH_BASE_CHANGE(0, 0, 0);

                        if (m_form_map_search != null)
                            m_form_map_search.setShop(_info.obj_id, _info.x, _info.y);
                        break;
                    }
            }
        }

        private void searchMap(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, WorkType _workType, string _search_text)
        {
            // Opens the map first, creating it if needed, so m_form_map_search is not null for the
            // two calls below.
            showExpendWindowFormMap();

            m_form_map_search.setResultTypeChange(_pos_type);
            m_form_map_search.searchMap(_search_text, _workType);
        }


        /// <summary>
        /// A zero in either coordinate counts as missing. For example, (0, 37.5) shows the warning
        /// and leaves the map where it is.
        /// </summary>
        private void showMapPos(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
        {
            showExpendWindowFormMap();

            if (0 != _x && 0 != _y)
            {
                m_form_map_search.setResultTypeChange(_pos_type);
                m_form_map_search.setMapCenter(_x, _y, true, "");
            }
            else
            {
                KnDevexpressFunc.showMessage("좌표 정보가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        ///     설정정보 로드
        /// </summary>
        private void loadSetup()
        {
            var _modelDevice = new ModelDevice();

            if (_modelDevice != null)
            {
                // The setting is stored per login id. Enum.Parse is case-sensitive and throws when
                // the stored text is not a DLG_TAB_TYPE member name.
                var _default_order_dlg_tab_type = _modelDevice.readConfigString("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "default_order_dlg_tab_type", "DELIVERY_NORMAL_ORDER");
                m_default_dlg_tab_type = (DLG_TAB_TYPE)Enum.Parse(typeof(DLG_TAB_TYPE), _default_order_dlg_tab_type);

                // Only the value 1 turns auto-map on; any other stored number turns it off.
                m_auto_map = 1 == _modelDevice.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "order_auto_map", 1);
            }
        }

        /// <summary>
        /// Each tab's client size is padded by the skin's outline. For example, with an outline of
        /// (16, 39) the quick tab becomes 738 by 705.
        /// </summary>
        private Size getDlgSize(DLG_TAB_TYPE _index)
        {
            Size _size = Size.Empty;
            switch (_index)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER: { _size = new System.Drawing.Size(722, 575); break; }   //주문
                case DLG_TAB_TYPE.DELIVERY_QUICK_ORDER: { _size = new System.Drawing.Size(722, 666); break; }    //퀵
                case DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER: { _size = new System.Drawing.Size(722, 631); break; }           //경유
                default: { _size = new System.Drawing.Size(722, 554); break; }
            }

            Size _add_size = KnDevexpressFunc.getFormOutlineWeight(AppCore.Instance.getAppSkinName());
            _size.Width += _add_size.Width;
            _size.Height += _add_size.Height;


            return _size;
        }

        /// <summary>
        /// The default includes the map window's width, giving the total screen width the pair
        /// occupies.
        /// </summary>
        public int getDlgWidth(bool _add_child = true)
        {
            if (_add_child == true)
            {
                //지도창 포함 전체 가로폭값
                return this.Width + m_form_map_search.Width;
            }
            else
            {
                //지도창 제외 화면 가로폭값
                return this.Width;
            }
        }


        /// <summary>
        /// Checks the radio button for the given type; unlisted values change nothing.
        /// </summary>
        private void setSelectedOrderType(DLG_TAB_TYPE _sub_tab_type)
        {
            switch (_sub_tab_type)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER: { ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true; break; }
                case DLG_TAB_TYPE.DELIVERY_QUICK_ORDER: { ctr_rdb_order_dlg_tab_type_delivery_quick_order.Checked = true; break; }
                case DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER: { ctr_rdb_order_dlg_tab_type_delivery_route_order.Checked = true; break; }
            }
        }

        /// <summary>
        /// Checked in the order normal, quick, route, and defaults to DELIVERY_NORMAL_ORDER when
        /// none is checked.
        /// </summary>
        private DLG_TAB_TYPE getSelectedOrderType()
        {
            if (ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked)
                return DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
            else if (ctr_rdb_order_dlg_tab_type_delivery_quick_order.Checked)
                return DLG_TAB_TYPE.DELIVERY_QUICK_ORDER;
            else if (ctr_rdb_order_dlg_tab_type_delivery_route_order.Checked)
                return DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER;
            else
                return DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the tick handler may touch the form and
        /// the map window directly.
        /// </summary>
        private void startTimerDelayShowExpendWindow(int _ms)
        {
            if (m_timerDelayShowExpendWindow == null)
            {
                m_timerDelayShowExpendWindow = new Timer();
                // Subscribed only on a fresh Timer, so a second start before the tick (the form
                // hidden and shown again) restarts the same timer without a second handler.
                m_timerDelayShowExpendWindow.Tick += timerDelayShowExpendWindow_Tick;
            }

            m_timerDelayShowExpendWindow.Interval = _ms;
            m_timerDelayShowExpendWindow.Start();
        }

        /// <summary>
        /// Dropping the reference makes the next start build a new timer.
        /// </summary>
        private void stopTimerDelayShowExpendWindow()
        {
            m_timerDelayShowExpendWindow.Stop();
            m_timerDelayShowExpendWindow = null;
        }

        /// <summary>
        /// Stops the timer on its first tick, so the map opens once per show.
        /// </summary>
        private void timerDelayShowExpendWindow_Tick(object sender, EventArgs e)
        {
            stopTimerDelayShowExpendWindow();
            showExpendWindow();
        }

        /// <summary>
        ///     확장 영역 숨김
        /// </summary>
        private void hideExpendWindow()
        {
            // The map window is the only expandable area here.
            hideExpendWindowFormMap();
        }

        /// <summary>
        ///     지도창 숨김
        /// </summary>
        private void hideExpendWindowFormMap()
        {
            if (m_form_map_search != null && m_form_map_search.IsHandleCreated && m_form_map_search.Visible)
            {
                m_form_map_search.Hide();
            }
        }

        /// <summary>
        ///     확장 영역 보임
        /// </summary>
        private void showExpendWindow()
        {
            if (m_auto_map)    // app.setting 옵션 설정 값에 따라 자동화
            {
                showExpendWindowFormMap();
            }
        }

        /// <summary>
        ///     주소창을 띄우는 처리
        /// </summary>
        private void showExpendWindowFormMap()
        {
            // Re-creates the map window when it is missing and sizes it to this dialog.
            if (m_form_map_search == null)
            {
                m_form_map_search = new FormDlgMapSearch(this, true, onCallbackSelectAddress, FormDlgMapSearch.RESULT_POS_TYPE.ARV);

                showExpendWindowFormMapSize();
            }

            // Positions and centres the map only when it is hidden. An already visible map keeps
            // its place and view.
            if (m_form_map_search.Visible == false)
            {

                int x_pos = this.Location.X + this.Width + 1;
                int y_pos = this.Location.Y;

                m_form_map_search.Location = new Point(x_pos, y_pos);
                m_form_map_search.Show();

                // Centres the map on the order's arrival point when it is set, otherwise on the
                // login company's location; if neither is set, the map keeps its current view.
                if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
                {
                    m_form_map_search.setMapCenter(m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y, true, m_obj_order.arv_locate_address);
                }
                else if (0 != AppCore.Instance.getLoginCompanyObj().locate_crypt_x && 0 != AppCore.Instance.getLoginCompanyObj().locate_crypt_y)
                {
                    m_form_map_search.setMapCenter(AppCore.Instance.getLoginCompanyObj().locate_crypt_x, AppCore.Instance.getLoginCompanyObj().locate_crypt_y, true, "");
                }
            }
        }

        private void showExpendWindowFormMapSize()
        {
            // The width is fixed at 400. The height tracks the dialog, so this runs again after
            // each tab change resizes the dialog.
            m_form_map_search.Width = 400;
            m_form_map_search.Height = this.Size.Height;
        }

        /// <summary>
        /// Edit entry point: a positive order id opens the stored order in edit mode.
        /// </summary>
        public void setDlgBasicData(string _title, long _order_id)
        {
            m_dlg_title = _title;

            m_load_order_id = _order_id;
            m_load_company_id = 0;
            m_load_caller_line = "";
            m_load_cid = "";

            setDlgObjectData();
        }

        /// <summary>
        /// New-call entry point for a known company, caller line and caller id.
        /// </summary>
        public void setDlgBasicData(string _title, int _company_id, string _caller_line, string _cid)
        {
            m_dlg_title = _title;

            m_load_order_id = 0;
            m_load_company_id = _company_id;
            m_load_caller_line = _caller_line;
            m_load_cid = _cid;

            setDlgObjectData();
        }

        /// <summary>
        /// Same as the company overload with the company id fixed at 0.
        /// </summary>
        public void setDlgBasicData(string _title, string _caller_line, string _cid)
        {
            m_dlg_title = _title;

            m_load_order_id = 0;
            m_load_company_id = 0;
            m_load_caller_line = _caller_line;
            m_load_cid = _cid;

            setDlgObjectData();
        }

        private void setDlgObjectData()
        {
            // Reloads the settings so a new call opens on the currently configured default tab.
            loadSetup();
            // Clears the previous order so a new call carries no data over from the last one.
            m_obj_order.initObj();

            if (0 < m_load_order_id)
            {
                this.Text = "콜 수정";
                m_obj_order.loadDetailFromDB(m_load_order_id);
                // In edit mode the tab is derived from the stored order, so the radio buttons are
                // locked.
                ctr_rdb_order_dlg_tab_type_delivery_normal_order.Enabled = false;
                ctr_rdb_order_dlg_tab_type_delivery_quick_order.Enabled = false;
                ctr_rdb_order_dlg_tab_type_delivery_route_order.Enabled = false;
            }
            else
            {
                this.Text = "신규 콜 접수";
                ctr_rdb_order_dlg_tab_type_delivery_normal_order.Enabled = true;
                ctr_rdb_order_dlg_tab_type_delivery_quick_order.Enabled = true;
                ctr_rdb_order_dlg_tab_type_delivery_route_order.Enabled = true;
            }


            //기본폼 선택처리
            var _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;

            // New calls, and any load with a caller id, use the configured default tab. For an
            // edit: QUICK opens the quick tab; ERRAND or RIDE opens the route tab when
            // locate_route_count is above 0, otherwise the normal tab; any other type keeps the
            // normal tab.
            if( string.IsNullOrEmpty(m_load_cid) == false || 0 == m_load_order_id)
            {
                //신규 콜 등록은 기본값
                _sel_dlg_tab_type = m_default_dlg_tab_type;
            }
            else
            {
                switch ((ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd)
                {
                    case ObjOrder.ORDER_TYPE.ERRAND:
                    case ObjOrder.ORDER_TYPE.RIDE:
                        {
                            if(0 < m_obj_order.locate_route_count)
                            {
                                _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_ROUTE_ORDER;
                            }
                            else
                            {
                                _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
                            }
                            
                            break;
                        }
                    case ObjOrder.ORDER_TYPE.QUICK:
                        {
                            _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_QUICK_ORDER; 
                            break;
                        }
                }
            }

            setSelectedOrderType(_sel_dlg_tab_type);
            // Swaps in the sub-form for the chosen tab and resizes the dialog to fit it.
            setOrderSubForm(_sel_dlg_tab_type);


            FormSubOrderBase _form = getSelectedOrderSubForm();

            if (_form == null)
            {
                return;
            }


            // Without a caller id, the sub-form reloads from m_obj_order, which is the cleared or
            // database-loaded order above. With one, it loads by company, line and caller id.
            if (string.IsNullOrEmpty(m_load_cid))
            {
                _form.loadDlgObjectWithOrderID(m_obj_order);
            }
            else
            {
                _form.loadDlgObjectWithCID(m_load_company_id, m_load_caller_line, m_load_cid);
            }

            // Runs after either load, in the same order getOrderSubForm uses.
            _form.setDlgControlData();

        }

        /// <summary>
        /// The map button's Click handler as wired by the designer; it opens the map beside the
        /// dialog.
        /// </summary>
        private void ctr_btn_map_Click_1(object sender, EventArgs e)
        {
            showExpendWindowFormMap();
        }
    }
}
