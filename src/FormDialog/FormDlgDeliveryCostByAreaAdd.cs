/*
 * Edits one or more delivery-cost-by-area records passed in as a list, working on those same
 * record objects. The constructor fills the combo items, keeps the list, titles the dialog by how
 * many records it holds, then copies the first record's values into the controls. On save, the
 * control values are parsed once into a scratch record and copied onto every record in the list,
 * so the caller sees the edits through the list it passed in. Cancel closes without touching the
 * records.
 */
using Lanlabex.Utility;
using System;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDeliveryCostByAreaAdd : FormDlgBase
    {
        /// <summary>
        /// The caller's own list. Save writes into these records in place rather than building new
        /// ones.
        /// </summary>
        public ObjDeliveryCostByAreaList _objDeliveryCostByAreaList = null;

        public FormDlgDeliveryCostByAreaAdd(ObjDeliveryCostByAreaList objList)
        {
            InitializeComponent();
            // Must run before SetDlgControlData. Selecting a combo entry by key there needs the
            // keyed items to exist already.
            InitDlgControl();

            _objDeliveryCostByAreaList = objList;

            // More than one record switches the title to the multi-selection form. A null or
            // single-record list keeps the plain title.
            if (null != _objDeliveryCostByAreaList && 1 < _objDeliveryCostByAreaList.GetList().Count) {
                this.Text = "구역요금(복수선택)";
            } else {
                this.Text = "구역요금";
            }

            SetDlgControlData();
        }

        private void InitDlgControl()
        {
            // Keys are the string forms of the integer codes. Loading matches them against each
            // code's ToString, and saving turns the selected key back into an int with parseInt32,
            // so each key must equal the code stored in the record.
            KnDevexpressFunc.ComboBoxAddItem(CbxDeliveryCostApplyType, "0", "고정요금");
            KnDevexpressFunc.ComboBoxAddItem(CbxDeliveryCostApplyType, "1", "추가요금");

            KnDevexpressFunc.ComboBoxAddItem(CbxShopOrderFeeMeasure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(CbxShopOrderFeeMeasure, "1", "%");

            KnDevexpressFunc.ComboBoxAddItem(CbxShopOrderAddFeeMeasure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(CbxShopOrderAddFeeMeasure, "1", "%");
        }

        private void SetDlgControlData()
        {
            if (null == _objDeliveryCostByAreaList) { return; }

            // Only the first record fills the controls. When several are selected, values that
            // differ in the other records are not shown, and save overwrites all of them with what
            // is displayed.
            ObjDeliveryCostByArea DeliveryCostByArea = _objDeliveryCostByAreaList.GetList()[0];

            if (null != DeliveryCostByArea) {
                if (1 == _objDeliveryCostByAreaList.GetList().Count) {
                    ctr_tbx_arv_area_name.Enabled = true;
                    ctr_tbx_arv_area_name.Text = DeliveryCostByArea.arv_area_name;
                } else {
                    ctr_tbx_arv_area_name.Enabled = false;
                    // The count is the whole list, including the first record. For example, first
                    // name "A" with 3 records shows "A 외 3건". This text is never saved, because
                    // save copies the name only for a single record.
                    ctr_tbx_arv_area_name.Text = DeliveryCostByArea.arv_area_name + " 외 " + _objDeliveryCostByAreaList.GetList().Count.ToString() + "건";
                    ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
                }

                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeliveryCostApplyType, DeliveryCostByArea.delivery_cost_apply_type_cd.ToString(), true);
                TbxDeliveryCost.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.delivery_cost);
                TbxDeliveryAdditionalCost.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.delivery_additional_cost);
                TbxCompanySupportAddAmount.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.company_support_add_amount);

                TbxShopOrderFee.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.shop_order_fee);
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxShopOrderFeeMeasure, DeliveryCostByArea.shop_order_fee_measure.ToString(), true);

                TbxShopOrderAddFee.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.shop_order_add_fee);
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxShopOrderAddFeeMeasure, DeliveryCostByArea.shop_order_add_fee_measure.ToString(), true);

                TbxShopCostCompanyTakeAmount.Text = KnUtil.formatMoneyWithZeroEmpty(DeliveryCostByArea.shop_cost_company_take_amount);
            }
        }

        private void setDlgObjectData()
        {
            // Parsing into one scratch record first gives every record in the loop identical
            // values.
            ObjDeliveryCostByArea DeliveryCostByArea = new ObjDeliveryCostByArea();

            if (null != DeliveryCostByArea) {
                DeliveryCostByArea.arv_area_name = ctr_tbx_arv_area_name.Text.Trim();
                DeliveryCostByArea.delivery_cost_apply_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeliveryCostApplyType));
                DeliveryCostByArea.delivery_cost = KnUtil.formatInt32FromMoneyFormat(TbxDeliveryCost.Text.Trim());
                DeliveryCostByArea.delivery_additional_cost = KnUtil.formatInt32FromMoneyFormat(TbxDeliveryAdditionalCost.Text.Trim());
                // The support amount and its type code are set to 0 on every save, whatever the
                // records held before.
                DeliveryCostByArea.company_support_amount = 0;
                DeliveryCostByArea.company_support_add_amount = KnUtil.formatInt32FromMoneyFormat(TbxCompanySupportAddAmount.Text.Trim());
                DeliveryCostByArea.company_support_amount_type_cd = 0;

                DeliveryCostByArea.shop_order_fee = KnUtil.formatInt32FromMoneyFormat(TbxShopOrderFee.Text.Trim());
                DeliveryCostByArea.shop_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxShopOrderFeeMeasure));

                DeliveryCostByArea.shop_order_add_fee = KnUtil.formatInt32FromMoneyFormat(TbxShopOrderAddFee.Text.Trim());
                DeliveryCostByArea.shop_order_add_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxShopOrderAddFeeMeasure));

                DeliveryCostByArea.shop_cost_company_take_amount = KnUtil.formatInt32FromMoneyFormat(TbxShopCostCompanyTakeAmount.Text.Trim());
            }

            foreach (ObjDeliveryCostByArea objData in _objDeliveryCostByAreaList.GetList()) {
                // With several records each keeps its own area name, since the disabled box holds
                // only the summary text.
                if (1 == _objDeliveryCostByAreaList.GetList().Count) {
                    objData.arv_area_name = DeliveryCostByArea.arv_area_name;
                }
                // The fields below, except the name, are written to every selected record.
                objData.delivery_cost_apply_type_cd = DeliveryCostByArea.delivery_cost_apply_type_cd;
                objData.delivery_cost = DeliveryCostByArea.delivery_cost;
                objData.delivery_additional_cost = DeliveryCostByArea.delivery_additional_cost;
                objData.company_support_amount = DeliveryCostByArea.company_support_amount;
                objData.company_support_add_amount = DeliveryCostByArea.company_support_add_amount;
                objData.company_support_amount_type_cd = DeliveryCostByArea.company_support_amount_type_cd;

                objData.shop_order_fee = DeliveryCostByArea.shop_order_fee;
                objData.shop_order_fee_measure = DeliveryCostByArea.shop_order_fee_measure;

                objData.shop_order_add_fee = DeliveryCostByArea.shop_order_add_fee;
                objData.shop_order_add_fee_measure = DeliveryCostByArea.shop_order_add_fee_measure;

                objData.shop_cost_company_take_amount = DeliveryCostByArea.shop_cost_company_take_amount;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The records are already changed before OK is set. The caller reacts to the result,
            // but the edits are in the list either way.
            setDlgObjectData();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Only the save path writes to the records, so cancelling leaves them as they were.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
