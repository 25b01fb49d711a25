/*
 * Shows a read-only system message from the server, and ends the app as the popup closes when that
 * message carries a restart or shutdown flag. setMessage copies the message into a field that the
 * closing handler checks later. A message with nid 0 or below is ignored and changes neither the
 * shown fields nor what closing does.
 */
using System;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormPopup
{
	public partial class FormPopupSystemMessage : FormPopupBase
	{
		private ObjSystemMessageToClient m_obj_message = new ObjSystemMessageToClient();
		
		public FormPopupSystemMessage( Form _owner )
		{
			InitializeComponent();

			setBaseFormData( _owner );
			this.StartPosition = FormStartPosition.CenterParent;	// 폼이동시 부모창 따라다니지 않게함.
		}

		public void setMessage( ObjSystemMessageToClient _obj )
		{
			if( _obj.nid > 0 )
			{
				m_obj_message.setObj( _obj );

				// The duplicate-access flag replaces the sent heading with a fixed duplicate-login
				// title, while the body is shown as sent.
				if (m_obj_message.getOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.DUPACCESS))
				{
					this.textedit_message_head.Text = "중복접속 알림";
				}
				else
				{
					this.textedit_message_head.Text = _obj.message_head;
				}
				this.memoedit_message_body.Text = _obj.message_body;

				// Restart is checked first, so with both flags set the restart note wins, matching
				// the close handler, which starts a new instance whenever restart is set.
				if( m_obj_message.getOptionFlag( ObjSystemMessageToClient.OPTION_FLAG.RESTART ) )
				{
					this.labelcontrol_option_info.Text = "※ 메세지 창을 닫으시면 프로그램이 재시작 됩니다.";
				}
				else if( m_obj_message.getOptionFlag( ObjSystemMessageToClient.OPTION_FLAG.SHUTDOWN ) )
				{
					this.labelcontrol_option_info.Text = "※ 메세지 창을 닫으시면 프로그램이 종료 됩니다.";
				}
				else
				{
					this.labelcontrol_option_info.Text = "";
				}
			}
		}

		private void ctr_btn_close_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		private void FormPopupSystemMessage_FormClosing( object sender, FormClosingEventArgs e )
		{
			if( m_obj_message.nid > 0 )
			{
				if( ( m_obj_message.getOptionFlag( ObjSystemMessageToClient.OPTION_FLAG.RESTART ) ) ||
					( m_obj_message.getOptionFlag( ObjSystemMessageToClient.OPTION_FLAG.SHUTDOWN ) ) )
				{
					// The app shuts down before the restart; if both flags are set, a new instance
					// is started as well. Then the process ends. The handler is taken off first, as
					// exitApp's Application.Exit raises this popup's FormClosing again.
					this.FormClosing -= FormPopupSystemMessage_FormClosing;
					AppCore.Instance.exitApp();
					if ( m_obj_message.getOptionFlag( ObjSystemMessageToClient.OPTION_FLAG.RESTART ) )
					{
						System.Diagnostics.Process.Start( Application.ExecutablePath );
					}
					Environment.Exit( 0 );
				}
			}
		}
	}
}
