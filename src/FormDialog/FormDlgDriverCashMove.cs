using System;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 라이더 적립금 이관 : moves an amount of cash point from one rider to another
    /// (ccp_DriverCashPoint_Move). Either rider may be given by id; 0 leaves it to be chosen.
    /// </summary>
    public partial class FormDlgDriverCashMove : FormDlgBase
    {
        private ObjDriver m_obj_from_driver = new ObjDriver();
        private ObjDriver m_obj_to_driver = new ObjDriver();

        public FormDlgDriverCashMove(Form _parent, int _from_driver_id, int _to_driver_id)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            if (0 < _from_driver_id)
                m_obj_from_driver.loadFromDB(_from_driver_id);
            if (0 < _to_driver_id)
                m_obj_to_driver.loadFromDB(_to_driver_id);

            ctr_tbx_deposit_amount.EditValue = 0;
            setDriverInfoToControl();
        }

        private void setDriverInfoToControl()
        {
            ctr_tbx_from_driver_select.EditValue = (0 < m_obj_from_driver.driver_id) ? m_obj_from_driver.driver_name : "";
            ctr_tbx_from_driver_cash.EditValue = (0 < m_obj_from_driver.driver_id) ? KnUtil.formatMoney(m_obj_from_driver.driver_cash_amount) : "";
            ctr_tbx_to_driver_select.EditValue = (0 < m_obj_to_driver.driver_id) ? m_obj_to_driver.driver_name : "";
            ctr_tbx_to_driver_cash.EditValue = (0 < m_obj_to_driver.driver_id) ? KnUtil.formatMoney(m_obj_to_driver.driver_cash_amount) : "";
        }

        /// <summary>
        /// A rider of the login company (sub agencies included), chosen in the rider popup; null
        /// when nothing was chosen.
        /// </summary>
        private ObjDriver selectDriver(Control _at)
        {
            FormPopupDriverSelect dlg = new FormPopupDriverSelect(this, AppCore.Instance.getLoginUserCompanyID(), ObjDriver.STATE_TYPE.RUNNING, false, true);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Location = PointToScreen(_at.Location);
            if (DialogResult.OK == dlg.ShowDialog() && null != dlg.SelectedDriver && 0 < dlg.SelectedDriver.driver_id)
            {
                ObjDriver obj = new ObjDriver();
                obj.loadFromDB(dlg.SelectedDriver.driver_id);
                return obj;
            }
            return null;
        }

        private void ctr_tbx_from_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ObjDriver obj = selectDriver(ctr_tbx_from_driver_select);
            if (null != obj)
            {
                m_obj_from_driver = obj;
                setDriverInfoToControl();
            }
        }

        private void ctr_tbx_to_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ObjDriver obj = selectDriver(ctr_tbx_to_driver_select);
            if (null != obj)
            {
                m_obj_to_driver = obj;
                setDriverInfoToControl();
            }
        }

        /// <summary>
        /// The message the save is refused with, or "" when it may go ahead.
        /// </summary>
        public static string getMoveValidCheckMessage(int _from_driver_id, int _to_driver_id, int _amount)
        {
            if (0 >= _from_driver_id)
                return "보내는 라이더를 선택 해 주세요.";
            if (0 >= _to_driver_id)
                return "받는 라이더를 선택 해 주세요.";
            if (_from_driver_id == _to_driver_id)
                return "보내는 라이더와 받는 라이더가 같습니다.";
            if (0 >= _amount)
                return "이관 금액을 입력 해 주세요.";
            return "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            int amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            string message = getMoveValidCheckMessage(m_obj_from_driver.driver_id, m_obj_to_driver.driver_id, amount);
            if (0 < message.Length)
            {
                KnDevexpressFunc.showMessage(message, MessageBoxIcon.Warning);
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("{0} 에서 {1} 로 {2}원을 이관 하시겠습니까?", m_obj_from_driver.driver_name, m_obj_to_driver.driver_name, KnUtil.formatMoney(amount)), "적립금 이관", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ObjProcedureResult pr = new ObjProcedureResult();
            using (new KnFormWaitCursors(this))
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_from_driver_id", m_obj_from_driver.driver_id);
                        conn.addParameter("@_to_driver_id", m_obj_to_driver.driver_id);
                        conn.addParameter("@_deposit_amount", amount);
                        conn.addParameter("@_memo", ctr_tbx_memo.Text);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverCashPoint_Move");
                        pr.setResult(dt);
                    }
                }
            }

            KnDevexpressFunc.showMessage(pr.ResultMessage, 0 < pr.ResultCode ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);

            // Both riders are reloaded so the balances shown match the server after each attempt.
            m_obj_from_driver.loadFromDB(m_obj_from_driver.driver_id);
            m_obj_to_driver.loadFromDB(m_obj_to_driver.driver_id);
            setDriverInfoToControl();

            if (0 < pr.ResultCode)
            {
                ctr_tbx_deposit_amount.EditValue = 0;
                ctr_tbx_memo.EditValue = "";
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
