/*
 * A form that adds an operation surcharge to one order. The constructor copies the order's id,
 * number, business date and shop cost into one shared ObjOrderOperationExtraCost, fills the type
 * combo and shows the number and cost. btnSend_Click checks the cost, copies the controls into
 * that object through setDlgObjectData and saves it. Result code 11 asks the user to confirm and
 * saves again with isConfirm set. Further saves follow up to the overloading count, which the
 * combo handler shows only for the first item.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgOperationExtraCostAdd : FormDlgBase
    {
        /// <summary>
        /// This one object is reused for every save in btnSend_Click, so fields set by the
        /// constructor stay in place for each repeat.
        /// </summary>
        private Object.ObjOrderOperationExtraCost orderOperationExtraCost = new Object.ObjOrderOperationExtraCost();
        private long orderId;

        public FormDlgOperationExtraCostAdd(System.Windows.Forms.Form _parent, long _orderId, string _orderNum,
            int _orderBizDate, int _shopCost)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            this.orderId = _orderId;
            this.orderOperationExtraCost.orderId = _orderId;
            this.orderOperationExtraCost.orderNum = _orderNum;
            this.orderOperationExtraCost.orderBizDate = _orderBizDate;
            this.orderOperationExtraCost.shopCost = _shopCost;

            this.initDlgControl();
            this.setDlgControlData(_orderNum, _shopCost);
        }

        private void initDlgControl()
        {
            // The keys "0" to "5" become subOrderType in setDlgObjectData. The handler tests for
            // the first item by index 0, so it has to stay first.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "0", "과적");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "1", "재이동");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "2", "배차 후 취소");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "3", "매장 도착 후 취소");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "4", "픽업 후 취소");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbExtraType, "5", "기타");
            this.cbExtraType.SelectedIndex = 0;
        }

        private void setDlgControlData(string _orderNum, int _shopCost)
        {
            this.lblOrderNum.Text = _orderNum;
            // The designer gives this box a numeric "###,###,###" mask, so btnSend_Click reads the
            // value back with formatInt32FromMoneyFormat rather than a plain parse.
            this.txtShopCost.Text = _shopCost.ToString();
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // Every path that returns without closing enables the button again.
            this.btnSend.Enabled = false;

            // A cost of zero or below stops here, before any save.
            if (Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(this.txtShopCost.EditValue.ToString()) <= 0)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("운영할증 금액이 잘못되었습니다.", System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.btnSend.Enabled = true;
                return;
            }

            this.setDlgObjectData();

            Object.ObjProcedureResult result = this.orderOperationExtraCost.saveToDB();

            const int SP_INSERT_ID_AGAIN_REQUIRED = 11;
            if (SP_INSERT_ID_AGAIN_REQUIRED == result.ResultCode)
            {
                // This branch runs when the first save returns code 11. OK saves again with
                // isConfirm set to 1, and Cancel returns with the button enabled.
                System.Windows.Forms.DialogResult dlgResult = Lanlabex.Utility.KnDevexpressFunc.showMessage(result.ResultMessage, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (System.Windows.Forms.DialogResult.OK == dlgResult)
                {
                    this.orderOperationExtraCost.isConfirm = System.Convert.ToInt32(true);
                    result = this.orderOperationExtraCost.saveToDB();
                }
                else
                {
                    this.btnSend.Enabled = true;
                    return;
                }    
            }
            
            // The repeat saves go out already confirmed, so a further code 11 is not prompted.
            // Instead it ends the loop and counts as a failure.
            this.orderOperationExtraCost.isConfirm = System.Convert.ToInt32(true);
            // The loop stops at the first save that does not succeed, so that result is the one
            // reported.
            for (int i = 1; i < this.nudOverloadingCount.Value
                && 0 < result.ResultCode && SP_INSERT_ID_AGAIN_REQUIRED != result.ResultCode; i++)
            {
                // With a count of 3, one save has already run, so i takes the values 1 and 2 and
                // two more saves follow, three in all. A count of 1 runs the loop zero times.
                result = this.orderOperationExtraCost.saveToDB();
            }

            // Success needs a positive code other than 11.
            if (0 < result.ResultCode
                && !(SP_INSERT_ID_AGAIN_REQUIRED == result.ResultCode))
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("저장하였습니다.", "성공", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // If the server's message is empty, the generic failure text is shown instead.
                if (string.Empty != result.ResultMessage)
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage(result.ResultMessage, "실패", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("저장을 실패하였습니다.", "실패", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                this.btnSend.Enabled = true;
            }
        }

        private void setDlgObjectData()
        {
            // The selected combo key, from "0" to "5", becomes the integer subOrderType.
            this.orderOperationExtraCost.subOrderType = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbExtraType));
            this.orderOperationExtraCost.shopCost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(this.txtShopCost.EditValue.ToString());
            this.orderOperationExtraCost.userMemo = this.txtMemo.Text.Trim();
            // The first save is always sent unconfirmed, so the server can answer with code 11.
            this.orderOperationExtraCost.isConfirm = System.Convert.ToInt32(false);
        }

        private void cbExtraType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (0 == this.cbExtraType.SelectedIndex)
            {
                this.lblTitleOverloadingCount.Visible = true;
                this.nudOverloadingCount.Visible = true;
            }
            else
            {
                this.lblTitleOverloadingCount.Visible = false;
                this.nudOverloadingCount.Visible = false;
                // Resetting the hidden count to 1 means other surcharge types save exactly once.
                this.nudOverloadingCount.Value = 1;
            }
        }
    }
}
