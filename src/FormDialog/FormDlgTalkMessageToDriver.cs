/*
 * Composes a text message from the company side to drivers and saves it as a talk message record.
 * Two objects are the shared state: the selected company, which starts as the logged-in company,
 * and the driver, loaded from the id given to the constructor. The search popups replace these
 * objects, and setDriverInfoToControl and the company box show what they hold. On send, a loaded
 * driver makes the message individual; with no driver, the sub-company checkbox chooses a
 * broadcast to sub-companies or to the company only. A successful save closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormDialog {
	//! 라이더 메세지 발송
	public partial class FormDlgTalkMessageToDriver : FormDlgBase {
		// ===========================================================================
		#region 변수
		#endregion
		// ===========================================================================

		// ===========================================================================
		#region 전역 변수

		///< 선택된 회원사.
		Object.ObjCompany m_obj_selected_company = new Object.ObjCompany();
		///< driver obj
		Object.ObjDriver m_obj_driver = new Object.ObjDriver();
		#endregion
		// ===========================================================================

		// ===========================================================================
		#region 생성자

		//! 생성자
		public FormDlgTalkMessageToDriver(Form _parent, int _driver_id) {
			// InitializeComponent must run first, because setBaseFormData and the centring helper
			// act on the controls and form it creates.
			InitializeComponent();

			setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_TO_DRIVER, false);

			//! 부모창 중앙, 화면안에 
			KnUtil.setDlgLocationParentCenter(_parent, this);

			// The recipient company defaults to the logged-in company, so the user can send
			// without picking one.
			m_obj_selected_company.setObj(AppCore.Instance.getLoginCompanyObj());
			// From here on, a driver_id of 0 or less means that no driver is selected.
			m_obj_driver.loadFromDB(_driver_id);
		}

		#endregion
		// ===========================================================================

		// ===========================================================================
		#region 컨트롤 이벤트.
		//! FormLoad
		private void FormDlgTalkMessageToDriver_Load(object sender, EventArgs e) {
			// This 200 must match the counter text built in ctr_tbx_message_EditValueChanged;
			// change both together.
			ctr_tbx_message.Properties.MaxLength = 200;

			//! 라이더 정보.
			setDriverInfoToControl();

			// Only the name is shown here; sending uses the company_id held in
			// m_obj_selected_company.
			ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
		}

		//! 입력 갯수 확인.
		private void ctr_tbx_message_EditValueChanged(object sender, EventArgs e) {
			int nValue = ctr_tbx_message.Text.Length;
			// The counter is rebuilt on every edit, so typing five characters shows (5/200) in the
			// group caption.
			groupControl_message.Text = string.Format("발신 메세지 ({0}/200)", nValue);
		}

		#region 라이더 선택
		//! 라이더 선택 키보드 이벤트
		private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e) {
			if (Keys.Return == e.KeyCode) {
				// Enter runs the same search as the combo button.
				searchDriver();
			}
		}

		//! 라이더 선택 버튼 이벤트
		private void ctr_tbx_driver_select_ButtonClick(object sender, ButtonPressedEventArgs e) {
			switch (e.Button.Kind) {
				case ButtonPredefines.Combo: {
					//! 검색
					searchDriver();
				}
				break;
				// Clearing the driver here turns the next send into a company broadcast.
				case ButtonPredefines.Delete: {
					//! 리셋
					m_obj_driver.initObj();

					//! driver 정보
					setDriverInfoToControl();
				}
				break;
			}
		}

		//! 라이더 선택/검색.
		private void searchDriver() {
			string sDriverKey = ctr_tbx_driver_select.Text.Trim();

			// With the running-only box ticked, the popup lists RUNNING drivers; otherwise it
			// lists all states.
			Object.ObjDriver.STATE_TYPE nStateType = Object.ObjDriver.STATE_TYPE.All;
			if (ctr_check_running_driver_only.Checked) {
				nStateType = Object.ObjDriver.STATE_TYPE.RUNNING;
			}
			this.Cursor = Cursors.WaitCursor;
			FormPopup.FormPopupDriverSelect drivRes = new FormPopup.FormPopupDriverSelect(this, m_obj_selected_company.company_id, nStateType, false, ctr_check_include_sub_company.Checked, false, true, false);
			Point location = this.PointToScreen(ctr_tbx_driver_select.Location);
			drivRes.Location = location;

			// An all-digit key is passed with filter mode 1 and any other key with mode 0, so
			// "1234" and "abc" reach the popup differently.
			if (sDriverKey.isDigit()) {
				drivRes.setFilterInfo(1, sDriverKey, "", m_obj_selected_company.company_id);

			} else {
				drivRes.setFilterInfo(0, sDriverKey, "", m_obj_selected_company.company_id);
			}

			// The cursor is reset before the modal popup opens, because ShowDialog blocks until
			// the user closes it.
			this.Cursor = Cursors.Default;
			if (DialogResult.OK == drivRes.ShowDialog()) {
				// The driver is reloaded only for a positive id, so cancelling the popup keeps the
				// previous driver.
				if (null != drivRes.SelectedDriver && 0 < drivRes.SelectedDriver.driver_id) {
					//! Drivers 정보 가져 오기...
					m_obj_driver.loadFromDB(drivRes.SelectedDriver.driver_id);
					//! driver 정보
					setDriverInfoToControl();
				}
			}
		}
		#endregion

		//! driver 정보 컨트롤에 표시
		private void setDriverInfoToControl() {
			// With no driver, every field is blanked, including the search box.
			if (0 < m_obj_driver.driver_id) {
				ctr_tbx_driver_select.EditValue = m_obj_driver.driver_name;
				ctr_tbx_driver_company_name.EditValue = m_obj_driver.company_name;
				ctr_tbx_driver_state.EditValue = Object.ObjDriver.getStateString(m_obj_driver.state_cd);
				ctr_tbx_driver_num.EditValue = m_obj_driver.driver_num;
				ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
				ctr_tbx_driver_contact_num.EditValue = m_obj_driver.driver_contact_num.formatTelNumber();

			} else {
				ctr_tbx_driver_select.EditValue = "";
				ctr_tbx_driver_company_name.EditValue = "";
				ctr_tbx_driver_state.EditValue = "";
				ctr_tbx_driver_num.EditValue = "";
				ctr_tbx_driver_name.EditValue = "";
				ctr_tbx_driver_contact_num.EditValue = "";
			}
		}

		//! 메세지 발송
		private void ctr_btn_save_Click(object sender, EventArgs e) {
			sendMessageToDriver();
		}

		//! 닫기
		private void ctr_btn_close_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		//! 라이더에게 메세지 보내기
		private void sendMessageToDriver() {
			// A company id of 0 or less means that no recipient company is set.
			if (0 >= m_obj_selected_company.company_id) {
				KnDevexpressFunc.showMessage("메세지 수신 소속이 선택 되지 않았습니다.", MessageBoxIcon.Hand);
				return;
			}

			// The text is trimmed before the check, so a whitespace-only message is rejected; the
			// same trimmed text becomes message_body.
			if (0 == ctr_tbx_message.Text.Trim().Length) {
				KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Hand);
				return;
			}

			Object.ObjTalkMessage objTalkMessage = new Object.ObjTalkMessage(Object.ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER);

			// For example, no driver with the sub-company box ticked gives ALL_SUBCOMPANY, and
			// unticked gives COMPANY_ALL.
			if (0 < m_obj_driver.driver_id) {
				objTalkMessage.message_type_cd = (int)Object.ObjTalkMessage.MESSAGE_TYPE.INDIVIDUAL;
			}
			else {
				if (ctr_check_include_sub_company.Checked) {
					objTalkMessage.message_type_cd = (int)Object.ObjTalkMessage.MESSAGE_TYPE.ALL_SUBCOMPANY;

				} else {
					objTalkMessage.message_type_cd = (int)Object.ObjTalkMessage.MESSAGE_TYPE.COMPANY_ALL;
				}
			}
			objTalkMessage.to_company_id = m_obj_selected_company.company_id;
			// to_id is set even for broadcasts, where it carries the unselected driver id.
			objTalkMessage.to_id = m_obj_driver.driver_id;
			objTalkMessage.message_head = Object.ObjTalkMessage.getMessageDirectionString(Object.ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER) + " 메세지";
			objTalkMessage.message_body = ctr_tbx_message.Text.Trim();

			Object.ObjProcedureResult objResult = objTalkMessage.saveToDB();
			// A positive ResultCode means success; otherwise the dialog stays open for a retry and
			// shows the message only if one came back.
			if (0 < objResult.ResultCode) {
				this.DialogResult = DialogResult.OK;
				this.Close();

			} else {
				if(0 < objResult.ResultMessage.Length) {
					KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Hand);
				}
			}
		}

		//! 라이더의 수신 함께하기
		private void ctr_btn_recv_Click(object sender, EventArgs e) {
			// The received-message view needs a concrete driver, so broadcasts cannot use it.
			if (0 >= m_obj_driver.driver_id) {
				KnDevexpressFunc.showMessage("먼저 라이더를 선택해 주세요.", MessageBoxIcon.Hand);
				return;
			}

			// The new dialog is owned by the main form and shown modelessly, so it stays open
			// after this dialog closes.
			FormDlgTalkMessageFromDriver frmTlk = new FormDlgTalkMessageFromDriver(AppCore.Instance.Mainform, m_obj_driver.driver_id);
			frmTlk.Show();

			this.Close();
		}

		//! 회원사 선택 키보드 이벤트
		private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e) {
			if (Keys.Return == e.KeyCode) {
				searchCompany();
			}
		}

		//! 회원사 선택 버튼 이벤트
		private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if(e.Button.Kind == ButtonPredefines.Combo) {
				searchCompany();
			}			
		}

		//! 회원사 검색/선택.
		private void searchCompany() {
			string sSearchKey = "";

			// The popup opens at the company box's position, converted to screen coordinates.
			FormPopup.FormPopupCompanySelect popForm = new FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
			Point location = this.PointToScreen(ctr_tbx_company_select.Location);
			popForm.Location = location;
			popForm.setFilterInfo(sSearchKey);
			if (DialogResult.OK == popForm.ShowDialog()) {
				// An unchanged or empty choice leaves the current company as it is.
				if (null != popForm.SelectedCompany && 0 < popForm.SelectedCompany.company_id) {
					selectCompany(popForm.SelectedCompany.company_id);
				}
			}
		}

		// 회원사 셋.
		private void selectCompany(int _company_id) {
			// An id of 0 or less resets the company, which makes sending fail its company check.
			if (0 >= _company_id) {
				m_obj_selected_company.initObj();
				ctr_tbx_company_select.Text = "";

			} else {
				m_obj_selected_company.loadFromDB(_company_id);
				ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
			}
		}

		//! 회원사 선택 - 마우스 이벤트
		private void ctr_tbx_company_select_MouseClick(object sender, MouseEventArgs e) {
			// The editor's text box is hidden, so a click anywhere on it opens the company search.
			searchCompany();
		}

		#endregion
		// ===========================================================================

		// ===========================================================================
		#region 전역함수

		#endregion
		// ===========================================================================

	}
}
