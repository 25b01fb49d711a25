/*
 * Creates or edits one shop customer record in a dialog. When given a key, the constructor loads
 * that customer with its company and shop; otherwise it loads the login user's company. It then
 * fills the controls. The user picks a company and shop through popup selectors, and an address
 * through a map search window whose callback writes the location fields straight into the customer
 * object. Saving copies the control values into that same object, checks permission and required
 * fields, writes to the database, and reports the customer id through the caller's delegate before
 * closing with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Protocol;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using static TelsaVan.CompanyUserPc.FormMain;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgShopCustomer : FormDlgBase
	{
        /// <summary>
        /// Callback the caller supplies; after a successful save it receives the saved customer id.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _object_id);
        public OnChangeObjectDelegate m_onChangeObjectDelegate = null;
        private ObjCompany m_obj_selected_company = new ObjCompany();
        private ObjShop m_obj_selected_shop = new ObjShop();
        /// <summary>
        /// Working copy of the customer. The map callback writes its location fields,
        /// setDlgObjectData writes the rest, and saveToDB persists it.
        /// </summary>
        private ObjShopCustomer m_obj_shopcustomer = new ObjShopCustomer();
        /// <summary>
        /// Zero means a new customer. A positive value is the key of an existing customer to edit,
        /// and it switches titles, permissions and locked controls throughout the dialog.
        /// </summary>
        private int m_load_object_key = 0;
        /// <summary>
        /// Companion map window, created lazily and reused; see initMapSearch.
        /// </summary>
        private FormDlgMapSearch m_form_map_search = null;

		public FormDlgShopCustomer( Form _parent, OnChangeObjectDelegate _callback, int _obj_key=0 )
		{
			InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.SHOP_ADD, false);
            this.m_onChangeObjectDelegate = _callback;
            KnUtil.setDlgLocationParentCenter(_parent, this);
            m_load_object_key = _obj_key;

            // Edit mode loads related records only when their ids are positive, so a customer with
            // no shop leaves m_obj_selected_shop at its initial, empty state.
            if( 0 < this.m_load_object_key )
            {
                this.m_obj_shopcustomer.loadFromDB(this.m_load_object_key);
                if (0 < this.m_obj_shopcustomer.company_id)
                {
                    m_obj_selected_company.loadFromDB(this.m_obj_shopcustomer.company_id);
                }
                if (0 < this.m_obj_shopcustomer.shop_id)
                {
                    m_obj_selected_shop.loadFromDB(this.m_obj_shopcustomer.shop_id);
                }
            }
            else
            {
                // A new customer starts under the login user's company, so shop searches are
                // limited to that company until another is chosen.
                m_obj_selected_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            }

            // initDlgControl must run before setDialogData, because setDialogData selects a state
            // item by key and that item only exists after initDlgControl adds it.
            initDlgControl();
            setDialogData();
		} // end of constructor

        private void initDlgControl()
        {
            initMapSearch();
            // The combo key is the numeric state code as a string. setDlgObjectData parses it back
            // with parseInt32, and setDialogData selects by state_cd.ToString(), so all three must
            // use the same format.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShopCustomer.STATE_CD.POSSIBLE).ToString(), ObjShopCustomer.getStateString((int)ObjShopCustomer.STATE_CD.POSSIBLE));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShopCustomer.STATE_CD.IMPOSSIBLE).ToString(), ObjShopCustomer.getStateString((int)ObjShopCustomer.STATE_CD.IMPOSSIBLE));
            // POSSIBLE is the default for a new customer. In edit mode setDialogData replaces it
            // with the stored state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjShopCustomer.STATE_CD.POSSIBLE).ToString(), true);
            ctr_check_running_shop_company_only.Checked = true;
            ctr_radio_shop_name.Checked = true;
            ctr_check_running_shop_only.Checked = true;
            initControlAuthority();
        }

        /// <summary>
        /// A new map window is built when none exists or the current one has no window handle,
        /// which is the case once it has been closed. Its height follows this dialog's height.
        /// </summary>
        private void initMapSearch()
        {
            if (this.m_form_map_search == null || !this.m_form_map_search.IsHandleCreated)
            {
                this.m_form_map_search = 
                    new FormDlgMapSearch(this, true, new FormDlgMapSearch.PosSelectCallback(this.onCallbackSelectAddress), FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);
                this.m_form_map_search.Height = this.Size.Height;
            }
        }

        /// <summary>
        /// Results with a null address object are ignored, so the customer's location stays
        /// unchanged.
        /// </summary>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            ObjWebGeoMapSearchResult search_data = null;

            if (_address_obj != null)
            {
                search_data = (ObjWebGeoMapSearchResult)_address_obj;
                setControlAddressData(_pos_type, search_data);
            }
        }

        private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ObjWebGeoMapSearchResult _data)
        {
            switch (_pos_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS:
                    // A blank result name falls back to the search text. For example, name "" with
                    // searchText "Main St 5" stores "Main St 5" as locate_name.
                    this.m_obj_shopcustomer.locate_name = ("" != _data.name ? _data.name : _data.searchText);
                    this.m_obj_shopcustomer.locate_address = _data.address;
                    this.m_obj_shopcustomer.locate_alternative_address = _data.roadAddress;
                    this.m_obj_shopcustomer.locate_crypt_x = _data.x;
                    this.m_obj_shopcustomer.locate_crypt_y = _data.y;
                    // Only the address text is shown. The name, road address and coordinates are
                    // held on the object alone, and the address box is read-only, so this callback
                    // is the only way these fields change.
                    this.ctr_tbx_locate_address.Text = this.m_obj_shopcustomer.locate_address;
                    // The map button icon switches between its own colors (skinning off) and skin
                    // tinting, depending on whether both coordinates are non-zero. It gives a
                    // visual cue that a usable location exists, and isVailDataToSave applies the
                    // same test.
                    if (0 != this.m_obj_shopcustomer.locate_crypt_x && 0 != this.m_obj_shopcustomer.locate_crypt_y)
                    {
                        this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
                    }
                    else
                    {
                        this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
                    }
                    break;
            }
        }

        /// <summary>
        /// Called from initDlgControl, after the constructor has centered the dialog on its parent,
        /// so in edit mode the move to the mouse position wins.
        /// </summary>
        private void initControlAuthority()
        {
            if ( 0 < this.m_load_object_key ) 
            {
                KnUtil.setDlgLocationMousePosition(Control.MousePosition, this);
                this.Text = "가맹점 정보 수정";
                // Without edit or add permission the save button is both disabled and hidden.
                // objectSave repeats the check, so the rule also holds if the button is
                // re-enabled.
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_EDIT))
                {
                    this.ctr_btn_save.Enabled = false;
                    this.ctr_btn_save.Visible = false;
                }
                // In edit mode the company and shop cannot change. The search filters are
                // disabled, the two selector text boxes become read-only, and every ellipsis
                // button is disabled, so neither the ButtonClick nor the KeyDown search path can
                // be triggered from the UI.
                this.ctr_check_running_shop_company_only.Enabled = false;
                this.ctr_radio_shop_name.Enabled = false;
                this.ctr_radio_shop_tel_num.Enabled = false;
                this.ctr_check_running_shop_only.Enabled = false;

                this.ctr_tbx_shop_company_select.ReadOnly = true;
                for (int idx = 0; idx < ctr_tbx_shop_company_select.Properties.Buttons.Count(); idx++)
                {
                    ctr_tbx_shop_company_select.Properties.Buttons[idx].Enabled = false;
                }

                this.ctr_tbx_shop_select.ReadOnly = true;
                for (int idx = 0; idx < ctr_tbx_shop_select.Properties.Buttons.Count(); idx++)
                {
                    ctr_tbx_shop_select.Properties.Buttons[idx].Enabled = false;
                }
            } 
            else
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_ADD))
                {
                    this.ctr_btn_save.Enabled = false;
                    this.ctr_btn_save.Visible = false;
                }
            }
        }

        /// <summary>
        /// Company and shop names are shown only for positive ids. Customer fields are copied only
        /// in edit mode, so a new customer keeps the defaults set in initDlgControl.
        /// </summary>
        public void setDialogData()
        {
            if (0 < this.m_obj_selected_company.company_id)
            {
                this.ctr_tbx_shop_company_select.Text = this.m_obj_selected_company.company_name;
            }

            if (0 < this.m_obj_selected_shop.shop_id)
            {
                this.ctr_tbx_shop_select.Text = this.m_obj_selected_shop.shop_name;
            }

            if ( 0 < this.m_load_object_key )
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_shopcustomer.state_cd.ToString(), true);
                // Phone and fax are shown through formatTelNumber and stored through
                // parseNormalString in setDlgObjectData, so the displayed form and the stored form
                // may differ.
                ctr_tbx_tel_num.Text = KnUtil.formatTelNumber( m_obj_shopcustomer.tel_num);
                ctr_tbx_customer_name.Text = m_obj_shopcustomer.customer_name;
                ctr_tbx_customer_num.Text = m_obj_shopcustomer.customer_num;
                ctr_tbx_fax_num.Text = KnUtil.formatTelNumber(m_obj_shopcustomer.fax_num);
                ctr_tbx_email.Text = m_obj_shopcustomer.email;
                ctr_tbx_locate_address.Text = m_obj_shopcustomer.locate_address;
                if (0 != this.m_obj_shopcustomer.locate_crypt_x && 0 != this.m_obj_shopcustomer.locate_crypt_y)
                {
                    this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
                }
                else
                {
                    this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
                }
                ctr_tbx_locate_memo.Text = m_obj_shopcustomer.locate_memo;
                ctr_tbx_memo.Text = m_obj_shopcustomer.memo;
            }
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            mapSearchShow(true);

            // The map is centered on the stored coordinates only when both are non-zero. A
            // customer without a location opens the map at its own default view.
            if (this.m_obj_shopcustomer != null && 0 != this.m_obj_shopcustomer.locate_crypt_x && 0 != this.m_obj_shopcustomer.locate_crypt_y)
            {
                this.m_form_map_search.setMapCenter(this.m_obj_shopcustomer.locate_crypt_x, this.m_obj_shopcustomer.locate_crypt_y, true, this.m_obj_shopcustomer.locate_address);
            }
        }

        public void mapSearchShow(bool _is_show=true)
        {
            initMapSearch();
            if (_is_show)
            {
                // Places the map window just right of this dialog, top edges aligned. For example,
                // a dialog at X=100 with Width=610 puts the map at X=711.
                int loc_x = this.Location.X + this.Width + 1;
                int loc_y = this.Location.Y;

                this.m_form_map_search.Location = new Point(loc_x, loc_y);
                this.m_form_map_search.Show();
            }
            else
            {
                this.m_form_map_search.Hide();
            }
        }

        /// <summary>
        /// Copies control values into m_obj_shopcustomer. The location fields are not touched here,
        /// because only onCallbackSelectAddress sets them. The shop id comes from the selected shop
        /// object, not from the shop text box, so typed text without a completed search is not
        /// saved.
        /// </summary>
        private void setDlgObjectData()
        {
            this.m_obj_shopcustomer.shop_id = this.m_obj_selected_shop.shop_id;
            this.m_obj_shopcustomer.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));
            this.m_obj_shopcustomer.tel_num = KnUtil.parseNormalString(this.ctr_tbx_tel_num.Text.ToString());
            this.m_obj_shopcustomer.customer_name = this.ctr_tbx_customer_name.Text.Trim();
            this.m_obj_shopcustomer.customer_num = this.ctr_tbx_customer_num.Text.Trim();
            this.m_obj_shopcustomer.fax_num = KnUtil.parseNormalString(this.ctr_tbx_fax_num.Text.ToString());
            this.m_obj_shopcustomer.email = this.ctr_tbx_email.Text.Trim();
            this.m_obj_shopcustomer.locate_memo = this.ctr_tbx_locate_memo.Text.Trim();
            this.m_obj_shopcustomer.memo = this.ctr_tbx_memo.Text.Trim();
        }

        private void objectSave()
        {
            // The permission needed depends on the customer id: zero requires ADD and positive
            // requires EDIT. A negative id passes neither check and continues to save.
            if( 0 == this.m_obj_shopcustomer.customer_id )
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_ADD))
                {
                    return;
                }
            }
            if( 0 < this.m_obj_shopcustomer.customer_id )
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_EDIT))
                {
                    return;
                }
            }

            // Validation reads the object's fields, not the controls, so the object must be filled
            // first.
            setDlgObjectData();
            if( false == isVailDataToSave() )
            {
                return;
            }

            ObjProcedureResult CallResult = this.m_obj_shopcustomer.saveToDB();
            // A positive ResultCode counts as success. ResultValue is then taken as the customer
            // id, which is how a newly inserted customer gets its id before the callback receives
            // it.
            if (0 < CallResult.ResultCode)
            {
                this.m_obj_shopcustomer.customer_id = (int)CallResult.ResultValue;
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (null != this.m_onChangeObjectDelegate)
                {
                    this.m_onChangeObjectDelegate(this.m_obj_shopcustomer.customer_id);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // A failure shows the server message when there is one, and a generic text
                // otherwise. The dialog stays open so the user can correct the input.
                if ("" != CallResult.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(CallResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Checks, in order, that a shop is selected, a phone number is present, and both
        /// coordinates plus an address exist. Only the first failing check is reported.
        /// </summary>
        private bool isVailDataToSave()
        {
            if( 0 >= this.m_obj_shopcustomer.shop_id)
            {
                KnDevexpressFunc.showMessage("저장 할 고객의 소속 가맹점이 선택되지 않았습니다.", MessageBoxIcon.Error);
                return false;
            }

            if ("" == this.m_obj_shopcustomer.tel_num)
            {
                KnDevexpressFunc.showMessage("저장 할 고객의 전화번호가 입력되지 않았습니다.", MessageBoxIcon.Error);
                return false;
            }

            if (0 == this.m_obj_shopcustomer.locate_crypt_x || 0 == this.m_obj_shopcustomer.locate_crypt_y || "" == this.m_obj_shopcustomer.locate_address)
            {
                KnDevexpressFunc.showMessage("고객의 주소가 올바르지 않습니다.\n[주소찾기]를 통해 올바른 주소를 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            this.objectSave();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void searchCompany()
        {
            string filter_search_text = "";
            // This first screen point is replaced below by the position of the company text box,
            // so the popup opens at that control.
            Point point = this.PointToScreen(this.Location);
            // Stays -1 when the running-only box is unchecked. When checked it becomes the RUNNING
            // company state and is passed to the popup as its state filter.
            int arv_primary_shop_state = -1;
                        
            filter_search_text = this.ctr_tbx_shop_company_select.Text.Trim();
            if (this.ctr_check_running_shop_company_only.Checked)
            {
                arv_primary_shop_state = (int)ObjCompany.COMPANY_STATE_CD.RUNNING;
            }
            
            point = this.PointToScreen(this.ctr_tbx_shop_company_select.Location);

            FormPopupCompanySelect dlg_result = new FormPopupCompanySelect(this, arv_primary_shop_state, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            dlg_result.StartPosition = FormStartPosition.Manual;
            dlg_result.Location = point;
            dlg_result.setFilterInfo(filter_search_text);

            // The selected company is reloaded from the database by id, not copied from the popup
            // object, and the text box changes only when that load gives a positive id.
            if ((DialogResult.OK == dlg_result.ShowDialog()) && null != dlg_result.SelectedCompany)
            {
                if (0 < dlg_result.SelectedCompany.company_id)
                {
                    m_obj_selected_company.loadFromDB(dlg_result.SelectedCompany.company_id);
                    if (0 < m_obj_selected_company.company_id)
                    {
                        this.ctr_tbx_shop_company_select.Text = m_obj_selected_company.company_name;
                    }
                }
            }
        }

        private void ctr_tbx_shop_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_shop_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if( Keys.Return == e.KeyCode )
            {
                this.searchCompany();
            }
        }

        /// <summary>
        /// Looks up shops within the currently selected company, filtered by the name or phone
        /// radio choice, the typed text and the running-only option. Zero matches reset the
        /// selected shop. Exactly one match is taken directly unless _always_show_dlg is set. More
        /// than one match opens the popup, whose choice arrives through
        /// onPopupCallbackShopSelected.
        /// </summary>
        private void searchShop( bool _always_show_dlg=false )
        {
            int search_type = 0;
            if (this.ctr_radio_shop_name.Checked)
            {
                search_type = (int)FormPopupShopSelect.SearchType.Name;
            }
            else
            {
                search_type = (int)FormPopupShopSelect.SearchType.TelNumber;
            }
            string filter_search_text = "";
            filter_search_text = this.ctr_tbx_shop_select.Text.Trim();
            // Stays -1 when the running-only box is unchecked.
            int running_state = -1;
            if (this.ctr_check_running_shop_only.Checked)
            {
                running_state = (int)ObjShop.RUNNING_STATE.RUNNING;
            }

            FormPopupShopSelect form_popup_order_price_shop_select = 
                new FormPopupShopSelect(this, new FormPopupShopSelect.MyCallbackFunc(this.onPopupCallbackShopSelected), false, false);
            Point point = this.PointToScreen(this.ctr_tbx_shop_select.Location);
            form_popup_order_price_shop_select.StartPosition = FormStartPosition.Manual;
            form_popup_order_price_shop_select.Location = point;
            if (null != form_popup_order_price_shop_select)
            {
                form_popup_order_price_shop_select.loadObjList(this.m_obj_selected_company.company_id, search_type, filter_search_text, running_state);
                DataTable load_table = form_popup_order_price_shop_select.getLoadDataTable();

                if (null != load_table && null != load_table.Rows)
                {
                    // Both calling handlers pass true, so a single match still opens the popup and
                    // lets the user confirm it.
                    if (1 < load_table.Rows.Count)
                    {
                        form_popup_order_price_shop_select.ShowDialog();
                    }
                    else if (1 == load_table.Rows.Count)
                    {
                        if (_always_show_dlg)
                            form_popup_order_price_shop_select.ShowDialog();
                        else
                            this.setOrderShopObject(load_table.Rows[0]);
                    }
                    else
                    {
                        // Clears the selected shop, but the text box keeps the typed text, so
                        // isVailDataToSave later reports that no shop was selected.
                        this.setOrderShopObject(null);
                    }
                }
            }
        }

        private void onPopupCallbackShopSelected(object _obj)
        {
            this.setOrderShopObject((DataRow)_obj);
        }

        /// <summary>
        /// A null row resets the shop object through initObj, and a row fills it through setObj.
        /// The text box is updated only when the result has a positive shop id.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                this.m_obj_selected_shop.setObj(_sel_row);
            }
            else
            {
                this.m_obj_selected_shop.initObj();
            }

            if( 0 < this.m_obj_selected_shop.shop_id)
            {
                this.ctr_tbx_shop_select.Text = this.m_obj_selected_shop.shop_name;
            }
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                searchShop(true);
            }
        }

        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.searchShop(true);
            }
        }

        
    } // end of class
} // end of namespace
