/*
 * Shows a yes/no notice for one target type, with the message centered in the main panel. On Yes
 * it records the daily-hide choice in device config, keyed by the target's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormPopup
{
	public partial class FormPopupStateChangeMessage : FormPopupBase
	{
		public const string _STATE_CHANGE_CONFIG_NAME = "PopupStateChangeMessage";

		public enum TargetType
		{
			Company,
			Driver,
			Shop
		}

		private readonly TargetType _targetType;
		private readonly ModelDevice _device = new ModelDevice();
		
		public FormPopupStateChangeMessage( TargetType targetType, string title, string message )
		{
			InitializeComponent();

			this._targetType = targetType;
			this.Text = title;
			LbMessage.Text = message;
			// With AutoSize on, the label's width follows the new text, so this centers it by its
			// real size; a 58-wide label in the 615-wide panel lands at x 278.
			LbMessage.Location = new Point( (PnMain.Width - LbMessage.Width) / 2, (PnMain.Height - LbMessage.Height) / 2 );
		}

		private void BtnYes_Click( object sender, EventArgs e )
		{
			if( ChkIsDailyMessageDisplay.Checked )
			{
				// When checked, today's day of month (1 to 31) is stored; when unchecked, 0 is
				// stored, keyed by the target name, such as Driver.
				if( _device != null )
					_device.writeConfigLong( _STATE_CHANGE_CONFIG_NAME, _targetType.ToString(), DateTime.Now.Day );
			}
			else
			{
				if( _device != null )
					_device.writeConfigLong( _STATE_CHANGE_CONFIG_NAME, _targetType.ToString(), 0 );
			}

			DialogResult = DialogResult.OK;
		}

		private void BtnNo_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
