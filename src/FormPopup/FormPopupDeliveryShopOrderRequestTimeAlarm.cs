/*
 * Shows a popup that lets the user choose, after a save, whether a notice goes to the shops. The
 * OK button closes the form with OK. The other button sets Cancel, which closes the form when it
 * is shown with ShowDialog. getAlarmMessage returns the memo text, or an empty string when the
 * memo is disabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupDeliveryShopOrderRequestTimeAlarm : XtraForm
    {
        public FormPopupDeliveryShopOrderRequestTimeAlarm(Form _parent)
        {
            InitializeComponent();

            if (_parent != null)
            {
                this.Owner = _parent;
            }
        }

        public string getAlarmMessage
        {
            get
            {
                if (ctr_tbx_shop_alarm_message.Enabled == false)
                {
                    return "";
                }

                return ctr_tbx_shop_alarm_message.Text;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
