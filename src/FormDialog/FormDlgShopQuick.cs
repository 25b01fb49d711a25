/*
 * Provides a dialog for quickly registering a shop: the constructor stores the passed phone number
 * in the shop object, fills the controls, and hides Save when the login user lacks the needed
 * authority. The owning company is picked through a popup or cleared, and the address is picked
 * through a map-search form docked to the right, which calls back to set the location fields and
 * coordinates. On save, control values are copied into m_obj_shop and validated. The shop is then
 * saved, followed by its phone number as a separate record under the returned id. Finally the
 * callback gets the new id and the dialog closes. Within this class, coordinates reach m_obj_shop
 * only through the map callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopQuick : FormDlgBase
    {
        //추가-edit변경 form
        private FormDlgMapSearch m_form_map_search = null; //주소찾기 폼

        /// <summary>
        /// Called with the saved shop id after a successful save, before the dialog closes; when
        /// null, no call is made.
        /// </summary>
        public OnChangeObjectDelegate m_onChangeObjectDelegate; //object 변경 완료 호출 함수(부모에게 던지는 형태)

        /// <summary>
        /// Shop being built: it holds the values copied from the controls plus the coordinates set
        /// by the map callback, which have no control of their own and live only here.
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// Company chosen in the company box; its company_id becomes the shop's company_id on save,
        /// and a value of 0 or less fails validation.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// 가맹점등록 창이 뜨면 ( 폼호출 시 전화번호를 넘겨 준다 )
        /// </summary>
        /// <param name="_parent"></param>
        /// <param name="_callback"></param>
        /// <param name="_tel_num"></param>
        public FormDlgShopQuick(Form _parent, OnChangeObjectDelegate _callback, string _tel_num)
        {
            InitializeComponent();

            ControlBox = true;
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_ADD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_onChangeObjectDelegate = _callback;
            // Stored before setDialogData runs, so the phone box shows this number.
            m_obj_shop.tel_num = _tel_num;

            // The map form is built first, then the controls are filled from m_obj_shop.
            initDlgControl();
            setDialogData();
        }

        private void FormDlgShop_Load(object sender, EventArgs e)
        {
        }

        private void initDlgControl()
        {
            initMapSearch();
        }

        // 지도 검색 폼 초기화 부분
        private void initMapSearch()
        {
            // A new map form is built when none exists or its window handle isn't created, so a
            // map form that was closed is replaced rather than reused.
            if (m_form_map_search == null || m_form_map_search.IsHandleCreated == false)
            {
                m_form_map_search = new FormDlgMapSearch(this, true,
                    new FormDlgMapSearch.PosSelectCallback(onCallbackSelectAddress),
                    FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);

                // The map form is made twice as tall as this dialog, next to which it is docked.
                m_form_map_search.Height = this.Size.Height * 2;
            }
        }

        private void initTabPageBase()
        {
            m_obj_selected_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
        }

        public void setDialogData()
        {
            setDlgControlData();

            // A shop_id of 0 means a new shop and needs add authority, while a positive id needs
            // edit authority; without it Save is hidden, and a negative id leaves Save visible.
            if (0 == m_obj_shop.shop_id)
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
                {
                    ctr_btn_save.Visible = false;
                }
            }
            else if (0 < m_obj_shop.shop_id)
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
                {
                    ctr_btn_save.Visible = false;
                }
            }
        }

        public void setDlgControlData()
        {
            setDlgControlData_Base();
        }

        // shop의 고유데이터 보여주는 부분
        private void setDlgControlData_Base()
        {
            // Presets the company box to the login user's company, loading that company from the
            // database.
            this.selectCompany(AppCore.Instance.getLoginUserCompanyID());
            ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
            ctr_tbx_shop_num.EditValue = m_obj_shop.shop_num;
            ctr_tbx_tel_num.EditValue = m_obj_shop.tel_num;
            ctr_tbx_locate_name.EditValue = m_obj_shop.locate_name;
            ctr_tbx_locate_address.EditValue = m_obj_shop.locate_address;
            // Glyph skinning is off only when both coordinates are nonzero, so the map button's
            // icon looks different for shops with and without a stored position.
            if (0 != m_obj_shop.locate_crypt_x && 0 != m_obj_shop.locate_crypt_y)
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            ctr_tbx_locate_memo.EditValue = m_obj_shop.locate_memo;
        }

        private void setDlgObjectData()
        {
            setDlgObjectData_Base();
        }

        private void setDlgObjectData_Base()
        {
            // Coordinates are not copied here; they are already on m_obj_shop from the map
            // callback.
            m_obj_shop.company_id = this.m_obj_selected_company.company_id;
            m_obj_shop.shop_name = ctr_tbx_shop_name.EditValue.ToString();
            m_obj_shop.state_cd = 1;
            m_obj_shop.shop_num = ctr_tbx_shop_num.Text;
            m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString();
            m_obj_shop.locate_address = ctr_tbx_locate_address.EditValue.ToString();
            m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString();
            m_obj_shop.locate_memo = ctr_tbx_locate_memo.EditValue.ToString();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        private void objectSave()
        {
            // Authority is checked again at save time; without it the method returns without any
            // message.
            if (0 == m_obj_shop.shop_id)
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
                {
                    return;
                }
            }
            else if (0 < m_obj_shop.shop_id)
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
                {
                    return;
                }
            }

            // Copying must come before validation, because isVailDataToSave reads m_obj_shop
            // rather than the controls.
            setDlgObjectData();

            if (false == isVailDataToSave())
            {
                return;
            }

            // A positive ResultCode counts as success, and ResultValue then carries the shop id.
            ObjProcedureResult pro_result = m_obj_shop.saveToDB();

            if (0 < pro_result.ResultCode)
            {
                m_obj_shop.shop_id = (int)pro_result.ResultValue;
                bool save_success = true;

                if (0 < m_obj_shop.shop_id)
                {
                    //전화번호 추가 진행(기본 list first 객체, seq = 0 생성 해 버림)
                    //전화번호 저장 진행
                    string tel_num = ctr_tbx_tel_num.Text.Replace("-", "").Trim();
                    // The phone is saved as its own record for the new shop, with view order 0.
                    ObjShopTel new_shop_tel = new ObjShopTel()
                    {
                        m_company_id = m_obj_shop.company_id,
                        m_shop_id = m_obj_shop.shop_id,
                        m_tel_num = tel_num,
                        m_view_seq = 0,
                    };

                    pro_result = new_shop_tel.saveToDB();
                    // The phone save counts as failed only when ResultCode isn't 1 and a message
                    // is present; a non-1 code with an empty message is treated as success. On
                    // failure the shop record stays saved and the dialog stays open.
                    if (1 != pro_result.ResultCode && 0 < pro_result.ResultMessage.Length)
                    {
                        save_success = false;
                        KnDevexpressFunc.showMessage(
                            pro_result.ResultMessage,
                            "실패",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }

                if (save_success)
                {
                    KnDevexpressFunc.showMessage(
                        "저장 하였습니다.",
                        "성공",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // The parent is told the id before DialogResult is set and the form closes.
                    if (m_onChangeObjectDelegate != null)
                    {
                        m_onChangeObjectDelegate(m_obj_shop.shop_id);
                    }
                    this.DialogResult = DialogResult.OK;

                    this.Close();
                }
            }
            else
            {
                // Shows the procedure's own message when there is one, otherwise a generic failure
                // text.
                if (string.Empty != pro_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(
                    pro_result.ResultMessage,
                    "실패",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage(
                    "저장이 실패 하였습니다.",
                    "실패",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        private bool isVailDataToSave()
        {
            // Checks run in order; the first one to fail shows its message and returns false.
            if (0 >= m_obj_shop.company_id)
            {
                KnDevexpressFunc.showMessage("저장 할 가맹점의 소속 대리점이 선택되지 않았습니다.",
                    MessageBoxIcon.Error);

                return false;
            }

            if ("" == m_obj_shop.shop_name.Trim())
            {
                KnDevexpressFunc.showMessage("저장 할 가맹점명이 입력되지 않았습니다.",
                    MessageBoxIcon.Error);

                return false;
            }

            if (0 < m_obj_shop.shop_id && 9 == m_obj_shop.state_cd)
            {
                //상태가 삭제상태로 변경 된 경우 확인 메세지 한번 더 보여주고 진행
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("가맹점 상태 변경 시,\n삭제 상태로 변경 할 경우\n복구가 불가능 합니다.\n\n그래도 삭제 상태로 변경 하시겠습니까?",
                    "상태 변경",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                {
                    return false;
                }
            }

            // At least 4 characters must remain after removing dashes and trimming; e.g. "12-3"
            // becomes "123", length 3, which is rejected.
            if (4 > ctr_tbx_tel_num.Text.Replace("-", "").Trim().Length)
            {
                KnDevexpressFunc.showMessage("추가 된 전화번호가 없습니다.\n사용하실 전화번호를 추가해 주십시오.",
                    MessageBoxIcon.Warning);

                return false;
            }

            // Both coordinates must be nonzero and the address non-empty; since the address box is
            // read-only and coordinates come only from the map callback, a map search is required.
            if (0 == m_obj_shop.locate_crypt_x || 0 == m_obj_shop.locate_crypt_y || "" == m_obj_shop.locate_address)
            {
                KnDevexpressFunc.showMessage("가맹점 주소가 올바르지 않습니다.\n[가맹점주소 찾기]를 통해 올바른 주소를 입력해 주세요.",
                    MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }


        /// <summary>
        /// Callback from the map form; a null object is ignored, and any object is cast to
        /// ObjWebGeoMapSearchResult, so another type would throw InvalidCastException.
        /// </summary>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            ObjWebGeoMapSearchResult address_data = null;

            if (_address_obj != null)
            {
                address_data = (ObjWebGeoMapSearchResult)_address_obj;
                this.setControlAddressData(_pos_type, address_data);
            }
        }

        private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ObjWebGeoMapSearchResult _data)
        {
            switch (_pos_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS:
                    // An empty place name falls back to the search text the user typed.
                    m_obj_shop.locate_name = _data.name != string.Empty ? _data.name : _data.searchText;
                    m_obj_shop.locate_address = _data.address;
                    m_obj_shop.locate_alternative_address = _data.roadAddress;
                    m_obj_shop.locate_crypt_x = _data.x;
                    m_obj_shop.locate_crypt_y = _data.y;

                    // Controls are refreshed from m_obj_shop so what is shown matches what will be
                    // saved.
                    ctr_tbx_locate_name.Text = m_obj_shop.locate_name;
                    ctr_tbx_locate_address.Text = m_obj_shop.locate_address;
                    if (0 != m_obj_shop.locate_crypt_x && 0 != m_obj_shop.locate_crypt_y)
                    {
                        ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }
                    else
                    {
                        ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    break;
                // Position types other than ADDRESS leave the shop unchanged.
                default:
                    break;
            }
        }

        private void FormDlgShop_Move(object sender, EventArgs e)
        {
            // Keeps the visible map form docked 1 pixel to the right of this dialog's right edge
            // while the dialog moves.
            if (m_form_map_search != null && m_form_map_search.IsHandleCreated && m_form_map_search.Visible)
            {
                int x = Location.X + Width + 1;
                int y = Location.Y;
                m_form_map_search.Location = new System.Drawing.Point(x, y);
            }
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            mapSearchShow();
            // When the shop already has both coordinates, the map is centred on them and labelled
            // with the stored address.
            if (m_obj_shop != null
                && 0 != m_obj_shop.locate_crypt_x
                && 0 != m_obj_shop.locate_crypt_y)
            {
                this.m_form_map_search.setMapCenter(m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y,
                    true, m_obj_shop.locate_address);
            }
        }

        public void mapSearchShow(bool _is_show = true)
        {
            initMapSearch();

            if (_is_show == true)
            {
                // Placed at this dialog's right edge, without the 1-pixel gap the Move handler
                // adds.
                int x = Location.X + Width;
                int y = Location.Y;
                m_form_map_search.Location = new System.Drawing.Point(x, y);
                m_form_map_search.Show();
            }
            else
            {
                m_form_map_search.Hide();
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicks are ignored when the box or the pressed button is disabled, or the box is
            // read-only.
            if (ctr_tbx_company_select.Enabled == false || ctr_tbx_company_select.Properties.ReadOnly == true
                || e.Button.Enabled == false)
            {
                return;
            }

            switch (e.Button.Kind)
            {
                // Plus opens the company search popup, while Delete clears the selection through
                // selectCompany(0).
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
                default:
                    break;
            }

        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled == false || ctr_tbx_company_select.Properties.ReadOnly == true)
            {
                return;
            }

            // Enter or Tab opens the search popup, using the typed text as its filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        private void searchCompany()
        {
            string search_text = "";

            search_text = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(
                this,
                1,
                0,
                FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            // 폼 위치 잡기
            System.Drawing.Point pos_to_screen = this.PointToScreen(ctr_tbx_company_select.Location);

            // The popup opens at the screen position of the company box's top-left corner.
            form_popup.Location = pos_to_screen;
            form_popup.setFilterInfo(search_text);
            // Only an OK result with a selected company whose id is positive changes the
            // selection; otherwise the current company stays.
            if (DialogResult.OK == form_popup.ShowDialog()
                && form_popup.SelectedCompany != null
                && 0 < form_popup.SelectedCompany.company_id)
            {
                this.selectCompany(form_popup.SelectedCompany.company_id);
            }
        }

        private void selectCompany(int _company_id)
        {
            // An id of 0 or less clears both the object and the box text; a positive id loads the
            // company from the database and shows its name.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();

                ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);

                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
        }
        /// <summary>
        /// Receives the id of the object that was saved.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _object_id);
    }
}
