/*
 * Runs a five-minute SMS code check. The caller must call startTimer first, because remainCount
 * starts at 0 and ConfirmCertification refuses codes while it is at or below 0. A one-second timer
 * counts down, shows the time left as mm:ss and unlocks resend after ten seconds. Resend and
 * confirm each call a stored procedure with the app key, login key and device ID, and a confirm
 * that returns result code 1 closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormPopup
{
	public partial class FormPopupSMSCertify : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Seconds left to enter the code. startTimer sets it to 300, each tick lowers it by one,
		/// and it keeps falling below zero for as long as the timer runs.
		/// </summary>
		private int remainCount = 0;

		public FormPopupSMSCertify()
		{
			InitializeComponent();
		}

		public void startTimer()
		{
			remainCount = 300;// 5분(60초X5분=300초)
			timerSMSCertify.Start();
		}

		public void stopTimer()
		{
			timerSMSCertify.Stop();
		}

		private void timerSMSCertify_Tick(object sender, EventArgs e)
		{
			remainCount--;

			////////
			DateTime remainTime = DateTime.MinValue;
			if( remainCount > 0 )
			{
				// Adding the seconds to MinValue gives a value that formats as mm:ss; for example,
				// 299 gives 04:59.
				remainTime = remainTime.AddSeconds( remainCount );
			}
			else
			{
				remainTime = DateTime.MinValue;// 0
			}
			
			// 4분50초 이하면 [재전송] 활성화(최초 Sms 보낸후 10초 대기)
			if ( remainCount <= 290 )
			{
				// After a reset to 300, ten ticks bring the count to 290, so resend stays disabled
				// for the first ten seconds.
				btnCheckCertify.Enabled = true;
			}
			else
			{
				btnCheckCertify.Enabled = false;
			}

			// lbRemainTime UI표시
			if (this.lbRemainTime.IsHandleCreated)
			{
				this.Invoke((MethodInvoker)delegate
				{
					// At or below zero, a timeout text replaces the time.
					this.lbRemainTime.Text = (remainCount > 0) ? remainTime.ToString("mm:ss") : "시간초과";
				});
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			stopTimer();
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnCheckCertify_Click(object sender, EventArgs e)
		{
			CheckCertification();
		}

		private void btnConfirmCertify_Click(object sender, EventArgs e)
		{
			ConfirmCertification();
		}

		private void tbxCertificationNumber_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				ConfirmCertification();
			}
		}

		////////////////////////////////////private func
		private void CheckCertification()
		{
			// 요청후 ~ 서버에서 Sms연결될때까지 텀(10초)

			// 해당 회수 유지시간은 10초
			this.btnCheckCertify.Enabled = false;// 해당 회수 유지시간

			// 인증정보 요청
			ModelDevice model = new ModelDevice();
			string uniqueId = model.getDeviceUniqueID();
			ObjProcedureResult objProcResult = new ObjProcedureResult(0, 0, "");
			using (ModelDBServer.MyDbConnection dbconn = ModelDBServer.getConnection())
			{
				if (dbconn.openDB())
				{
					dbconn.addParameter("@_app_key", AppCore.Instance.getAppKey());
					dbconn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					dbconn.addParameter("@_device_unique_id", uniqueId);
					DataTable dtResult = dbconn.execDatatableProcedure("ccp_CompanyUser_CheckCertification");
					// A false result returns with resend still disabled; the next tick re-enables
					// it once the count is at or below 290.
					if (!objProcResult.setResult(dtResult))
					{
						return;
					}

					// 타이머 리셋
					stopTimer();
					// Restarting puts the count back to 300, which also keeps resend locked for
					// the next ten ticks.
					startTimer();
				}
			}
		}

		private void ConfirmCertification()
		{
			////////////////////////////////////////
			// 인증번호 입력 최대 제한시간
			if( 0 >= remainCount )
			{
				// remainCount is 0 until startTimer runs, so this warning also appears if the
				// timer was never started.
				Lanlabex.Utility.KnDevexpressFunc.showMessage(
					"인증번호 입력 제한 시간이 초과 되었습니다.",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return;
			}
			////////////////////////////////////////

			// 인증정보 요청
			ModelDevice model = new ModelDevice();
			string uniqueId = model.getDeviceUniqueID();
			ObjProcedureResult objProcResult = new ObjProcedureResult(0, 0, "");
			using (ModelDBServer.MyDbConnection dbconn = ModelDBServer.getConnection())
			{
				if (dbconn.openDB())
				{
					dbconn.addParameter("@_app_key", AppCore.Instance.getAppKey());
					dbconn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					dbconn.addParameter("@_device_unique_id", uniqueId);
					dbconn.addParameter("@_cert_auth_token", tbxCertificationNumber.Text);
					DataTable dtResult = dbconn.execDatatableProcedure("ccp_CompanyUser_ConfirmCertification");
					if (!objProcResult.setResult(dtResult))
					{
						return;
					}

					// Any other code from a successful call shows the mismatch error and leaves
					// the dialog open for another try.
					if (1 == objProcResult.ResultCode)
					{
						Lanlabex.Utility.KnDevexpressFunc.showMessage(
							"인증되었습니다.",
							MessageBoxButtons.OK,
							MessageBoxIcon.Information
						);
						this.DialogResult = DialogResult.OK;
						this.Close();
						return;
					}

					Lanlabex.Utility.KnDevexpressFunc.showMessage(
						"인증번호가 일치하지 않습니다.",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
				}
			}
		}
	}
}
