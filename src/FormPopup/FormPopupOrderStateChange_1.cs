using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 예약(상태 1) 변경 팝업 : picks the reservation time of an order. The caller reads
    /// STATE_1_TIME after DialogResult.OK and sends its hour and minute (HHMM).
    /// </summary>
    public partial class FormPopupOrderStateChange_1 : FormPopupBase
    {
        /// <summary>
        /// The chosen reservation time. Only the hour and minute are used.
        /// </summary>
        public DateTime STATE_1_TIME { get; set; }

        /// <summary>
        /// _state_1_time is the order's current reservation time (date_1); an order without one
        /// (a year before 2000, e.g. DateTime.MinValue) starts from the current time.
        /// </summary>
        public FormPopupOrderStateChange_1(DateTime _state_1_time)
            : base()
        {
            InitializeComponent();

            STATE_1_TIME = (2000 > _state_1_time.Year) ? DateTime.Now : _state_1_time;
            ctr_dte_time_state_1.Time = STATE_1_TIME;
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            DateTime time = ctr_dte_time_state_1.Time;
            STATE_1_TIME = new DateTime(STATE_1_TIME.Year, STATE_1_TIME.Month, STATE_1_TIME.Day, time.Hour, time.Minute, 0);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
