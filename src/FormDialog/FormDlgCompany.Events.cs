/*
 * Handles the events and helper logic of a company edit dialog: saving the event board, checking
 * number availability, validating before save, picking a parent company, placing the map search
 * form and taking addresses back from it, and switching dependent controls on or off as checkboxes
 * change. All handlers share the record being edited, m_obj_company. Control handlers and the
 * address callback write into it, while validation, saving and the popups read from it.
 * selectParentCompany loads m_obj_selected_parent_company and rebuilds the deduct group and level
 * combos from it. The number checks copy that parent's id into an unsaved record, so a parent
 * should be chosen before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using Newtonsoft.Json;
using System.Dynamic;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Runs setDlgObjectData_EventBoard first and stops silently if it returns false. It then
        /// saves m_obj_event_board. A positive ResultCode counts as success. Otherwise the server's
        /// message is shown when it is non-empty, or a generic failure message when it is empty.
        /// Passing false hides only the success message; failures are always reported.
        /// </summary>
        private void eventObjectSave(bool _is_show_success_result = true)
        {
            if (false == this.setDlgObjectData_EventBoard())
            {
                return;
            }

            // The save is keyed by the edited record's company_level_1_id, not by its own
            // company_id.
            ObjProcedureResult _result_obj = m_obj_event_board.saveToDB(m_obj_company.company_level_1_id);

            if (0 < _result_obj.ResultCode)
            {
                if(_is_show_success_result)
                {
                    KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The flag is cleared only on success, so after a failed save it stays set.
                m_event_board_flag = false;
            }
            else if (string.Empty != _result_obj.ResultMessage)
            {
                // The server's own text is preferred over the generic failure message below.
                KnDevexpressFunc.showMessage(_result_obj.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // 닫기 버튼 이벤트 처리
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller the dialog closed without confirming anything.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        // 대리점번호 사용 가능 여부 확인 
        private void ctr_btn_company_num_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so a value of only spaces counts as blank and the button does
            // nothing.
            string tbx_comp_no_txt = ctr_tbx_company_num.EditValue.ToString().Trim();
            if ("" != tbx_comp_no_txt)
            {
                // A record with id zero or below is treated as new: its id is set to 0 and its
                // parent id is taken from the selected parent, so the availability check runs
                // against that parent.
                if (0 >= this.m_obj_company.company_id)
                {// 대리점 신규 등록
                    this.m_obj_company.company_id = 0;
                    this.m_obj_company.company_parent_id = m_obj_selected_parent_company.company_id;
                }

                // The number is written into the record before the check, because
                // getCompanyNumAble works on the record's own fields.
                this.m_obj_company.company_num = tbx_comp_no_txt;

                if (true == this.m_obj_company.getCompanyNumAble())
                {
                    KnDevexpressFunc.showMessage("입력하신 대리점번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On a conflict only the record's number is cleared; the textbox keeps the
                    // text, and isVailDataToSave checks it again before any save.
                    this.m_obj_company.company_num = "";
                    KnDevexpressFunc.showMessage("입력하신 대리점번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
                }
            }
        }

        // 지도 버튼  이벤트 처리
        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            // The map form opens beside the dialog every time. It is centred on the stored
            // location only when both coordinates are nonzero; a zero in either one counts as no
            // location.
            this.mapSearchShow(true);
            if (null != m_obj_company && 0 != m_obj_company.locate_crypt_x && 0 != m_obj_company.locate_crypt_y)
            {
                this.m_form_map_search.setMapCenter(m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y, true, m_obj_company.locate_address);
            }
        }

        // 대리점 위치정보 및 상태 설정정보 이벤트 처리 //
        private bool isVailDataToSave()
        {
            // Checks run in this order and stop at the first failure, after showing a message:
            // parent set, state change confirmed, name not blank, number available. Like
            // ctr_btn_company_num_Click, the number check writes company_num into the record, and
            // for a new record it also writes company_id and company_parent_id.
            if (0 >= m_obj_company.company_parent_id)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점의 소속 대리점을 지정 하지 않았습니다.", MessageBoxIcon.Hand);
                return false;
            }

            // The state prompt applies only to records that are already saved (id above zero).
            if(0 < m_obj_company.company_id)
            {// 대리점 정보 수정
                // The prompt appears only when state_cd differs from m_old_state_cd and the new
                // value is 2. The message warns that sub companies are changed to the same state,
                // and answering No stops the save. Changing to any other value needs no
                // confirmation.
                if (m_obj_company.state_cd != m_old_state_cd && 2 == m_obj_company.state_cd)
                {
                    if (DialogResult.Yes != KnDevexpressFunc.showMessage("등록 된 대리점의 상태 변경 시,\n이 대리점의 하위 대리점들 또한 일괄 같은 상태로 변경 됩니다.\n진행 하시겠습니까?",
                        "상태 변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return false;
                    }
                }
            }

            string tbx_comp_name_txt = this.ctr_tbx_company_name.Text.Trim();
            if ("" == tbx_comp_name_txt)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점명을 입력해 주세요.", MessageBoxIcon.Hand);
                return false;
            }

            // A blank number skips the availability check and still passes validation.
            string tbx_comp_no_txt = this.ctr_tbx_company_num.EditValue.ToString().Trim();

            if ("" != tbx_comp_no_txt)
            {
                if (0 >= this.m_obj_company.company_id)
                {// 대리점 신규 등록
                    this.m_obj_company.company_id = 0;
                    this.m_obj_company.company_parent_id = m_obj_selected_parent_company.company_id;
                }

                this.m_obj_company.company_num = tbx_comp_no_txt;

                if (false == this.m_obj_company.getCompanyNumAble())
                {
                    // Clearing the number here matches the button handler, so a taken number is
                    // never left on the record.
                    this.m_obj_company.company_num = "";
                    KnDevexpressFunc.showMessage("입력하신 대리점번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        // 지도 처리 //
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            // A null address does nothing. Any other object is cast to ObjWebGeoMapSearchResult,
            // so passing a different type throws at the cast.
            ObjWebGeoMapSearchResult _address_search_data = null;
            if (null != _address_obj)
            {
                _address_search_data = (ObjWebGeoMapSearchResult)_address_obj;
                this.setControlAddressData(_pos_type, _address_search_data);
            }
        }

        private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ObjWebGeoMapSearchResult _data)
        {
            // Only the ADDRESS result type updates the record; every other type is ignored.
            switch(_pos_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS:
                    {
                        this.m_obj_company.locate_address = _data.address;
                        // The road address is stored as the alternative address, and both are
                        // mirrored into their textboxes below.
                        this.m_obj_company.locate_alternative_address = _data.roadAddress;
                        this.m_obj_company.locate_crypt_x = _data.x;
                        this.m_obj_company.locate_crypt_y = _data.y;

                        this.ctr_tbx_locate_address.Text = this.m_obj_company.locate_address;
                        this.ctr_tbx_locate_alternative_address.Text = this.m_obj_company.locate_alternative_address;

                        // Glyph skinning is switched off when both coordinates are set and on when
                        // either is zero, so the map button's image differs depending on whether a
                        // location is stored.
                        if (0 != this.m_obj_company.locate_crypt_x && 0 != this.m_obj_company.locate_crypt_y)
                        {
                            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
                        }
                        else
                        {
                            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        public void mapSearchShow(bool _is_show = true)
        {
            // initMapSearch runs before every show or hide, ahead of any use of m_form_map_search.
            this.initMapSearch();

            if (true == _is_show)
            {
                // The map form is placed flush against the dialog's right edge, aligned with its
                // top. For example, a dialog at (100, 50) that is 600 wide puts the map at (700,
                // 50).
                int show_pos_x = this.Location.X + this.Width;
                int show_pos_y = this.Location.Y;

                this.m_form_map_search.Location = new Point(show_pos_x, show_pos_y);
                this.m_form_map_search.Show();
            }
            else
            {
                this.m_form_map_search.Hide();
            }
        }

        private void  ctr_tbx_company_parent_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Search button opens the selection popup, and the Delete button clears the parent
            // through selectParentCompany(0).
            if (ButtonPredefines.Search == e.Button.Kind)
            {
                this.searchParentCompany();
            }
            else if (ButtonPredefines.Delete == e.Button.Kind)
            {
                this.selectParentCompany(0);
            }
        }
        private void ctr_tbx_company_parent_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab also starts a search, using the textbox's current text as the filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchParentCompany();
            }
        }

        private void searchParentCompany()
        {
            string _filter_key = "";
            _filter_key = this.ctr_tbx_company_parent_select.Text.Trim();

            FormPopupCompanySelect _form_popup_select = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            // The popup is placed at the textbox's Location converted through the form's
            // PointToScreen.
            Point _pos = this.PointToScreen(this.ctr_tbx_company_parent_select.Location);
            _form_popup_select.Location = _pos;

            _form_popup_select.setFilterInfo(_filter_key);

            if (DialogResult.OK == _form_popup_select.ShowDialog())
            {
                // Only a returned company with an id above zero is applied. Cancel, or OK with no
                // selection, keeps the current parent.
                if (null != _form_popup_select.SelectedCompany && 0 < _form_popup_select.SelectedCompany.company_id)
                {
                    this.selectParentCompany(_form_popup_select.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// An id of zero or below clears the parent; any other id loads it from the database.
        /// Either way, the deduct group combo and the level combo are rebuilt, and the save button
        /// is enabled or disabled to match.
        /// </summary>
        private void selectParentCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_parent_company.initObj();

                this.ctr_tbx_company_parent_select.Text = "";
            }
            else
            {
                this.m_obj_selected_parent_company.loadFromDB(_company_id);
                ctr_tbx_company_parent_select.Text = m_obj_selected_parent_company.company_name;
            }

            // loadCashDeductGroup runs before m_dic_able_deduct_group and m_dic_total_deduct_group
            // are read below.
            loadCashDeductGroup();
           
            ctr_cbx_cash_deduct_group.Properties.Items.Clear();
            // When the record's current group id is in the able set, the combo is editable and
            // lists only those groups. Otherwise it is read-only and lists every group in the
            // total set. Keys become item values and dictionary values become display text.
            if (m_dic_able_deduct_group.ContainsKey(m_obj_company.company_cash_deduct_group_id) == true)
            {
                ctr_cbx_cash_deduct_group.ReadOnly = false;

                for (int i = 0; i < m_dic_able_deduct_group.Count; i++)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_cash_deduct_group, m_dic_able_deduct_group.ToArray()[i].Key.ToString(), m_dic_able_deduct_group.ToArray()[i].Value);
                }
            }
            else
            {
                ctr_cbx_cash_deduct_group.ReadOnly = true;

                for (int i = 0; i < m_dic_total_deduct_group.Count; i++)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_cash_deduct_group, m_dic_total_deduct_group.ToArray()[i].Key.ToString(), m_dic_total_deduct_group.ToArray()[i].Value);
                }
            }

            // 다음단계 대리점 위치인 지 확인
            int _next_level = 4;

            // With a parent selected, a level is listed if it equals _next_level (4), or if it is
            // numerically at or above the login's level and strictly above the parent's level. For
            // example, login level 1 with parent level 2 lists 3 and 4; with parent level 4, only
            // 4 passes, through the first clause.
            if (0 < m_obj_selected_parent_company.company_id)
            {
                this.ctr_cbx_company_level_cd.Properties.Items.Clear();

                // 대리점 레벨 (0 본사, 1 총판, 2 지사, 3 대리점, 4 가맹점)
                foreach (int _level_cd in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
                {
                    // Level 0 is considered only when the logged-in company is itself level 0.
                    if (0 != _level_cd || 0 == AppCore.Instance.getLoginCompanyObj().company_level_cd)
                    {
                        if (_level_cd == _next_level || (_level_cd >= AppCore.Instance.getLoginCompanyObj().company_level_cd && _level_cd > m_obj_selected_parent_company.company_level_cd))
                        {// 선택 소속 대리점보다 다음 레벨 이거나
                         // 선택 소속대리점이 선택 되지 안았을 때, 로그인유저의 대리점이거나 하위 대리점 레벨만 
                            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_level_cd, _level_cd.ToString(), ObjCompany.getCompanyLevelString(_level_cd));
                        }
                    }
                }
            }
            else
            {
                // Without a parent, only levels strictly above the login's level are listed. For
                // example, login level 2 lists 3 and 4.
                this.ctr_cbx_company_level_cd.Properties.Items.Clear();

                // 대리점 레벨 (0 본사, 1 총판, 2 지사, 3 대리점, 4 가맹점)
                foreach (int _level_cd in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
                {
                    if (0 != _level_cd || 0 == AppCore.Instance.getLoginCompanyObj().company_level_cd)
                    {
                        if (_level_cd > AppCore.Instance.getLoginCompanyObj().company_level_cd)
                        {// 선택 소속대리점이 선택 되지 안았을 때, 로그인유저의 대리점이거나 하위 대리점 레벨만 
                            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_level_cd, _level_cd.ToString(), ObjCompany.getCompanyLevelString(_level_cd));
                        }
                    }
                }
            }

            // An empty level list means nothing can be created under this parent, so the user is
            // told and saving is blocked until another parent yields at least one level.
            if (0 >= this.ctr_cbx_company_level_cd.Properties.Items.Count)
            {
                KnDevexpressFunc.showMessage("선택 한 소속대리점에는 하위 대리점을 추가 할 수 없습니다.");
                this.ctr_btn_save.Enabled = false;
            }
            else
            {
                this.ctr_btn_save.Enabled = true;
            }
            this.ctr_cbx_company_level_cd.SelectedIndex = 0;
        }

        /// <summary>
        /// 가상계좌 발급
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e)
        {
            // Unsaved records (id 0) need add authority, and saved ones (id above 0) need edit
            // authority. Missing authority returns without any message.
            if (0 == this.m_obj_company.company_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return;
            }
            else if (0 < this.m_obj_company.company_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // Even with authority, an unsaved record only gets a prompt to register first, because
            // assignment needs a stored id.
            if (0 == this.m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The CASH_POINT account type is the only one requested from this button.
            virtual_account_assign(ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
        }

        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e)
        {
            // Uses the same authority and unsaved-record rules as the assign button.
            if (0 == this.m_obj_company.company_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return;
            }
            else if (0 < this.m_obj_company.company_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            if (0 == this.m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // An assign_user_id of 0 means no account is assigned, so there is nothing to release.
            if (0 == this.m_obj_vaccount.assign_user_id)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            virtual_account_delete(ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
        }

        private void ctr_check_company_config_flag_tax_agent_CheckedChanged(object sender, EventArgs e)
        {
            if (true == this.ctr_check_company_config_flag_tax_agent.Checked)
            {
                // The tax management type combo is enabled only when all three hold: tax agent is
                // checked, m_is_allow_tax_company_select is true and m_is_tax_company_lock is
                // false. The withholding deduct checkbox depends on the tax agent check alone.
                if (true == this.m_is_allow_tax_company_select && (false == this.m_is_tax_company_lock))
                {
                    this.ctr_cbx_company_tax_management_type_cd.Enabled = true;
                }
                else
                {
                    this.ctr_cbx_company_tax_management_type_cd.Enabled = false;
                }

                this.ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Enabled = true;
            }
            else
            {
                this.ctr_cbx_company_tax_management_type_cd.Enabled = false;
                this.ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Enabled = false;
            }
        }

        private void tbx_money_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A null value, or one that parses to 0, is shown as empty text. Only the display
            // changes, not the stored value.
            if (e.Value == null || KnUtil.parseInt32(e.Value.ToString()) == 0)
                e.DisplayText = "";
        }

        private void ctr_check_driver_config_flag_driver_assign_request_able_CheckedChanged(object sender, EventArgs e)
        {
            // The penalty group box follows this checkbox alone.
            if (true == this.ctr_check_driver_config_flag_driver_assign_request_able.Checked)
            {//공차배차소모 메뉴 사용 설정 : 사용
                this.groupcontrol_driver_state_3_reorder_penalty.Enabled = true;
            }
            else
            {//공차배차소모 메뉴 사용 설정 : 사용 안함
                this.groupcontrol_driver_state_3_reorder_penalty.Enabled = false;
            }

            // The penalty point box needs both this checkbox and the amount-use checkbox, and the
            // handler below applies the same rule, so the result does not depend on which box
            // changed last.
            if (this.ctr_check_driver_config_flag_driver_assign_request_able.Checked && 
                this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Checked)
            {//공차배차소모 메뉴 사용 설정 : 사용
                //배차요청 불가 패널티 포인트 or 캐시 차감 사용 설정 : 사용
                this.ctr_tbx_driver_reorder_penalty_point.Enabled = true;
            }
            else
            {      
                this.ctr_tbx_driver_reorder_penalty_point.Enabled = false;
            }
        }

        private void ctr_check_driver_config_flag_reorder_penalty_amount_use_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also switches the two related penalty checkboxes, which the
            // assign-request handler above leaves as they are.
            if (this.ctr_check_driver_config_flag_driver_assign_request_able.Checked && 
                this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Checked)
            {//공차배차소모 메뉴 사용 설정 : 사용
                //배차요청 불가 패널티 포인트 or 캐시 차감 사용 설정 : 사용
                this.ctr_tbx_driver_reorder_penalty_point.Enabled = true;
                this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Enabled = true;
                this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Enabled = true;
            }
            else
            {//배차요청 불가 패널티 포인트 or 캐시 차감 사용 설정 : 사용 안함
                this.ctr_tbx_driver_reorder_penalty_point.Enabled = false;
                this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Enabled = false;
                this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Enabled = false;
            }
        }

        private void ctr_check_company_config_flag_using_shop_deny_driver_CheckedChanged(object sender, EventArgs e)
        {
            // The shop-able option is usable only while its parent checkbox is checked, and it is
            // unchecked whenever the parent is, so it cannot stay set while disabled.
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Enabled = this.ctr_check_company_config_flag_using_shop_deny_driver.Checked;
            if (false == this.ctr_check_company_config_flag_using_shop_deny_driver.Checked)
            {
                this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Checked = false;
            }
        }

        /// <summary>
        /// Builds a summary of how program fees pass up the hierarchy, from the start level down to
        /// level 2, with one line per level: "level i fee moves to level i-1". The fee for each
        /// level comes from m_obj_company_parent_all_program_fee, for levels 1 to 4.
        /// </summary>
        private void ctr_btn_show_all_parent_company_prog_fee_Click(object sender, EventArgs e)
        {
            Dictionary<int, int> level_to_prog_fee = new Dictionary<int, int>();
            level_to_prog_fee.Add(1, m_obj_company_parent_all_program_fee.company_level_1_prog_fee_to_parent);
            level_to_prog_fee.Add(2, m_obj_company_parent_all_program_fee.company_level_2_prog_fee_to_parent);
            level_to_prog_fee.Add(3, m_obj_company_parent_all_program_fee.company_level_3_prog_fee_to_parent);
            level_to_prog_fee.Add(4, m_obj_company_parent_all_program_fee.company_level_4_prog_fee_to_parent);

            StringBuilder sb_msg = new StringBuilder();

            int main_update_level_cd = 1;
            // The start is the parent's level when the record's level-4 id equals its parent id,
            // and one less otherwise. For example, parent level 3 in the second case starts at 2
            // and yields one line, for level 2 to level 1.
            if(m_obj_company.company_level_4_id == m_obj_company.company_parent_id)
            {
                main_update_level_cd = m_obj_company_parent_all_program_fee.company_level_cd;
            }   
            else
            {
                main_update_level_cd = m_obj_company_parent_all_program_fee.company_level_cd - 1;
            }

            for (int i = main_update_level_cd; 1 < i; i--)
            {
                sb_msg.Append
                    (string.Format(" [ {0} ]에서 [ {1} ]원   ▶   [ {2} ]으로 이동", ObjCompany.getCompanyLevelString(i), level_to_prog_fee[i].ToString(), ObjCompany.getCompanyLevelString(i - 1)));
                sb_msg.Append(Environment.NewLine);
                sb_msg.Append(Environment.NewLine);
            }

            // If the start is 1 or lower the loop adds nothing, and no message is shown at all.
            if(0 < sb_msg.Length)
            {
                sb_msg.Append(Environment.NewLine);
                sb_msg.Append(Environment.NewLine);

                // When the value is 1, fixed note lines about head-office tax handling of program
                // fees are appended; otherwise a single line says it is not used.
                if(1 == m_obj_company_parent_all_program_fee.level_1_is_use_tax_management_to_prog_fee)
                {// 프로그램 사용요금 본사 세금 사용
                    sb_msg.Append(" ※ 프로그램 사용요금 본사 세금처리 사용 ");
                    sb_msg.Append(Environment.NewLine);
                    sb_msg.Append("     발주대리점 설정값의 10% → 본사 ");
                    sb_msg.Append(Environment.NewLine);
                    sb_msg.Append("     상위대리점 설정값의 3.3% → 본사 ");
                }
                else
                {
                    sb_msg.Append(" ※ 프로그램 사용요금 본사 세금처리 안함 ");
                }

                sb_msg.Append(Environment.NewLine);
                sb_msg.Append("    ");
                KnDevexpressFunc.showMessage(sb_msg.ToString());
            }
        }

        private void ctr_btn_driver_call_setup_Click(object sender, EventArgs e)
        {
            if (null != m_obj_company)
            {
                // The popup receives the current record, and its dialog result is not used here.
                FormPopupDriverOrderSetup _form = new FormPopupDriverOrderSetup(this, m_obj_company);

                DialogResult _res_popup = _form.ShowDialog();
            }
        }

        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            // An unsaved record has no id to send a code for, so the user is asked to register
            // first.
            if (0 == this.m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 수정 시 인증번호가 필요합니다.");
                return;
            }

            // A new request is refused within 2 minutes of the last successful send. The timestamp
            // is updated only when ResultCode is 1, so a failed request does not start the wait.
            TimeSpan _mins = DateTime.Now - m_dt_last_authority_num_send;

            if (2 > _mins.TotalMinutes)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            ObjProcedureResult _result_obj = ObjTcmAuthNumTarget.requestToDB(ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY, m_obj_company.company_id, "companyDataChange");

            if (null != _result_obj)
            {
                // The server's message is shown whenever it is non-empty, whether or not the
                // request succeeded.
                if (0 < _result_obj.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(_result_obj.ResultMessage);
                }

                if (1 == _result_obj.ResultCode)
                {
                    m_dt_last_authority_num_send = DateTime.Now;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
            }
        }

        private void ctr_btn_shutdown_sub_driver_app_Click(object sender, EventArgs e)
        {
            // Both driver edit and order driver control authority are required, and the action
            // asks for confirmation before it is sent.
            if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT)
                && true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택 대리점의 모든 라이더 앱을 강제종료 시키겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                // Runs for the company currently in the dialog. A null result is reported as a
                // network error, and any non-null result's message is shown only when it is
                // non-empty.
                ObjProcedureResult _result_obj = ObjDriver.shutdownAllSubDriverApp(this.m_obj_company.company_id, false);

                if (null != _result_obj)
                {
                    if (0 < _result_obj.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(_result_obj.ResultMessage, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 정보 오류인해 실행 하지 못 하였습니다.", MessageBoxIcon.Hand);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("라이더수정, 라이더관제 권한이 있어야 할 수 있는 기능 입니다");
            }
        }

        private void ctr_check_driver_config_flag_minus_call_priority_CheckedChanged(object sender, EventArgs e)
        {
            this.setDlgControlDriverCallPriorityTimeMinute();
        }

        /// <summary>
        /// The two priority time boxes follow the checkbox. The share-order checkbox also requires
        /// the logged-in company's level to be 2 or lower, so at login level 3 it stays disabled
        /// even when the box is checked.
        /// </summary>
        private void setDlgControlDriverCallPriorityTimeMinute()
        {
            if (this.ctr_check_driver_config_flag_minus_call_priority.Checked)
            {
                this.ctr_tbx_driver_call_priority_time_allow_min.Enabled = true;
                this.ctr_tbx_driver_call_priority_time_minute.Enabled = true;

                if (2 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
                {
                    this.chkIsIncludeShareOrderMinusCallPriority.Enabled = true;
                }
                else
                {
                    this.chkIsIncludeShareOrderMinusCallPriority.Enabled = false;
                }
            }
            else
            {
                this.ctr_tbx_driver_call_priority_time_allow_min.Enabled = false;
                this.ctr_tbx_driver_call_priority_time_minute.Enabled = false;
                this.chkIsIncludeShareOrderMinusCallPriority.Enabled = false;
            }
        }

        private void ctr_check_company_user_account_security_enhancement_CheckedChanged(object sender, EventArgs e)
        {
            // The explanatory label is enabled exactly while the checkbox is checked.
            this.ctr_label_company_user_account_security_enhancement.Enabled = this.ctr_check_company_user_account_security_enhancement.Checked;
        }

        private void ctr_btn_employment_insurance_Click(object sender, EventArgs e)
        {
            // Only a saved record (id above zero) opens the insurance dialog, which receives that
            // id.
            if(0 < m_obj_company.company_id)
            {
                FormDlgCompanyEmpolymentInsurance _frm = new FormDlgCompanyEmpolymentInsurance(this, m_obj_company.company_id);
                _frm.ShowDialog();
            }
        }

        private void ctr_dte_del_datetime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the date to null instead of leaving the last value.
            if (e.Button.Kind == ButtonPredefines.Delete)
                this.ctr_dte_del_datetime.EditValue = null;
        }

        private void ctr_check_driver_config_flag_distance_circle_lock_CheckedChanged(object sender, EventArgs e)
        {
            // Locking makes the three distance boxes read-only but keeps their values; unlocking
            // makes them editable again.
            if (this.ctr_check_driver_config_flag_distance_circle_lock.Checked)
            {
                this.ctr_tbx_o_min_distance.ReadOnly = true;
                this.ctr_tbx_o_max_distance.ReadOnly = true;
                this.ctr_tbx_o_diff_distance.ReadOnly = true;
            }
            else
            {
                this.ctr_tbx_o_min_distance.ReadOnly = false;
                this.ctr_tbx_o_max_distance.ReadOnly = false;
                this.ctr_tbx_o_diff_distance.ReadOnly = false;
            }
        }
    }
}
