/*
 * Runs a dialog that moves stored balance between a base company and a target shop through the
 * stored procedure ccp_ShopCashPoint_Charge4. The base company, the shop's company filter and the
 * shop are held in three model objects; search popups reload those objects, and
 * setCompanyInfoToControl and setShopInfoToControl copy them into the read-only fields. Each
 * refresh and each change of the charge-type combo re-runs
 * setControlAuthorityCashWithdrawAuthority, which decides whether the authentication-number group
 * is usable. Saving validates the input, calls the procedure, reloads both balances from the
 * database, and then locks the save button until timer_enable_save fires.
 */
using Lanlabex.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using TelsaVan.CompanyUserPc;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopCharge : FormDlgBase
    {
        private const int m_deposit_type_cd = 33; //가맹점 충전

        /// <summary>
        /// Throttle window in minutes for authentication-number requests; the save path also uses
        /// it to reopen the window (see chargeShopCashToDB).
        /// </summary>
        private const int m_check_req_authoriry_min_val = 2; //작업 인증 요청번호 전송 시 체크 시간 값(분)

        ObjCompany m_obj_base_company = new ObjCompany();
        
        /// <summary>
        /// Used only as a search filter: its company_id narrows the shop list in searchShop. The
        /// procedure call never reads it.
        /// </summary>
        ObjCompany m_obj_shop_company = new ObjCompany();

        ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// Time of the last accepted authentication-number request. DateTime.MinValue makes the
        /// first request pass the two-minute check.
        /// </summary>
        private DateTime m_dt_last_authority_num_send = DateTime.MinValue;

        /// <summary>
        /// _obj_key is the shop to preselect. With the default 0 the shop object is loaded with id
        /// 0, and the shop fields are then cleared, because the refresh methods test for a positive
        /// id.
        /// </summary>
        public FormDlgShopCharge(Form _parent, int _obj_key = 0)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.SHOP_CHARGE, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            // The base company and the shop-company filter both start as the login user's company,
            // so the dialog opens with that company already selected on both sides.
            m_obj_base_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            m_obj_shop_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            m_obj_shop.loadFromDB(_obj_key);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDlgShopCharge_Load(object sender, EventArgs e)
        {
            // The combo keys are parsed as integers elsewhere: "0" is the charge direction and "1"
            // is the deduct direction, which makes the amount negative.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deposit_amount_type, "0", "적립금충전");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deposit_amount_type, "1", "적립금차감");
            // Selecting key "0" can raise SelectedIndexChanged and so re-evaluate the
            // authentication group before any shop is shown.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deposit_amount_type, "0" ,true);

            // The radio must be set before setShopInfoToControl, because that method reads it to
            // choose between the shop name and the tel number for the search box.
            ctr_radio_shop_name.Checked = true;
            ctr_check_running_shop_only.Checked = true;
            ctr_check_running_base_company_only.Checked = true;
            this.setCompanyInfoToControl();
            this.setShopInfoToControl();

            // When the login company's level code is above 3, the base company cannot be changed:
            // the search buttons are hidden and the box is read-only, so it stays as the login
            // company loaded in the constructor.
            if (3 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ctr_check_running_base_company_only.ReadOnly = true;
                ctr_check_running_base_company_only.Visible = false;

                foreach (EditorButton _button in ctr_tbx_base_company_select.Properties.Buttons)
                {
                    _button.Visible = false;
                }

                ctr_tbx_base_company_select.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Refreshes the base-company fields from m_obj_base_company, or clears them when its id is
        /// not positive. The parent company name needs its own load by company_parent_id. It ends
        /// by re-checking the authentication group.
        /// </summary>
        private void setCompanyInfoToControl()
        {
            if (0 < m_obj_base_company.company_id)
            {
                ctr_tbx_base_company_select.EditValue = m_obj_base_company.company_name;

                ObjCompany _obj_company = new ObjCompany();
                _obj_company.loadFromDB(m_obj_base_company.company_parent_id);
                ctr_tbx_parent_base_company_name.EditValue = _obj_company.company_name;

                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_base_company.state_cd);
                ctr_tbx_base_company_num.EditValue = m_obj_base_company.company_num;
                ctr_tbx_base_company_name.EditValue = m_obj_base_company.company_name;
                ctr_tbx_base_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_base_company.tel_num);
                ctr_tbx_base_company_cash_amount.EditValue = m_obj_base_company.company_cash_amount;
            }
            else
            {
                ctr_tbx_base_company_select.EditValue = "";
                ctr_tbx_parent_base_company_name.EditValue = "";
                ctr_tbx_base_company_state.EditValue = "";
                ctr_tbx_base_company_num.EditValue = "";
                ctr_tbx_base_company_name.EditValue = "";
                ctr_tbx_base_company_tel_num.EditValue = "";
                ctr_tbx_base_company_cash_amount.EditValue = "";
            }

            // Only the search box reflects the shop-company filter; it has no detail fields.
            if (0 < m_obj_shop_company.company_id)
            {
                ctr_tbx_shop_company_select.EditValue = m_obj_shop_company.company_name;
            }
            else
            {
                ctr_tbx_shop_company_select.EditValue = "";
            }

            setControlAuthorityCashWithdrawAuthority();
        }

        /// <summary>
        /// Mirrors setCompanyInfoToControl for the shop. The search box shows the shop name or the
        /// raw tel number, following the radio, while the detail field shows the formatted number.
        /// </summary>
        private void setShopInfoToControl()
        {
            if (0 < m_obj_shop.shop_id)
            {
                if (ctr_radio_shop_name.Checked)
                {
                    ctr_tbx_shop_select.EditValue = m_obj_shop.shop_name;
                }
                else
                {
                    ctr_tbx_shop_select.EditValue = m_obj_shop.tel_num;
                }

                ctr_tbx_shop_company_name.EditValue = m_obj_shop.company_name;
                ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_obj_shop.state_cd);
                ctr_tbx_shop_locate_name.EditValue = m_obj_shop.locate_name;
                ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
                ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_shop.tel_num);
                ctr_tbx_shop_cash_amount.EditValue = m_obj_shop.shop_cash_amount;
            }
            else
            {
                ctr_tbx_shop_select.EditValue = "";
                ctr_tbx_shop_company_name.EditValue = "";
                ctr_tbx_shop_state.EditValue = "";
                ctr_tbx_shop_locate_name.EditValue = "";
                ctr_tbx_shop_name.EditValue = "";
                ctr_tbx_shop_tel_num.EditValue = "";
                ctr_tbx_shop_cash_amount.EditValue = "";
            }

            setControlAuthorityCashWithdrawAuthority();
        }


        /// <summary>
        /// Opens the company picker near the relevant search box, prefilled with the typed keyword.
        /// is_base chooses which model object a confirmed pick reloads.
        /// </summary>
        private void searchCompany(bool is_base = false)
        {
            string _name_keyword = "";
            Point _location = this.PointToScreen(this.Location);
            // Stays -1 unless the running-only box is checked, in which case 1 is passed to the
            // picker.
            int _search_select_type_for_company_only = -1; //0:미사용/1:운행사만

            if (is_base)
            {
                _name_keyword = ctr_tbx_base_company_select.Text.Trim();
                if (ctr_check_running_base_company_only.Checked)
                {
                    _search_select_type_for_company_only = 1;
                }
                _location = this.PointToScreen(ctr_tbx_base_company_select.Location);
            }
            else
            {
                _name_keyword = ctr_tbx_shop_company_select.Text.Trim();
                if (ctr_check_running_base_company_only.Checked)
                {
                    _search_select_type_for_company_only = 1;
                }
                _location = this.PointToScreen(ctr_tbx_shop_company_select.Location);
            }

            FormPopup.FormPopupCompanySelect _form = new FormPopup.FormPopupCompanySelect(this, _search_select_type_for_company_only, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            _form.StartPosition = FormStartPosition.Manual;
            _form.Location = _location;

            _form.setFilterInfo(_name_keyword);

            // Reloads only when the picker returns OK with a company id above 0, so cancelling or
            // an empty pick leaves the current selection and fields as they were.
            if (DialogResult.OK == _form.ShowDialog()
                && null != _form.SelectedCompany
                && 0 < _form.SelectedCompany.company_id)
            {
                if (is_base)
                {
                    m_obj_base_company.loadFromDB(_form.SelectedCompany.company_id);
                }
                else
                {
                    m_obj_shop_company.loadFromDB(_form.SelectedCompany.company_id);
                }

                this.setCompanyInfoToControl();
            }
        }

        /// <summary>
        /// Loads the shop list first and then decides what to show. With several rows the popup
        /// opens. With exactly one row the popup opens only if _always_show_dlg is true, otherwise
        /// that row is applied at once. With zero rows the current shop is cleared. Both shown
        /// callers pass true.
        /// </summary>
        private void searchShop(bool _always_show_dlg = false)
        {
            // 1 searches by shop name and 0 by tel number, following the radio pair.
            int _search_type = 0;

            if (ctr_radio_shop_name.Checked)
            {
                _search_type = 1;
            }
            else
            {
                _search_type = 0;
            }

            string _search_keyword = "";

            _search_keyword = ctr_tbx_shop_select.Text.Trim();

            int _search_select_type = -1; //0:미사용/1:운행중
            if (ctr_check_running_shop_only.Checked)
            {
                _search_select_type = 1;
            }

            FormPopupShopSelect _dlg_shop = new FormPopupShopSelect(this, onPopupCallbackShopSelected, false, false);
            Point _location = this.PointToScreen(ctr_tbx_shop_select.Location);
            _dlg_shop.StartPosition = FormStartPosition.Manual;
            _dlg_shop.Location = _location;
            if (null != _dlg_shop)
            {
                // The list is narrowed to m_obj_shop_company's id, so changing the shop-company
                // filter changes which shops can be found.
                _dlg_shop.loadObjList(this.m_obj_shop_company.company_id, _search_type, _search_keyword, _search_select_type);
                DataTable _dt_loaded = _dlg_shop.getLoadDataTable();
                if(null != _dt_loaded
                    && null != _dt_loaded.Rows)
                {
                    if(1 < _dt_loaded.Rows.Count)
                    {
                        _dlg_shop.ShowDialog();
                    }
                    else if(1 == _dt_loaded.Rows.Count)
                    {
                        if (_always_show_dlg)
                        {
                            _dlg_shop.ShowDialog();
                        }
                        else
                        {
                            setOrderShopObject(_dt_loaded.Rows[0]);
                        }
                    }
                    else
                    {
                        setOrderShopObject(null);
                    }
                }
            }
        }

        /// <summary>
        /// Callback from the shop popup; it expects a DataRow and funnels it into the same path as
        /// a direct single-row match.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            DataRow _row = (DataRow)_obj;
            setOrderShopObject(_row);
        }

        /// <summary>
        /// A null row resets the shop object, which leaves shop_id non-positive. That clears the
        /// fields and blocks saving until a shop is chosen again.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_shop.setObj(_sel_row);
            }
            else
            {
                m_obj_shop.initObj();
            }

            setShopInfoToControl();
        }

        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchShop(true);
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            this.chargeShopCashToDB();
        }

        /// <summary>
        /// The checks run in order: a positive amount, a selected base company, a selected shop,
        /// and a confirmation when the two companies differ. Any failed check returns before the
        /// database call, and the save button stays enabled. Every path that reaches the connection
        /// ends in the result message, a reload of both balances, cleared inputs and the save
        /// lockout.
        /// </summary>
        private void chargeShopCashToDB()
        {
            // This default result (code 0, empty message) is what gets shown with the error icon
            // if the connection does not open or a SqlException is caught.
            ObjProcedureResult _res_result = new ObjProcedureResult(0, 0L, "");
            try
            {
                int _charge_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
                // Zero or negative input is rejected before the sign is applied. For example,
                // 5,000 entered with the deduct type passes this check and is then sent as -5000.
                int _charge_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
                if (_charge_amount <= 0)
                {
                    if (_charge_type == 0)
                    {
                        KnDevexpressFunc.showMessage("충전 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("차감 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    }

                    return;
                }

                if (_charge_type != 0) //충전 차감
                {
                    _charge_amount = -_charge_amount;
                }

                string _memo = ctr_tbx_memo.Text;
                string _req_authority_number = ctr_tbx_req_authority_number.Text.Trim();

                if (0 >= m_obj_base_company.company_id) //기준 대리점이 선택 안됨
                {
                    KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                if (0 >= m_obj_shop.shop_id) //업장이 선택 안됨
                {
                    KnDevexpressFunc.showMessage("가맹점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                // The shop's own company id is compared, not the shop-company filter. Answering No
                // cancels the save; answering Yes continues.
                if (m_obj_base_company.company_id != m_obj_shop.company_id
                    && DialogResult.No == KnDevexpressFunc.showMessage("기준 대리점과 대상 가맹점의 소속대리점이 다릅니다.\n충전/차감 진행 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                // Sets the last request to 2×2=4 minutes ago, so the next authentication request
                // passes the 2-minute check at once. This runs before the procedure call, whatever
                // its outcome.
                m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-(m_check_req_authoriry_min_val * 2)); //작업 인증 재요청 가능 시간

                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB())
                    {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_base_company_id", m_obj_base_company.company_id);
                        _conn.addParameter("@_shop_id", m_obj_shop.shop_id);
                        _conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        _conn.addParameter("@_deposit_amount", _charge_amount);
                        _conn.addParameter("@_memo", _memo);
                        // The login key is sent both as the login key and as the
                        // authentication-request key.
                        _conn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_req_authority_num", _req_authority_number);
                        DataTable _dt_result = _conn.execDatatableProcedure("ccp_ShopCashPoint_Charge4");

                        _res_result.setResult(_dt_result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // A result code above 0 gets the information icon; zero or below gets the error icon.
            KnDevexpressFunc.showMessage(_res_result.ResultMessage, (0 < _res_result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            // Both objects are reloaded by their current ids, so the displayed balances come from
            // the database rather than from a local calculation.
            m_obj_base_company.loadFromDB(m_obj_base_company.company_id);
            m_obj_shop.loadFromDB(m_obj_shop.shop_id);
            this.setCompanyInfoToControl();
            this.setShopInfoToControl();

            ctr_tbx_deposit_amount.EditValue = 0;
            ctr_tbx_memo.EditValue = "";

            // The wait cursor and the disabled save button stay in place until the timer's first
            // tick (the designer sets its interval to 1000 ms).
            this.Cursor = Cursors.WaitCursor;
            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;

            ctr_tbx_req_authority_number.Text = ""; //입력된 인증번호는 초기화
        }

        /// <summary>
        /// Turning the timer off first makes this a one-shot re-enable for each save.
        /// </summary>
        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            timer_enable_save.Enabled = false;
            this.Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                searchShop(true);
            }
        }

        private void ctr_tbx_base_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_base_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_shop_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search)
            {
                searchCompany(false);
            }
        }

        private void ctr_tbx_shop_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany(false);
            }
        }

        private void ctr_cbx_deposit_amount_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            setControlAuthorityCashWithdrawAuthority();
        }

        /// <summary>
        /// The authentication group is enabled only when the deduct type is selected, a shop is
        /// loaded, and at least one of the shop's six company config flags has the 8388608 bit set.
        /// Every other case disables it.
        /// </summary>
        private void setControlAuthorityCashWithdrawAuthority()
        {
            int _charge_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));

            if (_charge_type == 0) //기준대리점 충전
            {
                ctr_rgc_sms_authority.Enabled = false;
                return;
            }

            if (0 < this.m_obj_shop.shop_id)
            {
                if (0 < (m_obj_shop.my_level_1_company_config_flag & 8388608)
                    || 0 < (m_obj_shop.my_level_2_company_config_flag & 8388608)
                    || 0 < (m_obj_shop.my_level_3_company_config_flag & 8388608)
                    || 0 < (m_obj_shop.my_level_4_company_config_flag & 8388608)
                    || 0 < (m_obj_shop.my_parent_company_config_flag & 8388608)
                    || 0 < (m_obj_shop.my_company_config_flag & 8388608))
                {
                    ctr_rgc_sms_authority.Enabled = true;
                    return;
                }
            }

            ctr_rgc_sms_authority.Enabled = false;
        }

        /// <summary>
        /// Throttles requests to one per 2 minutes, measured from m_dt_last_authority_num_send. For
        /// example, a request at 10:00 followed by a click at 10:01 gives 1 minute, which is under
        /// 2, so it is refused.
        /// </summary>
        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            TimeSpan _time_interval = DateTime.Now - m_dt_last_authority_num_send;

            if (m_check_req_authoriry_min_val > _time_interval.TotalMinutes)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            ObjTcmAuthNumTarget.TARGET_TYPE _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.SHOP;
            int _target_id = this.m_obj_shop.shop_id;

            int _charge_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
            // Key "0" sends the request with the DRIVER target type but still uses the shop id;
            // any other key uses the SHOP type.
            if (_charge_type == 0) //기준대리점 충전
            {
                _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.DRIVER;
            }
            else //기준대리점 차감
            {
                _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.SHOP;
                _target_id = this.m_obj_shop.shop_id;
            }

            if (0 < _target_id)
            {
                ObjProcedureResult _res_req = ObjTcmAuthNumTarget.requestToDB(_target_type, _target_id, "shopCharge");
                if (null != _res_req)
                {
                    // Any server message is shown even on failure. Only ResultCode 1 starts the
                    // throttle window, so other codes allow an immediate retry.
                    if (0 < _res_req.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(_res_req.ResultMessage);
                    }

                    if (1 == _res_req.ResultCode)
                    {
                        this.m_dt_last_authority_num_send = DateTime.Now;
                        return;
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                    return;
                }
            }
            else //선택 된 업장이 없음
            {
                KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
                return;
            }
        }

    }
}
