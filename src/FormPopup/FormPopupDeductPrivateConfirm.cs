using System;
using System.Text;
using System.Windows.Forms;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 개별 공제(적립금 차감/적립) 설정을 저장, 변경, 삭제, 복원하기 전에 내용을 보여주고 확인을 받는 팝업.
    /// OK 로 닫힐 때만 호출한 쪽이 저장한다.
    /// </summary>
    public partial class FormPopupDeductPrivateConfirm : FormPopupBase
    {
        public enum DeductPrivateActionType
        {
            Insert,
            Update,
            Delete,
            Restore
        }

        /// <summary>
        /// 팝업에 보여줄 공제 설정 한 건
        /// </summary>
        public class DeductPrivateData
        {
            /// <summary>공제일 (0 은 매일)</summary>
            public int Date;
            /// <summary>공제 구분 (0 차감, 1 적립)</summary>
            public int Type;
            /// <summary>대상 이름</summary>
            public string Target = "";
            public int Amount;
            /// <summary>적립금 방향 문구</summary>
            public string DirectionText = "";
        }

        private DeductPrivateActionType m_action_type;
        private DeductPrivateData m_before_data;
        private DeductPrivateData m_after_data;

        private FormPopupDeductPrivateConfirm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _before is the stored setting (Update, Delete), _after the one about to be saved
        /// (Insert, Update, Restore); the one not used may be null.
        /// </summary>
        public FormPopupDeductPrivateConfirm(Form _owner, DeductPrivateActionType _action_type, DeductPrivateData _before, DeductPrivateData _after)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_action_type = _action_type;
            m_before_data = _before;
            m_after_data = _after;

            setDlgControlData();
        }

        public static string getActionTypeString(DeductPrivateActionType _action_type)
        {
            switch (_action_type)
            {
                case DeductPrivateActionType.Insert: return "등록";
                case DeductPrivateActionType.Update: return "변경";
                case DeductPrivateActionType.Delete: return "삭제";
                case DeductPrivateActionType.Restore: return "복원";
            }
            return "";
        }

        public static string getDeductTypeString(int _deduct_type)
        {
            return (0 == _deduct_type) ? "차감" : "적립";
        }

        public static string getDeductDayString(int _deduct_day)
        {
            return (0 == _deduct_day) ? "매일" : string.Format("매월 {0}일", _deduct_day);
        }

        /// <summary>
        /// The text shown for one setting, one item a line.
        /// </summary>
        public static string makeDataText(DeductPrivateData _data)
        {
            if (null == _data)
                return "";

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("대상 : " + _data.Target);
            sb.AppendLine("구분 : " + getDeductTypeString(_data.Type));
            sb.AppendLine("공제일 : " + getDeductDayString(_data.Date));
            sb.AppendLine("금액 : " + KnUtil.formatMoney(_data.Amount) + "원");
            if (!string.IsNullOrEmpty(_data.DirectionText))
                sb.AppendLine(_data.DirectionText);
            return sb.ToString();
        }

        private void setDlgControlData()
        {
            string action = getActionTypeString(m_action_type);
            this.Text = "개별공제 설정 " + action + " 확인";
            ctr_lbl_title.Text = string.Format("아래 개별공제 설정을 {0} 하시겠습니까?", action);

            // Update shows the stored setting and the new one side by side; the other actions
            // show only the setting they act on.
            if (DeductPrivateActionType.Update == m_action_type)
            {
                ctr_lbl_before.Text = "변경 전";
                ctr_lbl_after.Text = "변경 후";
                ctr_tbx_before.Text = makeDataText(m_before_data);
                ctr_tbx_after.Text = makeDataText(m_after_data);
                ctr_lbl_after.Visible = true;
                ctr_tbx_after.Visible = true;
            }
            else
            {
                DeductPrivateData data = (null != m_after_data) ? m_after_data : m_before_data;
                ctr_lbl_before.Text = action + " 내용";
                ctr_tbx_before.Text = makeDataText(data);
                ctr_lbl_after.Visible = false;
                ctr_tbx_after.Visible = false;
            }

            ctr_btn_ok.Text = action;
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
