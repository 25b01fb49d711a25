/*
 * Copies the shop dialog's control values into the shop object and its related setting objects,
 * checks them, and saves them to the database in a fixed order. A save starts at the save button.
 * objectSave checks add or edit authority, may ask the user to confirm a state change, then calls
 * setDlgObjectData to fill m_obj_shop and the registration, PG and PAYCOQ setting objects before
 * isVailDataToSave runs. Phone numbers, order registration, VAN, PG and PAYCOQ settings are saved
 * only after the shop row saves and returns a positive id, and each is saved against that id. The
 * other handlers manage the phone-number combo, the VAN settings list, and a map-search window
 * that supplies address coordinates and follows this dialog when it moves.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Menu;
using static Lanlabex.Utility.KnDevexpressFunc;
using DevExpress.XtraEditors;
using System.Linq;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgShop : FormDlgBase
	{
		

		/// <summary>
		/// Removes the selected VAN setting rows from the list view and marks their objects deleted
		/// rather than dropping them. saveListToDB in objectSave can then act on them, and
		/// setListChange is what makes objectSave's IS_CHANGE check true.
		/// </summary>
		private void delSelectedItemFromShopPaymentVanSettingList()
		{
			// The array is sized from the selection count, so an empty selection gives a
			// zero-length array and the warning below.
			object[] item_clone_array = new object[ctr_lvw_shop_van_setting_list.SelectedItems.Count];
			if (null == item_clone_array || 0 == item_clone_array.Length)
			{
				KnDevexpressFunc.showMessage("삭제할 계좌를 선택 해 주십시오.");
				return;
			}
			// The selection is copied first because removing an item from Items also removes it
			// from SelectedItems, and that collection must not change while it is being
			// enumerated.
			ctr_lvw_shop_van_setting_list.SelectedItems.CopyTo(item_clone_array, 0);
			foreach (ListViewItem item in item_clone_array)
			{
				ObjShopPaymentVanSetting obj_shop_payment_van_setting = (ObjShopPaymentVanSetting)item.Tag;
				// A row with a null Tag stays in the list view, and nothing is marked for it.
				if (null != obj_shop_payment_van_setting)
				{
					ctr_lvw_shop_van_setting_list.Items.Remove(item);
					obj_shop_payment_van_setting.SetDeleted(true);
					m_obj_shop_payment_van_setting_list.setListChange();
				}
			}
		}

		/// <summary>
		/// Each step only writes into the in-memory objects. objectSave calls this before
		/// isVailDataToSave because the validation reads m_obj_shop.
		/// </summary>
		private void setDlgObjectData()
		{
			setDlgObjectData_Base();
			setDlgObjectData_Running_Option();
			setDlgObjectData_Pay_Option();
		}

		/// <summary>
		/// Copies identity, contact, business, login, bank account and several config flags into
		/// m_obj_shop. EditValue.ToString() is called directly, so each of these editors must hold
		/// a non-null EditValue at save time.
		/// </summary>
		private void setDlgObjectData_Base()
		{
			m_obj_shop.company_id = m_obj_selected_company.company_id;
			m_obj_shop.shop_management_group_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_group));
			m_obj_shop.shop_name = ctr_tbx_shop_name.EditValue.ToString();
			m_obj_shop.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));
			m_obj_shop.shop_num = ctr_tbx_shop_num.Text;
			// Fax and mobile numbers go through parseNormalString, the same helper
			// ctr_btn_tel_add_Click applies to phone numbers before it compares and stores them.
			m_obj_shop.fax_num = KnUtil.parseNormalString(ctr_tbx_fax_num.EditValue.ToString());
			m_obj_shop.mobile_num = KnUtil.parseNormalString(ctr_tbx_mobile_num.EditValue.ToString());
			m_obj_shop.email = ctr_tbx_email.EditValue.ToString();
			m_obj_shop.homepage = ctr_tbx_homepage.EditValue.ToString();
			m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString();
			m_obj_shop.locate_address = ctr_tbx_locate_address.EditValue.ToString();
			m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString();
			m_obj_shop.locate_memo = ctr_tbx_locate_memo.EditValue.ToString();
			m_obj_shop.biz_name = ctr_tbx_biz_name.EditValue.ToString();
			m_obj_shop.biz_num = ctr_tbx_biz_num.EditValue.ToString();
			m_obj_shop.biz_type = ctr_tbx_biz_type.EditValue.ToString();
			m_obj_shop.biz_condition = ctr_tbx_biz_condition.EditValue.ToString();
			m_obj_shop.biz_ceo_name = ctr_tbx_biz_ceo_name.EditValue.ToString();
			m_obj_shop.biz_ceo_gender_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_biz_ceo_gender_type));
			m_obj_shop.biz_ceo_birthdate = ctr_tbx_biz_ceo_birthdate.EditValue.ToString();
			m_obj_shop.biz_email = ctr_tbx_biz_email.EditValue.ToString();
			m_obj_shop.login_id = ctr_tbx_login_id.EditValue.ToString();
			m_obj_shop.login_pw = ctr_tbx_login_pw.EditValue.ToString();
			m_obj_shop.account_bank_name = ctr_tbx_account_bank_name.EditValue.ToString();
			m_obj_shop.account_num = ctr_tbx_account_num.EditValue.ToString();
			m_obj_shop.account_person_name = ctr_tbx_account_person_name.EditValue.ToString();
			m_obj_shop.memo = ctr_tbx_memo.EditValue.ToString();
			// The checked state of each checkbox is passed to setShopConfigFlag for exactly one
			// SHOP_CONFIG_FLAG value.
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_PC_AUTHORITY, ctr_check_pc_certify_use.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_PWD_ENCRYPT, ctr_check_pwd_encrypt_use.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT, ctr_check_shop_config_flag_tax_agent_use.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE, ctr_check_shop_config_flag_tax_withholding_use.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_VACCOUNT_HIDE, chkShopConfigFlagIsVaccount.Checked);
			m_obj_shop.shop_manager_group_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbxShopManagerGroup));
		}

		/// <summary>
		/// Running options are split between m_obj_shop and m_obj_shop_order_registration_setting.
		/// The second object is saved separately in objectSave, once the shop id is known.
		/// </summary>
		private void setDlgObjectData_Running_Option()
		{
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY, ctr_check_shop_config_flag_use_vaccount_fee_from_company.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.ONLY_JASA_DRIVER_USE, ctr_check_shop_config_flag_only_jasa_driver_use.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_B2B_ONLY_SHOP, ctr_check_shop_config_flag_is_b2b_only_shop.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1, chkIsNotUseRiderAutoAssignType1.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG, chkIsNotUseShopCashPointEmptyOrderReg.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_COST_MEMO_HIDE, ChkIsShopCostMemoHide.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CHECK_ATTENTION_SHOP, ChkIsCheckAttentionShop.Checked);
			// Boolean options are stored as integers, with 1 for checked and 0 for unchecked.
			m_obj_shop_order_registration_setting.agency_order_flag = ctr_check_agency_order_flag.Checked ? 1 : 0;
			m_obj_shop_order_registration_setting.agency_order_keyphone_recv_line_num = ctr_tbx_agency_order_keyphone_recv_line_num.Text;
			// formatInt32FromMoneyFormat turns the fee editor's money-formatted text into an int.
			m_obj_shop_order_registration_setting.agency_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_agency_order_fee.EditValue.ToString());
			m_obj_shop_order_registration_setting.agency_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_agency_order_fee_measure).ToString());
			m_obj_shop_order_registration_setting.keyphone_server_flag = ctr_check_keyphone_server_flag.Checked ? 1 : 0;
			m_obj_shop_order_registration_setting.keyphone_server_ip = ctr_tbx_keyphone_server_ip.Text;
			m_obj_shop_order_registration_setting.keyphone_server_login_id = ctr_tbx_keyphone_server_login_id.Text;
			// Operating times are stored as hour * 100 + minute, so 9:30 becomes 930 and 23:05
			// becomes 2305.
			m_obj_shop.operating_time_f = (ctr_dte_operating_time_f.Time.Hour * 100) + ctr_dte_operating_time_f.Time.Minute;
			m_obj_shop.operating_time_t = (ctr_dte_operating_time_t.Time.Hour * 100) + ctr_dte_operating_time_t.Time.Minute;
			m_obj_shop.operating_time_is_use = (ctr_check_operating_time_is_use.Checked ? 1 : 0);
			m_obj_shop_order_registration_setting.order_bind_option_flag = ctr_check_order_bind_option_flag.Checked ? 1 : 0;
			m_obj_shop_order_registration_setting.order_bind_discount_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_bind_discount_cost.EditValue.ToString());
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, ctr_check_shop_config_flag_export_excel.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.WITHDRAW, ctr_check_shop_config_flag_withdraw.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CUSTOMER_APP_ADVERTISEMENT, ctr_check_shop_config_flag_customer_app_advertisement.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CASH_ORDER_RECV_DIRVER_CASH, ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.ORDER_CUSTOMER_INFO_DELETE, ctr_check_shop_config_flag_order_customer_info_delete.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_USE, ChkIsShopCashCardChargeUse.Checked);
			m_obj_shop.setShopOrderConfigFlag(ObjShop.SHOP_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION, ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER, ctr_check_shop_config_flag_not_use_bind_order.Checked);
			m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0, ChkIsCheckIsUseExternOrderFromServerState0.Checked);
			// This flag is written only when the company has the same flag on. Otherwise the shop
			// keeps whatever value it already held.
			if (m_obj_selected_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE))
			{
				m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE, ctr_check_shop_config_flag_using_shop_to_company_message.Checked);
			}
			// The minute counts and the resend reject time are parsed with formatInt32, not with
			// the money-format parser used above.
			m_obj_shop.shop_order_request_time_remain_minute = KnUtil.formatInt32(ctr_tbx_shop_order_request_time_remain_minute.EditValue.ToString());
			m_obj_shop.shop_order_request_time_add_minute = KnUtil.formatInt32(ctr_tbx_shop_order_request_time_add_minute.EditValue.ToString());
			m_obj_shop.order_resend_reject_time = KnUtil.formatInt32(ctr_tbx_order_resend_reject_time.EditValue.ToString());
		}

		/// <summary>
		/// VAN settings are not copied here. They live in m_obj_shop_payment_van_setting_list,
		/// which the list handlers change directly.
		/// </summary>
		private void setDlgObjectData_Pay_Option()
		{
			m_obj_shop.setOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.VAN, ctr_check_van.Checked);
			m_obj_shop.setOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.PG, ctr_check_pg.Checked);
			m_obj_shop.setOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.PAYCOQ, ctr_check_paycoq.Checked);
			m_obj_shop_payment_pg_setting.account_bank_name = ctr_tbx_pg_account_bank_name.Text;
			m_obj_shop_payment_pg_setting.account_num = ctr_tbx_pg_account_num.Text;
			m_obj_shop_payment_pg_setting.account_person_name = ctr_tbx_pg_account_person_name.Text;
			m_obj_shop_payment_pg_setting.reg_num = ctr_tbx_pg_reg_num.Text;
			m_obj_shop_payment_paycoq_setting.login_id = ctr_tbx_paycoq_login_id.Text;
			m_obj_shop_payment_paycoq_setting.login_pw = ctr_tbx_paycoq_login_pw.Text;
		}
		
		private void ctr_btn_save_Click(object sender, EventArgs e)
		{
			objectSave();
		}

		/// <summary>
		/// Runs four stages: authority check, state-change confirmation, copy and validate, then
		/// the save chain. A return at any stage before saveToDB leaves the database untouched.
		/// </summary>
		private void objectSave()
		{
			// A shop_id of 0 means a new shop and a positive id means an existing one. A user
			// without the matching authority gets a silent return. A negative id skips both
			// checks.
			if (0 == m_obj_shop.shop_id)
			{
				// 신규 거래처 추가
				if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
				{
					return;
				}
			}
			else if (0 < m_obj_shop.shop_id)
			{
				// 기존 거래처 수정
				if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
				{
					return;
				}
			}

			// This compares the stored state_cd with the combo before setDlgObjectData overwrites
			// it, so this check has to stay ahead of that call.
			if (m_obj_shop.state_cd != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)))
			{
				ModelDevice obj_model_device = new ModelDevice();
				// The popup is skipped only when the stored value for the Shop target equals
				// today's day of the month. The default of 0 never matches, because days run from
				// 1 to 31.
				if (obj_model_device.readConfigInt("PopupStateChangeMessage", FormPopupStateChangeMessage.TargetType.Shop.ToString(), 0) != DateTime.Now.Day)
				{
					string _msg = "";
					// Key 1 gets a short confirmation naming the shop. Any other state gets the
					// warning that leaving the operating state stops the reserve policy and
					// deletes receivables older than six months.
					if (KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)) == 1)
					{
						_msg = "선택하신 [" + m_obj_shop.shop_name + "] 가맹점을 [운영] 상태로 설정합니다.";
					}
					else
					{
						_msg = "1. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다.\n" +
							   "2. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.";
					}
					FormPopupStateChangeMessage f = new FormPopupStateChangeMessage(FormPopupStateChangeMessage.TargetType.Shop, "가맹점 운영상태 설정", _msg);
					// Any result other than OK cancels the whole save before any control value is
					// copied.
					if (f.ShowDialog() != DialogResult.OK)
					{
						return;
					}
				}
			}

			setDlgObjectData();
			if (!isVailDataToSave())
			{
				return;
			}
			// A positive ResultCode means success, and ResultValue carries the shop id. For a new
			// shop this replaces the 0 that marked it as new, so the child saves below get the
			// real id.
			ObjProcedureResult result = m_obj_shop.saveToDB();
			if (0 < result.ResultCode)
			{
				m_obj_shop.shop_id = (int)result.ResultValue;
				
				// One flag tracks all child saves. A failure shows its message but does not stop
				// later saves. The dialog stays open if any save failed, while the saves that
				// succeeded remain stored.
				bool is_result_status_ok = true;
				if (0 < m_obj_shop.shop_id)
				{
					// The combo index becomes view_seq, so the display order of the phone numbers
					// is saved. Each number is written as its own ObjShopTel row, keyed by the
					// stored normalized number.
					for (int tel_num_with_view_seq_index = 0; tel_num_with_view_seq_index < ctr_cbx_tel_num.Properties.Items.Count; ++tel_num_with_view_seq_index)
					{
						if (null == ctr_cbx_tel_num.Properties.Items[tel_num_with_view_seq_index])
						{
							continue;
						}
						KnDevExpressComboItem obj_item = (KnDevExpressComboItem)ctr_cbx_tel_num.Properties.Items[tel_num_with_view_seq_index];

						ObjShopTel obj_shop_tel = new ObjShopTel();
						{
							obj_shop_tel.m_company_id = m_obj_shop.company_id;
							obj_shop_tel.m_shop_id = m_obj_shop.shop_id;
							obj_shop_tel.m_tel_num = obj_item.m_key;
							obj_shop_tel.m_view_seq = tel_num_with_view_seq_index;
						}
						result = obj_shop_tel.saveToDB();
						// A save counts as failed only when ResultCode is not 1 and a message is
						// present. A non-1 result with an empty message is treated as success.
						if (1 != result.ResultCode && 0 < result.ResultMessage.Length)
						{
							is_result_status_ok = false;
							KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}

					m_obj_shop_order_registration_setting.shop_id = m_obj_shop.shop_id;
					result = m_obj_shop_order_registration_setting.saveToDB_ShopObj();
					if (1 != result.ResultCode && 0 < result.ResultMessage.Length)
					{
						is_result_status_ok = false;
						KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					// The VAN list is saved only when it is marked as changed, for example by
					// setListChange in the delete handler.
					if (m_obj_shop_payment_van_setting_list.IS_CHANGE)
					{
						if (!m_obj_shop_payment_van_setting_list.saveListToDB(m_obj_shop.shop_id))
						{
							is_result_status_ok = false;
							KnDevexpressFunc.showMessage("VAN 설정 저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}

					m_obj_shop_payment_pg_setting.shop_id = m_obj_shop.shop_id;
					result = m_obj_shop_payment_pg_setting.saveToDB();
					if (1 != result.ResultCode && 0 < result.ResultMessage.Length)
					{
						is_result_status_ok = false;
						KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					m_obj_shop_payment_paycoq_setting.shop_id = m_obj_shop.shop_id;
					result = m_obj_shop_payment_paycoq_setting.saveToDB();
					if (1 != result.ResultCode && 0 < result.ResultMessage.Length)
					{
						is_result_status_ok = false;
						KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

				}


				// On full success, the delegate receives the shop id so the caller can refresh its
				// list, and the dialog then closes with OK.
				if (is_result_status_ok)
				{
					KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					// 리스트를 자동갱신 해주기 위해 이벤트 전달
					if (null != m_onChangeObjectDelegate)
					{
						m_onChangeObjectDelegate(m_obj_shop.shop_id);
					}

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
			else
			{
				// The shop row itself failed to save. The server message is shown if there is one,
				// otherwise a generic failure message.
				if (string.Empty != result.ResultMessage)
				{
					KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Runs the checks in order and stops at the first failure. Each failure shows a message,
		/// except a declined deletion prompt, which returns false without one.
		/// </summary>
		private bool isVailDataToSave()
		{
			if (0 >= m_obj_shop.company_id)
			{
				KnDevexpressFunc.showMessage("저장 할 가맹점의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Error);
				return false;
			}
			if ("" == m_obj_shop.shop_name.Trim())
			{
				KnDevexpressFunc.showMessage("저장 할 가맹점명이 입력되지 않았습니다.", MessageBoxIcon.Error);
				return false;
			}

			// A state of 9 on an existing shop needs a Yes to the warning that the deletion cannot
			// be undone. New shops are not asked.
			if (0 < m_obj_shop.shop_id && m_obj_shop.state_cd == 9)
			{
				if (DialogResult.Yes != KnDevexpressFunc.showMessage("가맹점 상태 변경 시,\n삭제 상태로 변경 할 경우\n복구가 불가능 합니다.\n\n그래도 삭제 상태로 변경 하시겠습니까?", "상태 변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return false;
				}
			}

			// At least one phone number must be in the combo list. Text typed but not added with
			// the add button does not count.
			if (1 > ctr_cbx_tel_num.Properties.Items.Count)
			{
				KnDevexpressFunc.showMessage("추가 된 전화번호가 없습니다.\n사용하실 전화번호를 추가해 주십시오.", MessageBoxIcon.Warning);
				return false;
			}


			// Login ID and password are optional, but if given they must be at least 4 characters
			// after trimming: "abc" is rejected and an empty value is accepted. These checks read
			// the controls, not m_obj_shop.
			string _login_id = ctr_tbx_login_id.Text.Trim();
			if ("" != _login_id && 4 > _login_id.Length)
			{
				KnDevexpressFunc.showMessage("로그인 아이디는 최소 4글자 이상 입력 해 주십시오.", MessageBoxIcon.Warning);
				return false;
			}

			string _login_pw = ctr_tbx_login_pw.Text.Trim();
			if ("" != _login_pw && 4 > _login_pw.Length)
			{
				KnDevexpressFunc.showMessage("로그인 비밀번호는 최소 4글자 이상 입력 해 주십시오.", MessageBoxIcon.Warning);
				return false;
			}

			// 가맹전 주소지 좌표 확인
			if (m_obj_shop.locate_crypt_x == 0 || m_obj_shop.locate_crypt_y == 0 || m_obj_shop.locate_address == "")
			{
				// In this code the coordinates are written only by setControlAddressData from a
				// map-search result. An address typed by hand without map search leaves them
				// unchanged, so it fails here if they are still 0.
				KnDevexpressFunc.showMessage("가맹점 주소가 올바르지 않습니다.\n[가맹점주소 찾기]를 통해 올바른 주소를 입력해 주세요.", MessageBoxIcon.Warning);
				return false;
			}
			
			return true;
		}


		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// Callback from the map-search window. A null result is ignored, so the current address
		/// and coordinates stay as they are.
		/// </summary>
		private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
		{
			ObjWebGeoMapSearchResult _data = null;
			if (null != _address_obj)
			{
				_data = (ObjWebGeoMapSearchResult)_address_obj;

				setControlAddressData(_pos_type, _data);
			}
		}

		/// <summary>
		/// Only the ADDRESS result type is handled, and any other type changes nothing. The
		/// location name falls back to searchText when the result's name is empty.
		/// </summary>
		private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ObjWebGeoMapSearchResult _data)
		{
			switch (_pos_type)
			{
				case FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS:
					m_obj_shop.locate_name = (_data.name != string.Empty ? _data.name : _data.searchText);
					m_obj_shop.locate_address = _data.address;
					m_obj_shop.locate_alternative_address = _data.roadAddress;
					m_obj_shop.locate_crypt_x = _data.x;
					m_obj_shop.locate_crypt_y = _data.y;

					ctr_tbx_locate_name.Text = m_obj_shop.locate_name;
					ctr_tbx_locate_address.Text = m_obj_shop.locate_address;

					// The map button glyph is skinned only when both coordinates are non-zero.
					// This gives a visual hint of whether validation's coordinate check would
					// pass.
					if (0 != m_obj_shop.locate_crypt_x && 0 != m_obj_shop.locate_crypt_y)
					{
						ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
					}
					else
					{
						ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
					}
					break;
			}
		}
		
		/// <summary>
		/// While the map window is visible, moving the dialog keeps that window docked to the
		/// dialog's right edge, one pixel to the right and top-aligned.
		/// </summary>
		private void FormDlgShop_Move(object sender, EventArgs e)
		{
			if (null != m_form_map_search && m_form_map_search.IsHandleCreated && m_form_map_search.Visible)
			{
				int _map_window_x_pos = this.Location.X + this.Width + 1;
				int _map_window_y_pos = this.Location.Y;

				m_form_map_search.Location = new System.Drawing.Point(_map_window_x_pos, _map_window_y_pos);
			}
		}

		/// <summary>
		/// Shows the map window, then centres it on the stored location when both coordinates are
		/// non-zero. Otherwise the map keeps its current view.
		/// </summary>
		private void ctr_btn_map_Click(object sender, EventArgs e)
		{
			mapSearchShow();

			if (null != m_obj_shop && 0 != m_obj_shop.locate_crypt_x && 0 != m_obj_shop.locate_crypt_y)
			{
				m_form_map_search.setMapCenter(m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y, true, m_obj_shop.locate_address);
			}
		}
		
		/// <summary>
		/// initMapSearch runs on every call, before m_form_map_search is used. With false, the
		/// window is only hidden, which leaves it available for the next show.
		/// </summary>
		public void mapSearchShow(bool _is_show = true)
		{
			initMapSearch();
			if (_is_show)
			{
				int _map_window_x_pos = this.Location.X + this.Width;
				int _map_window_y_pos = this.Location.Y;

				m_form_map_search.Location = new System.Drawing.Point(_map_window_x_pos, _map_window_y_pos);
				m_form_map_search.Show();
			}
			else
			{
				m_form_map_search.Hide();
			}
		}

		/// <summary>
		/// The normalized number must be longer than 6 characters, so "1234567" is accepted and
		/// "123456" is rejected. Duplicates are checked against the stored keys, which hold the
		/// normalized number, while the display text is formatted.
		/// </summary>
		private void ctr_btn_tel_add_Click(object sender, EventArgs e)
		{
			string _number = KnUtil.parseNormalString(ctr_cbx_tel_num.Text);
			if ("" == _number || 6 >= _number.Length)
			{
				KnDevexpressFunc.showMessage("올바른 전화번호를 입력해 주세요.", MessageBoxIcon.Warning);
				return;
			}
			foreach (KnDevExpressComboItem obj_item in ctr_cbx_tel_num.Properties.Items)
			{
				if (_number == obj_item.m_key)
				{
					KnDevexpressFunc.showMessage("중복 된 전화번호 입니다.", MessageBoxIcon.Warning);
					return;
				}
			}

			ComboBoxAddItem(ctr_cbx_tel_num, _number, KnUtil.formatTelNumber(_number));
			ComboBoxSetSelectByKey(ctr_cbx_tel_num, _number, true);
		}

		/// <summary>
		/// Removes the first combo item whose key matches the selected key. Selection then resets
		/// to the first item, or the text is cleared when the list is empty. If nothing matches, a
		/// warning is shown and the list is left unchanged.
		/// </summary>
		private void ctr_btn_tel_del_Click(object sender, EventArgs e)
		{
			string _number = ComboBoxGetSelectedItemKey(ctr_cbx_tel_num);

			for (int i = 0; i < ctr_cbx_tel_num.Properties.Items.Count; ++i)
			{
				KnDevExpressComboItem obj_item = (KnDevExpressComboItem)ctr_cbx_tel_num.Properties.Items[i];
				if (null != obj_item)
				{
					if (_number == obj_item.m_key)
					{
						ctr_cbx_tel_num.Properties.Items.RemoveAt(i);

						if (0 < ctr_cbx_tel_num.Properties.Items.Count)
						{
							ctr_cbx_tel_num.SelectedIndex = 0;
						}
						else
						{
							ctr_cbx_tel_num.Text = "";
						}

						return;
					}
				}
			}
			KnDevexpressFunc.showMessage("추가 되지 않은 전화번호 입니다.", MessageBoxIcon.Warning);


		}
	}
}
