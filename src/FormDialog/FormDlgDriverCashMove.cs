/*
 * Moves cash point between one rider and one shop, in the direction picked in the combo box. The
 * two objects m_obj_driver and m_obj_shop are the only state. They are filled from the
 * constructor's ids or from the two selection popups, and each time they are reloaded from the
 * database by id, not copied. Saving runs getMoveValidCheckMessage, asks for confirmation, and
 * calls the procedure with a signed amount. After every attempt both sides are reloaded, so the
 * balances shown reflect the server.
 */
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
    /// 라이더 적립금 이동 (라이더↔가맹점) : moves an amount of cash point between a rider and a shop,
    /// either way (ccp_DriverCashPoint_Move), as FormDlgCompanyCashMove moves it between two
    /// agencies: the amount is entered positive and sent as entered toward the shop, negated toward
    /// the rider. Either side may be given by id; 0 leaves it to be chosen.
    /// </summary>
    public partial class FormDlgDriverCashMove : FormDlgBase
    {
        /// <summary>
        /// A side counts as chosen only while its id is positive. setInfoToControl and the save
        /// checks both test for that.
        /// </summary>
        private ObjDriver m_obj_driver = new ObjDriver();
        private ObjShop m_obj_shop = new ObjShop();

        public FormDlgDriverCashMove(Form _parent, int _driver_id, int _shop_id)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // An id of 0 or less skips the load, so that side starts unchosen with blank fields.
            if (0 < _driver_id)
                m_obj_driver.loadFromDB(_driver_id);
            if (0 < _shop_id)
                m_obj_shop.loadFromDB(_shop_id);

            // Key "1" is the only value that save treats as a move toward the rider. Any other key
            // is treated as a move toward the shop, and "0" is the default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "가맹점으로 이동");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "라이더로 이동");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0", true);

            // The amount starts at 0, so saving without entering an amount fails the amount check.
            ctr_tbx_deposit_amount.EditValue = 0;
            setInfoToControl();
        }

        /// <summary>
        /// Fields for an unchosen side are blanked instead of showing its default values.
        /// </summary>
        private void setInfoToControl()
        {
            ctr_tbx_driver_select.EditValue = (0 < m_obj_driver.driver_id) ? m_obj_driver.driver_name : "";
            ctr_tbx_driver_cash.EditValue = (0 < m_obj_driver.driver_id) ? KnUtil.formatMoney(m_obj_driver.driver_cash_amount) : "";
            ctr_tbx_shop_select.EditValue = (0 < m_obj_shop.shop_id) ? m_obj_shop.shop_name : "";
            ctr_tbx_shop_cash.EditValue = (0 < m_obj_shop.shop_id) ? KnUtil.formatMoney(m_obj_shop.shop_cash_amount) : "";
        }

        private void ctr_tbx_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A rider of the login company (sub agencies included), chosen in the rider popup.
            FormPopupDriverSelect dlg = new FormPopupDriverSelect(this, AppCore.Instance.getLoginUserCompanyID(), ObjDriver.STATE_TYPE.RUNNING, false, true);
            // The popup opens positioned from the rider edit box's location, converted to screen
            // coordinates.
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Location = PointToScreen(ctr_tbx_driver_select.Location);
            // The rider is replaced only on OK with a selected rider whose id is positive. It is
            // then reloaded from the database so the balance is current.
            if (DialogResult.OK == dlg.ShowDialog() && null != dlg.SelectedDriver && 0 < dlg.SelectedDriver.driver_id)
            {
                m_obj_driver.loadFromDB(dlg.SelectedDriver.driver_id);
                setInfoToControl();
            }
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A shop of the login company (sub agencies included), chosen in the shop popup.
            FormPopupShopSelect dlg = new FormPopupShopSelect(this, null, true, false);
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Location = PointToScreen(ctr_tbx_shop_select.Location);
            // The list is filled for the login company with an empty name search before the popup
            // is shown.
            dlg.loadObjList(AppCore.Instance.getLoginUserCompanyID(), (int)FormPopupShopSelect.SearchType.Name, "");
            if (DialogResult.OK == dlg.ShowDialog() && null != dlg.m_selected_row)
            {
                m_obj_shop.loadFromDB(KnUtil.getDataRowInt32(dlg.m_selected_row, "shop_id"));
                setInfoToControl();
            }
        }

        /// <summary>
        /// The message the save is refused with, or "" when it may go ahead.
        /// </summary>
        public static string getMoveValidCheckMessage(int _driver_id, int _shop_id, int _amount)
        {
            // The checks run in order rider, shop, amount, and the first failure wins. For
            // example, rider 12, shop 0 and amount 5000 return the shop message.
            if (0 >= _driver_id)
                return "라이더를 선택 해 주세요.";
            if (0 >= _shop_id)
                return "가맹점을 선택 해 주세요.";
            if (0 >= _amount)
                return "이동 할 적립금을 바르게 입력 해 주세요!\n적립금은 양수로만 입력 가능합니다.";
            return "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            int amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            string message = getMoveValidCheckMessage(m_obj_driver.driver_id, m_obj_shop.shop_id, amount);
            if (0 < message.Length)
            {
                KnDevexpressFunc.showMessage(message, MessageBoxIcon.Warning);
                return;
            }

            // The direction also decides the wording of the confirmation: toward the rider reads
            // shop to rider, otherwise rider to shop.
            bool is_to_driver = "1" == KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type);
            string from_name = is_to_driver ? m_obj_shop.shop_name : m_obj_driver.driver_name;
            string to_name = is_to_driver ? m_obj_driver.driver_name : m_obj_shop.shop_name;
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("{0} 에서 {1} 로 {2}원을 이동 하시겠습니까?", from_name, to_name, KnUtil.formatMoney(amount)), "적립금 이동", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // If the connection does not open, pr keeps its newly constructed values, and those
            // are what get shown and tested below.
            ObjProcedureResult pr = new ObjProcedureResult();
            using (new KnFormWaitCursors(this))
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", m_obj_driver.driver_id);
                        conn.addParameter("@_shop_id", m_obj_shop.shop_id);
                        // Validation guarantees the amount is positive, so the sign alone carries
                        // the direction. For example, 5000 toward the shop is sent as 5000, and
                        // 5000 toward the rider is sent as -5000.
                        conn.addParameter("@_deposit_amount", is_to_driver ? -amount : amount);
                        conn.addParameter("@_memo", ctr_tbx_memo.Text);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverCashPoint_Move");
                        pr.setResult(dt);
                    }
                }
            }

            // The message box uses an information icon for a positive ResultCode and an error icon
            // for anything else.
            KnDevexpressFunc.showMessage(pr.ResultMessage, 0 < pr.ResultCode ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);

            // Both sides are reloaded so the balances shown match the server after each attempt.
            m_obj_driver.loadFromDB(m_obj_driver.driver_id);
            m_obj_shop.loadFromDB(m_obj_shop.shop_id);
            setInfoToControl();

            // After a success the amount is reset to 0, so a second click fails the amount check
            // instead of repeating the move. After a failure the entries stay for a retry.
            if (0 < pr.ResultCode)
            {
                ctr_tbx_deposit_amount.EditValue = 0;
                ctr_tbx_memo.EditValue = "";
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Callers see Cancel whether or not any move succeeded while the dialog was open.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
