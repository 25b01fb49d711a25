/*
 * Lets the logged-in company user send a talk message to one shop or to every shop under a chosen
 * company, optionally including its sub-companies. Two objects hold the state: the recipient
 * company, which starts as the login company, and the recipient shop, which is loaded from the
 * constructor's shop id. The search popups replace these objects, and setShopInfoToControl then
 * redraws the read-only shop fields from the shop object. On sending, both objects and the
 * sub-company checkbox decide the message type before the message is saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgTalkMessageToShop : FormDlgBase
	{
		/// <summary>
		/// Recipient company. It starts as the login company and changes only through
		/// selectCompany; a company_id of zero or less blocks sending.
		/// </summary>
		ObjCompany	m_obj_selected_company	= new ObjCompany();
		/// <summary>
		/// Recipient shop. A shop_id of zero or less means no specific shop, and sending then goes
		/// to every shop of the company.
		/// </summary>
		ObjShop		m_obj_shop				= new ObjShop();

		public FormDlgTalkMessageToShop(Form _parent, int _shop_id)
		{
			InitializeComponent();

			setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_TO_SHOP, false);
			KnUtil.setDlgLocationParentCenter(_parent, this);

			m_obj_selected_company.setObj(AppCore.Instance.getLoginCompanyObj());
			// The shop is loaded before the Load event, so setShopInfoToControl in the Load
			// handler already sees it.
			m_obj_shop.loadFromDB(_shop_id);
		}

		private void FormDlgTalkMessageToShop_Load(object sender, EventArgs e)
		{
			// 메세지 최대 길이 200자로 제한.
			ctr_tbx_message.Properties.MaxLength = 200;

			setShopInfoToControl();

			ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
		}

		void setShopInfoToControl()
		{
			// A positive shop_id counts as a selected shop. The else branch clears only the detail
			// fields and leaves the search box text as typed.
			if (0 < m_obj_shop.shop_id)
			{
				ctr_tbx_shop_select.EditValue = m_obj_shop.shop_name;
				ctr_tbx_shop_company_name.EditValue = m_obj_shop.company_name;
				ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_obj_shop.state_cd);
				ctr_tbx_shop_locate_name.EditValue = m_obj_shop.locate_name;
				ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
				ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_shop.tel_num);
			}
			else
			{
				ctr_tbx_shop_company_name.EditValue = "";
				ctr_tbx_shop_state.EditValue = "";
				ctr_tbx_shop_locate_name.EditValue = "";
				ctr_tbx_shop_name.EditValue = "";
				ctr_tbx_shop_tel_num.EditValue = "";
			}
		}

		private void ctr_tbx_message_EditValueChanged(object sender, EventArgs e)
		{
			// Counts the characters in Text, so typing "hello" shows (5/200). The MaxLength set in
			// Load keeps the count from going past 200.
			Int32 len = ctr_tbx_message.Text.Length;
			groupControl_message.Text = String.Format("발신 메세지 ({0}/200)", len);
		}

		void searchShop()
		{
			String search_key = "";

			search_key = ctr_tbx_shop_select.Text.Trim();
			Cursor = Cursors.WaitCursor;
			FormPopupShopSelect f = new FormPopupShopSelect(this, onPopupCallbackShopSelected, ctr_check_include_sub_company.Checked, false);
			// A key of only digits searches by phone number and any other key by shop name. For
			// example, "0101234" searches phones and "Cafe1" searches names.
			if (KnUtil.isDigit(search_key))
			{
				f.loadObjList(m_obj_selected_company.company_id, (Int32)FormPopupShopSelect.LoadType_FindUsingCompanyID.SEARCH_PHONE_NUM, search_key, -1);
			}
			else
			{
				f.loadObjList(m_obj_selected_company.company_id, (Int32)FormPopupShopSelect.LoadType_FindUsingCompanyID.SEARCH_SHOP_NAME, search_key, -1);
			}
			Cursor = Cursors.Default;

			DataTable dt = f.getLoadDataTable();
			// The popup opens only when the load produced a table. The chosen row comes back
			// through onPopupCallbackShopSelected.
			if (null != dt && null != dt.Rows)
			{
				Point location = this.PointToScreen(ctr_tbx_shop_select.Location);
				f.Location = location;
				f.ShowDialog();
			}
		}

		/// <summary>
		/// A null argument means no shop was chosen, so the shop is reset and sending falls back to
		/// the company-wide message types.
		/// </summary>
		private void onPopupCallbackShopSelected(object _obj)
		{
			if (null != _obj)
			{
				DataRow dr = (DataRow)_obj;
				m_obj_shop.setObj(dr);
			}
			else
			{
				// 해당 사항 없음
				m_obj_shop.initObj();
			}
			setShopInfoToControl();
		}

		private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			switch (e.Button.Kind)
			{
				case ButtonPredefines.Combo:
				searchShop();
				break;
				case ButtonPredefines.Delete:
				// 가맹점 정보 초기화
				m_obj_shop.initObj();
				setShopInfoToControl();
				break;
			}
		}

		private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				searchShop();
			}
		}

		private void ctr_btn_save_Click(object sender, EventArgs e)
		{
			sendMessageToShop();
		}

		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		void sendMessageToShop()
		{
			// The company is checked before the message, and only trimmed text counts, so a
			// message of spaces alone is refused.
			if (0 >= m_obj_selected_company.company_id)
			{
				KnDevexpressFunc.showMessage("메세지 수신 소속이 선택 되지 않았습니다.", MessageBoxIcon.Hand);
				return;
			}
			if (0 == ctr_tbx_message.Text.Trim().Length)
			{
				KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Hand);
				return;
			}

			ObjTalkMessage talk_message = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);

			// A selected shop takes precedence and the checkbox is read only when there is none.
			// For example, shop_id 0 with the box checked gives TO_SHOP_ALL_INCLUDE_SUB.
			if (0 < m_obj_shop.shop_id)
			{
				// 특정 가맹점
				talk_message.message_type_cd = (Int32)ObjTalkMessage.MESSAGE_TYPE.TO_SHOP;
			}
			else if (ctr_check_include_sub_company.Checked)
			{
				// 특정 대리점의 하위 대리점 포함 가맹점 전체
				talk_message.message_type_cd = (Int32)ObjTalkMessage.MESSAGE_TYPE.TO_SHOP_ALL_INCLUDE_SUB;
			}
			else
			{
				// 특정 대리점의 가맹점 전체
				talk_message.message_type_cd = (Int32)ObjTalkMessage.MESSAGE_TYPE.TO_SHOP_ALL;
			}

			talk_message.to_company_id = m_obj_selected_company.company_id;
			// Carries shop_id as it stands, also for the company-wide types.
			talk_message.to_id = m_obj_shop.shop_id;
			talk_message.message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP) + " 메세지";
			talk_message.message_body = ctr_tbx_message.Text.Trim();

			ObjProcedureResult proc_result = talk_message.saveToDB();
			// A positive ResultCode closes the dialog with OK. Otherwise the dialog stays open and
			// shows the result message only when it is not empty.
			if (0 < proc_result.ResultCode)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				if (0 < proc_result.ResultMessage.Length)
				{
					KnDevexpressFunc.showMessage(proc_result.ResultMessage, 0 < proc_result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
				}
			}
		}

		private void ctr_btn_recv_Click(object sender, EventArgs e)
		{
			// A selected shop is required. The received-message dialog opens modeless on the main
			// form, then this dialog closes.
			if (0 >= m_obj_shop.shop_id)
			{
				KnDevexpressFunc.showMessage("먼저 가맹점을 선택해 주세요.", MessageBoxIcon.Hand);
				return;
			}

			FormDlgTalkMessageFromShop f = new FormDlgTalkMessageFromShop(AppCore.Instance.Mainform, m_obj_shop.shop_id);
			f.Show();
			Close();
		}

		private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (ButtonPredefines.Combo == e.Button.Kind)
			{
				searchCompany();
			}
		}

		private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				searchCompany();
			}
		}

		/// <summary>
		/// Any click in the field opens the popup, because the designer hides its text editor.
		/// </summary>
		private void ctr_tbx_company_select_MouseClick(object sender, MouseEventArgs e)
		{
			searchCompany();
		}

		void searchCompany()
		{
			// The key stays empty, so the popup is given an empty filter.
			String search_key = "";

			FormPopupCompanySelect f = new FormPopupCompanySelect(
					this,
					(Int32)FormPopupCompanySelect.LoadType_FindUsingUpperCompanyID.SEARCH_COMPANY_NAME,
					0,
					FormPopupCompanySelect.CompanySelectType.Default,
					false,
					false,	// COMPANY 권한을 가진 대상만
					false,
					true	// 자신을 포함 한 사용자의 소속대리점만
				);

			Point location = this.PointToScreen(ctr_tbx_company_select.Location);
			f.Location = location;
			f.setFilterInfo(search_key);
			if (DialogResult.OK == f.ShowDialog())
			{
				// Only a positive id is applied. On cancel or a non-positive id, the current
				// company stays selected.
				if (null != f.SelectedCompany && 0 < f.SelectedCompany.company_id)
				{
					selectCompany(f.SelectedCompany.company_id);
				}
			}
		}

		/// <summary>
		/// Reloads the company from the database by id. A non-positive id clears both the company
		/// and the text, which makes sendMessageToShop refuse.
		/// </summary>
		private void selectCompany(Int32 _company_id)
		{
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
	}
}
