/*
 * Handles the shop dialog's events: assigning and releasing a virtual account, checking login IDs
 * and resetting passwords, editing payment-agency (VAN) settings, picking or changing the owning
 * company, and copying running options to other shops in bulk. Most handlers first require a saved
 * shop (m_obj_shop.shop_id not 0). They then open a popup form, call a request object, or run a
 * stored procedure through ModelDBServer with the login key as the first parameter. Procedure
 * results come back as ObjProcedureResult, and these handlers treat ResultCode 1 as success and
 * show ResultMessage to the user. State lives in the dialog fields m_obj_shop,
 * m_obj_selected_company, m_obj_vaccount and m_obj_shop_payment_van_setting_list, which handlers
 * reload from the database and push back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.TileBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Locations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraPrinting.Export.Web;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {
        /// <summary>
        /// Issues a cash-point virtual account for the current shop under the selected company's
        /// agency. For agency codes 25, 141 and 606 the user must first pick a bank in
        /// FormPopupVaccountBankSelect. For any other agency the request goes out with an empty
        /// bank code and name. Success reloads m_obj_vaccount from the database and refreshes its
        /// controls; failure shows the request's last error message.
        /// </summary>
        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e)
        {
            // A shop id of 0 means the shop has not been saved yet, so there is no user id to
            // attach the account to.
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int vaccount_agency_cd = m_obj_selected_company.vaccount_agency_cd;
            string bank_code = "";
            string bank_name = "";
            // Only these agencies need an explicit bank choice; for the others bank_code and
            // bank_name stay empty strings.
            if (vaccount_agency_cd == 25
                || vaccount_agency_cd == 141
                || vaccount_agency_cd == 606)
            {
                FormPopupVaccountBankSelect f = new FormPopupVaccountBankSelect(this, vaccount_agency_cd);
                if (DialogResult.OK == f.ShowDialog(this))
                {
                    bank_code = f.m_sel_bank_code;
                    bank_name = f.m_sel_bank_name;
                    
                    // A bank code that is null or shorter than 3 characters counts as no bank
                    // chosen, and the request is not sent.
                    if (bank_code == null || 3 > bank_code.Length )
                    {
                        KnDevexpressFunc.showMessage("가상계좌를 발급하실 대상 은행을 선택 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // Cancelling the bank popup cancels the whole assignment without a message.
                    return;
                }
        	}

            // code works as a success flag: it becomes 1 only when requestVAccountAssign returns
            // true. msg holds the failure text shown after the wait cursor is released.
            int code = 0;	
            string msg = "";

            // The wait cursor is disposed at the end of the using block, so the result messages
            // below appear after the cursor is restored.
            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                ObjVAccountRequest request = new ObjVAccountRequest();
                
                if (request != null)
                {
					int company_level_0_id = m_obj_selected_company.company_level_0_id;
					int company_level_1_id = m_obj_selected_company.company_level_1_id;
					// User type 2 together with the shop id and name tells the request that the
					// account belongs to this shop.
					int user_type = 2;
					int user_id = m_obj_shop.shop_id;
					String user_name = m_obj_shop.shop_name;
					String memo = "가맹점 가상계좌";
					String request_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;

					if (request.requestVAccountAssign(company_level_0_id, company_level_1_id, vaccount_agency_cd, bank_code, bank_name, user_type,
						user_id, user_name, memo, request_user_name, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT))
                    {
                        code++;
                    }
                    else
                    {
                        msg = request.getLastErrorMessage();
                    }
                }
            }
            // On success the account is read back from the database rather than built locally, so
            // the dialog shows whatever number the server assigned.
            if (0 < code)
            {
                m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.SHOP, m_obj_shop.shop_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
                setDlgControlData_VAccountInfo();
                KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (msg != null &&  0 < msg.Length)
            {
                KnDevexpressFunc.showMessage(msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Releases the shop's cash-point virtual account. It checks three things in order: the
        /// shop is saved, m_obj_vaccount has an assigned user id, and it has a non-empty account
        /// number. On success the account is reloaded and the controls refreshed with no
        /// confirmation message; only failures are reported.
        /// </summary>
        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An assign_user_id of 0 means no account was loaded for this shop, so there is
            // nothing to release.
            if (0 == m_obj_vaccount.assign_user_id)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string msg = "";
            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                int code = 0;
                ObjVAccountRequest request = new ObjVAccountRequest();
                if (request != null)
                {
                    string request_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;
                    // Even with an assigned user, an empty vaccount_num is treated as no account
                    // and reported as a failure instead of being sent to the server.
                    if (m_obj_vaccount != null && 0 < m_obj_vaccount.vaccount_num.Length)
                    {
                        if (request.requestVAccountReset(m_obj_vaccount, request_user_name, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT))
                        {
                            code++;
                        }
                        else
                        {
                            msg = request.getLastErrorMessage();
                        }
                    }
                    else
                    {
                        msg = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                    }
                }
                // Reloading after the reset clears the displayed account info, because the
                // database no longer holds an active assignment.
                if (0 < code)
                {
                    m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.SHOP, m_obj_shop.shop_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
                    setDlgControlData_VAccountInfo();
                }
                if (msg != null && 0 < msg.Length)
                {
                    KnDevexpressFunc.showMessage(msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void ctr_btn_show_pw_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the toggle turns off password masking so the login password is shown as plain
        /// text; unchecking masks it again.
        /// </summary>
        private void ctr_btn_login_pw_show_CheckedChanged(object sender, EventArgs e)
        {
            ctr_tbx_login_pw.Properties.UseSystemPasswordChar = !ctr_btn_login_pw_show.Checked;
        }

        /// <summary>
        /// Checks with the server whether the typed login ID can be used by this shop within the
        /// selected company. The ID is trimmed first, and an empty ID only produces a prompt.
        /// </summary>
        private void ctr_btn_login_id_Click(object sender, EventArgs e)
        {
            string login_id = ctr_tbx_login_id.EditValue.ToString().Trim();
            if ("" != login_id)
            {
                ObjProcedureResult opt_ret = ObjShop.getLoginIDCheck(m_obj_selected_company.company_id, m_obj_shop.shop_id, login_id);
                if (null != opt_ret)
                {
                    // The server's message is shown whenever it has text, whatever the result
                    // code.
                    if (0 < opt_ret.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(opt_ret.ResultMessage, MessageBoxIcon.Information);
                    }
                    // Any result code other than 1 means the ID was rejected, so focus goes back
                    // to the ID box with its text selected, ready to be retyped.
                    if (1 != opt_ret.ResultCode)
                    {
                        ctr_tbx_login_id.Focus();
                        ctr_tbx_login_id.SelectAll();
                        return;
                    }
                }
                else
                {
                    // A null result means the check itself failed, as opposed to the ID being
                    // rejected.
                    KnDevexpressFunc.showMessage("알수 없는 에러가 발생하였습니다.", MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("로그인 아이디를 입력해 주세요!", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each of the following checkbox handlers enables its settings group only while the
        /// checkbox is ticked, so unchecked options cannot be edited.
        /// </summary>
        private void ctr_check_van_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_van.Enabled = ctr_check_van.Checked;
        }

        private void ctr_check_pg_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_pg.Enabled = ctr_check_pg.Checked;
        }

        private void ctr_check_paycoq_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_paycoq.Enabled = ctr_check_paycoq.Checked;
        }

        private void ctr_btn_pg_shop_login_pw_CheckedChanged(object sender, EventArgs e)
        {
            // Same masking toggle as the shop login password: checked shows the text, unchecked
            // hides it.
            ctr_tbx_pg_shop_login_pw.Properties.UseSystemPasswordChar = !ctr_btn_pg_shop_login_pw.Checked ? true : false;
        }

        private void ctr_btn_pg_shopuser_login_pw_CheckedChanged(object sender, EventArgs e)
        {
            ctr_tbx_pg_shopuser_login_pw.Properties.UseSystemPasswordChar = !ctr_btn_pg_shopuser_login_pw.Checked ? true : false;
        }

        private void ctr_check_agency_order_flag_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_order.Enabled  = ctr_check_agency_order_flag.Checked;
        }

        private void ctr_check_keyphone_server_flag_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_keyphone.Enabled = ctr_check_keyphone_server_flag.Checked;
        }

        private void ctr_check_order_bind_option_flag_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_bind_order.Enabled = ctr_check_order_bind_option_flag.Checked;
        }

        /// <summary>
        /// Opens a VAN registration request for this shop with the payment agency chosen in the VAN
        /// combo. Both the shop and the agency must exist: shop_id 0 or combo key 0 stops with a
        /// message.
        /// </summary>
        private void ctr_btn_van_reg_request_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 가맹점을 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Hand);
                return;
            }

            // The combo key is parsed as an integer, and key "0" is the "no selection" entry, so
            // it parses to 0 and is rejected.
            int van_target_company_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_van_company_id).ToString());
            if (0 == van_target_company_id)
            {
                KnDevexpressFunc.showMessage("먼저 결제대리점을 선택 해 주십시오.", MessageBoxIcon.Hand);
                return;
            }
            // The second constructor argument is passed as 0 together with the shop and target
            // company ids.
            FormDlgShopVanRequest f = new FormDlgShopVanRequest(this, 0, m_obj_shop.shop_id, van_target_company_id);
            f.ShowDialog();
        }

        private void ctr_btn_pg_reg_request_Click(object sender, EventArgs e)
        {
            FormDlgShopPgRequest f = new FormDlgShopPgRequest(this);
            f.ShowDialog();
        }

        /// <summary>
        /// Handles the buttons inside the company-select text box. Redo runs a search with the
        /// typed text and Undo clears the selection through selectCompany(0). Nothing happens while
        /// the box is disabled or read-only, so a locked company cannot be changed.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
            {
                return;
            }
            if (e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case ButtonPredefines.Redo:
                        searchCompany();
                        break;

                    case ButtonPredefines.Undo:
                        this.selectCompany(0);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Return or Tab in the company box also starts a search, under the same enabled and
        /// read-only guard as the buttons.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
            {
                return;
            }
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }
        /// <summary>
        /// Opens the company picker at the text box's screen position, pre-filtered with the
        /// trimmed text. A chosen company with a positive id is applied through selectCompany. The
        /// manager group list is reloaded afterwards even when the picker is cancelled.
        /// </summary>
        private void searchCompany()
        {
            string search_value = "";
            search_value = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect f = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, 
                false,false,false,true);
            // PointToScreen converts the box's form-relative Location into screen coordinates, so
            // the popup opens over the text box.
            Point pt = this.PointToScreen(ctr_tbx_company_select.Location);
            f.Location = pt;
            f.setFilterInfo(search_value);
            if (DialogResult.OK == f.ShowDialog())
            {
                if (null != f.SelectedCompany && 0 < f.SelectedCompany.company_id)
                {
                    selectCompany(f.SelectedCompany.company_id);
                }
            }
            ShopManagerGroupListLoadFromDB();
        }
        /// <summary>
        /// Makes the given company the dialog's selected company. Any id of 0 or less resets
        /// m_obj_selected_company and clears the box; otherwise the company is loaded from the
        /// database and its name shown. In both cases the management and manager group controls are
        /// rebuilt and the manager group list is reloaded for the new company.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                this.setShopManagementGroup();
                this.setShopManagerGroup();
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
                this.setShopManagementGroup();
                this.setShopManagerGroup();
            }
            ShopManagerGroupListLoadFromDB();
        }

        /// <summary>
        /// Copies a VAN setting into the VAN input controls; null clears every field instead. With
        /// _skip_combobox true the agency combo is left alone. The combo's own change handler uses
        /// that so it does not overwrite the selection the user just made.
        /// </summary>
        private void setDlgInputObjShopPaymentVanSetting(ObjShopPaymentVanSetting _obj, bool _skip_combobox)
        {
            if (null == _obj)
            {
                ctr_check_delegate_shop_payment.Checked = false;
                ctr_tbx_van_login_id.EditValue = "";
                ctr_tbx_van_login_pw.EditValue = "";
                TbxLoginInfo.EditValue = "";
                ctr_tbx_van_biz_name.EditValue = "";
                ctr_tbx_van_biz_num.EditValue = "";
                ctr_tbx_van_biz_ceo_name.EditValue = "";
                if (false == _skip_combobox)
                {
                    // Key "0" selects the combo's empty entry when the form is cleared.
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_van_company_id, "0", true);
                }
                ctr_tbx_van_memo.EditValue = "";
            }
            else
            {
                ctr_check_delegate_shop_payment.Checked = _obj.GetExtraFlag(ObjShopPaymentVanSetting.EXTRA_FLAG.DELEGATE_SHOP_PAYMENT);
                ctr_tbx_van_login_id.EditValue = _obj.login_id;
                ctr_tbx_van_login_pw.EditValue = _obj.login_pw;
                TbxLoginInfo.EditValue = _obj.login_info;
                ctr_tbx_van_biz_name.EditValue = _obj.biz_name;
                ctr_tbx_van_biz_num.EditValue = _obj.biz_num;
                ctr_tbx_van_biz_ceo_name.EditValue = _obj.biz_ceo_name;
                if (false == _skip_combobox)
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_van_company_id, _obj.van_company_id.ToString(), true);
                }
                ctr_tbx_van_memo.EditValue = _obj.memo;
            }
        }

        /// <summary>
        /// Builds a VAN setting from the VAN input controls, trimming every text field and taking
        /// the agency id and name from the combo. If GetSaveValidCheckMessage returns a message, it
        /// is shown and null is returned, so callers treat null as "nothing to save".
        /// </summary>
        private ObjShopPaymentVanSetting getDlgInputObjShopPaymentVanSetting()
        {
            ObjShopPaymentVanSetting obj = new ObjShopPaymentVanSetting();
            if (null != obj)
            {
                // InitObj runs before any field is set, so fields not copied from the controls
                // keep their initial values.
                obj.InitObj();
                obj.SetExtraFlag(ObjShopPaymentVanSetting.EXTRA_FLAG.DELEGATE_SHOP_PAYMENT, ctr_check_delegate_shop_payment.Checked);
                obj.van_company_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_van_company_id).ToString());
                obj.van_company_name = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_van_company_id).ToString();
                obj.login_id = ctr_tbx_van_login_id.Text.Trim();
                obj.login_pw = ctr_tbx_van_login_pw.Text.Trim();
                obj.login_info = TbxLoginInfo.Text.Trim();
                obj.biz_name = ctr_tbx_van_biz_name.Text.Trim();
                obj.biz_num = ctr_tbx_van_biz_num.Text.Trim();
                obj.biz_ceo_name = ctr_tbx_van_biz_ceo_name.Text.Trim();
                obj.memo = ctr_tbx_van_memo.Text.Trim();
            }
            string ret = obj.GetSaveValidCheckMessage();
            if (null != ret)
            {
                KnDevexpressFunc.showMessage(ret, MessageBoxIcon.Hand);
                return null;
            }
            return obj;
        }

        /// <summary>
        /// Adds the form's VAN setting to the shop's VAN list only when it passes validation; an
        /// invalid input leaves the list unchanged.
        /// </summary>
        private void ctr_btn_van_company_add_Click(object sender, EventArgs e)
        {
            ObjShopPaymentVanSetting obj_vansetting = getDlgInputObjShopPaymentVanSetting();
            if (null != obj_vansetting)
            {
                addToShopPaymentVanSettingList(obj_vansetting);
            }
        }

        private void ctr_btn_van_company_delete_Click(object sender, EventArgs e)
        {
            delSelectedItemFromShopPaymentVanSettingList();
        }

        /// <summary>
        /// Clicking a row in the VAN list loads the setting stored in that row's Tag back into the
        /// inputs, including the agency combo. The first selected row is used.
        /// </summary>
        private void ctr_lvw_shop_van_setting_list_Click(object sender, EventArgs e)
        {
            object[] items = new object[ctr_lvw_shop_van_setting_list.SelectedItems.Count];
            if (null == items || 0 == items.Length)
            {
                return;
            }
            ObjShopPaymentVanSetting vansetting = (ObjShopPaymentVanSetting)ctr_lvw_shop_van_setting_list.SelectedItems[0].Tag;
            setDlgInputObjShopPaymentVanSetting(vansetting, false);
        }

        /// <summary>
        /// When the agency combo changes, the form shows the setting the shop already has for that
        /// agency, or blank fields if there is none. For example, choosing an agency already in
        /// m_obj_shop_payment_van_setting_list fills its stored login and business data.
        /// </summary>
        private void ctr_cbx_van_company_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            int company_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_van_company_id).ToString());
            // getSameValueObj looks up the list entry whose agency id matches the chosen company
            // id.
            ObjShopPaymentVanSetting obj = m_obj_shop_payment_van_setting_list.getSameValueObj(company_id);
            if (null != obj)
            {
                setDlgInputObjShopPaymentVanSetting(obj, true);
            }
            else
            {
                setDlgInputObjShopPaymentVanSetting(null, true);
            }
        }

        /// <summary>
        /// Moves the shop under another company. The user picks a company and confirms the change,
        /// and changeShopCompany runs it on the server. A result code of 1 closes the dialog with
        /// DialogResult.OK so the caller can refresh. Choosing the shop's current company, or
        /// cancelling either prompt, does nothing.
        /// </summary>
        private void ctr_btn_change_company_Click(object sender, EventArgs e)
        {
            ObjProcedureResult ret = null;
            FormPopupCompanySelect f = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default,
                false,false,false,true);
            System.Drawing.Point pt = this.PointToScreen(labelControl7.Location);
            f.Location = pt;
            if (DialogResult.OK == f.ShowDialog())
            {
                // Picking the same company the shop already belongs to skips the confirmation and
                // the server call.
                if (f.SelectedCompany.company_id != m_obj_shop.company_id)
                {
                    if (null != f.SelectedCompany && 0 < f.SelectedCompany.company_id)
                    {
                        if (DialogResult.Yes == KnDevexpressFunc.showMessage(
                            string.Format("소속을 [ {0} ] 에서 [ {1} ] 으로 변경 하시겠습니까?",
                            m_obj_shop.company_name,
                            f.SelectedCompany.company_name), "소속변경 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            ret = changeShopCompany(m_obj_shop.shop_id, f.SelectedCompany.company_id);
                        }
                    }
                }
            }
            // ret stays null unless the server call was made, so no message appears when the user
            // backed out.
            if (null != ret)
            {
                if (0 < ret.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(ret.ResultMessage);
                }
                if (1 == ret.ResultCode)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Runs ccp_Shop_ChangeCompany with the login key, shop id and new company id, and returns
        /// the result parsed by setResult. An exception is passed to AppCore.detectException and
        /// the result object is still returned. The same happens when the connection does not open:
        /// the object comes back as constructed.
        /// </summary>
        private ObjProcedureResult changeShopCompany(int _sel_shop_id, int _new_company_id)
        {
            ObjProcedureResult process = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_sel_shop_id", _sel_shop_id);
                        conn.addParameter("@_new_company_id", _new_company_id);
                        DataTable data = conn.execDatatableProcedure("ccp_Shop_ChangeCompany");
                        process.setResult(data);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return process;
        }

        private void ctr_btn_login_pw_reset_Click(object sender, EventArgs e)
        {
            doShopUserPwdReset();
        }
        /// <summary>
        /// Resets the shop user's login password on the server after a Yes/No confirmation. The
        /// shop must be saved and have a login ID. On result code 1 the server's ResultMessage is
        /// the new password: it is put into the password box and shown to the user.
        /// </summary>
        private void doShopUserPwdReset()
        {
            if (0 == m_obj_shop.shop_id || 0 == m_obj_shop.login_id.Length)
            {
                KnDevexpressFunc.showMessage("먼저 아이디 등록 후 비밀번호 초기화를 사용 하실 수 있습니다.");
                return;
            }
            string msg_confirm = string.Format("아이디 [ {0} ]의 비밀번호를 초기화 하시겠습니까?", m_obj_shop.login_id);
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg_confirm, "비밀번호 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_shop_id", m_obj_shop.shop_id);
                    conn.addParameter("@_sel_login_id", m_obj_shop.login_id);
                    DataTable data = conn.execDatatableProcedure("ccp_ShopUser_PW_ReSet2");
                    ret.setResult(data);
                }
            }
            // Code 0 carries the server's error text and code 1 the new password. Any other code
            // is reported as a network error.
            if (0 == ret.ResultCode)
            {
                KnDevexpressFunc.showMessage(ret.ResultMessage, MessageBoxIcon.Hand);
            }
            else if (1 == ret.ResultCode)
            {
                ctr_tbx_login_pw.EditValue = ret.ResultMessage;
                KnDevexpressFunc.showMessage(string.Format("비밀번호를 [ {0} ]으로 초기화 하였습니다.", ret.ResultMessage), MessageBoxIcon.Information);
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Hand);
            }
        }

        private void ctr_group_van_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the wait cursor while the shop-selection popup is prepared. The popup is modal, so
        /// the default cursor returns only after it closes.
        /// </summary>
        private void ctr_btn_copy_running_option_to_other_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            copyRunningOptionToOtherShop();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Prepares the shop picker used for bulk copying. Shops are listed under the company
        /// chosen in CbTargetSelect, or under this shop's own company when none is chosen, with
        /// sub-companies included if ChkIsIncludeSub is ticked. The chosen shops are handed to
        /// onPopupCallbackShopSelected.
        /// </summary>
        private void copyRunningOptionToOtherShop()
        {
            FormPopupShopSelect popupShopSelect = new FormPopupShopSelect(this, onPopupCallbackShopSelected, ChkIsIncludeSub.Checked, true);

            int _company_id = 0;

            if(CbTargetSelect.UCSelectedObject != null)
            {
                _company_id = CbTargetSelect.UCSelectedObject.company_id;
            }
            else
            {
                _company_id = m_obj_shop.company_id;
            }

            // The list is loaded before the popup is shown, and the popup opens only when a data
            // table came back.
            popupShopSelect.loadObjList(_company_id, 0, string.Empty, 1);

            DataTable data = popupShopSelect.getLoadDataTable();
            
            if( data != null && data.Rows != null)
            {
                Point pt = this.PointToScreen(ctr_btn_copy_running_option_to_other_shop.Location);
                popupShopSelect.Location = pt;

                popupShopSelect.ShowDialog();
            }
        }

        /// <summary>
        /// Receives the selected shop ids as a List&lt;int&gt; and, after confirmation, applies
        /// this shop's running options to them in chunks through
        /// ccp_Shop_OperateSetup_Batch_ObjSave. Chunks are sent in order, each on its own
        /// connection. The first chunk that fails stops the loop with a message, and chunks already
        /// sent are not undone here, which is why the message asks the user to check the results.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            if (_obj != null)
            {
                List<int> shopIdList = (List<int>)_obj;
                if (shopIdList.Count > 0)
                {
                    string msg_confirm = String.Format($"해당 가맹점 운영 설정을 {shopIdList.Count}개의 대상 가맹점에 일괄적으로 설정하시겠습니까?");
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(msg_confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        try
                        {
                            // Ids are grouped by index divided by 100. For example, 250 ids give
                            // groups for indexes 0–99, 100–199 and 200–249, so three procedure
                            // calls carry 100, 100 and 50 shops.
                            int chunk_size = 100;
                            var groups = shopIdList.Select((id, index) => new { id, index })
                                .GroupBy(x => x.index / chunk_size)
                                .Select(g => g.Select(x => x.id).ToList())
                                .ToList();
                            // Runs once before the loop; every chunk then reads the same values
                            // from m_obj_shop and m_obj_shop_order_registration_setting, so all
                            // target shops get identical settings.
                            setDlgObjectData_Running_Option();
                            foreach (List<int>  item in groups)
                            {
                                ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
                                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                                {
                                    if (conn.openDB() == true)
                                    {
                                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                        conn.addParameter("@_shop_ids ", formatShopIds(item));
                                        conn.addParameter("@_shop_config_flag", m_obj_shop.shop_config_flag);
                                        conn.addParameter("@_operating_time_f ", m_obj_shop.operating_time_f);
                                        conn.addParameter("@_operating_time_t", m_obj_shop.operating_time_t);
                                        conn.addParameter("@_operating_time_is_use", m_obj_shop.operating_time_is_use);
                                        conn.addParameter("@_shop_order_request_time_remain_minute", m_obj_shop.shop_order_request_time_remain_minute);
                                        conn.addParameter("@_shop_order_request_time_add_minute", m_obj_shop.shop_order_request_time_add_minute);
                                        conn.addParameter("@_order_resend_reject_time", m_obj_shop.order_resend_reject_time);
                                        conn.addParameter("@_order_bind_option_flag", m_obj_shop_order_registration_setting.order_bind_option_flag);
                                        conn.addParameter("@_order_bind_discount_cost", m_obj_shop_order_registration_setting.order_bind_discount_cost);
                                        conn.addParameter("@_shop_tax_management_kind_cd", m_obj_shop.shop_tax_management_kind_cd);
                                        conn.addParameter("@_shop_order_config_flag", m_obj_shop.shop_order_config_flag);
                                        DataTable data = conn.execDatatableProcedure("ccp_Shop_OperateSetup_Batch_ObjSave");

                                        // A false result from setResult stops the whole batch and
                                        // shows the message; later chunks are not sent.
                                        if (!ret.setResult(data))
                                        {
                                            KnDevexpressFunc.showMessage(ret.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            conn.getLastError();
                                            return;
                                        }

                                        // A readable result whose code is not 1 also stops the
                                        // batch. The server's message is shown, or a generic
                                        // save-failure text when it is empty.
                                        if (1 != ret.ResultCode)
                                        {
                                            KnDevexpressFunc.showMessage((string.IsNullOrEmpty(ret.ResultMessage) ? "저장에 실패했습니다." : ret.ResultMessage) +
                                                " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }
                                }
                            }

                            KnDevexpressFunc.showMessage("일괄 설정이 완료되었습니다.\n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                             
                        }
                        catch (Exception ex)
                        {
                            // An exception anywhere in the batch goes to AppCore.detectException,
                            // and the finally block restores the cursor in every case.
                            AppCore.detectException(ex.Message, false, false); ;
                        }
                        finally
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }
        private string formatShopIds(List<int> _shop_list)
        {
            return _shop_list.Count == 1 ? String.Format($"{_shop_list[0].ToString() + ","}") : String.Join(",", _shop_list);
        }
    }
}
