/*
 * Handles the events of the quick order sub-form by editing the shared order model m_obj_order and
 * then redrawing the affected controls from it. Location handlers fill the arrival fields from a
 * customer row, copy the request location into departure or arrival, swap departure and arrival,
 * or load a new shop, and each one asks the parent to move or search the map through sendCallback
 * or moveMapPos. The order log dialog sits below the parent window, using parent geometry that the
 * parent pushes in through setSizeParentDlgForm and onMoveParentDlgForm. Duplicating an order
 * calls a database procedure and reports the new id back to the parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

using static TelsaVan.CompanyUserPc.FormDialog.FormDlgMapSearch;
using static TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderQuick : FormSubOrderBase
    {
        #region "폼 초기화"
        /// <summary>
        /// Fills the arrival fields from a selected customer row. A null row leaves a freshly
        /// constructed ObjShopCustomer, so the arrival fields take that object's default values.
        /// </summary>
        private void setOrderShopCustomerObject(DataRow _sel_row)
        {
            ObjShopCustomer l_obj_customer = new ObjShopCustomer();
            if (null != _sel_row)
            {
                l_obj_customer.setObj(_sel_row);
            }

            m_obj_order.arv_person_tel_num = l_obj_customer.tel_num;
            m_obj_order.arv_locate_name = l_obj_customer.locate_name;
            m_obj_order.arv_locate_address = l_obj_customer.locate_address;
            m_obj_order.arv_locate_alternative_address = l_obj_customer.locate_alternative_address;
            m_obj_order.arv_locate_memo = l_obj_customer.locate_memo;
            m_obj_order.arv_locate_crypt_x = l_obj_customer.locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = l_obj_customer.locate_crypt_y;

            // A location counts as known only when both coordinates are nonzero, and only then
            // does the map button show a skinned glyph.
            if (0.0 != m_obj_order.arv_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_y)
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;

            ctr_tbx_arv_person_tel_num.Text = KnUtil.formatTelNumber(m_obj_order.arv_person_tel_num);

            calculateOrderDeliveryCost();

            // Picks the map action from the best data available: exact coordinates, then an
            // address search, then a keyword search on the place name, and finally centring on the
            // departure point. For example, with zero coordinates, an empty address and the name
            // "A", the map does a keyword search for "A".
            if (0.0 != m_obj_order.arv_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_y)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, WorkType.Coord, new MAP_POS(RESULT_POS_TYPE.ARV, WorkType.Default, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y));
            }
            else if (null != m_obj_order.arv_locate_address && "" != m_obj_order.arv_locate_address)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, WorkType.Address, new MAP_SEARCH(RESULT_POS_TYPE.ARV, WorkType.Address, m_obj_order.arv_locate_address));
            }
            else if (null != m_obj_order.arv_locate_name && "" != m_obj_order.arv_locate_name)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, WorkType.Keyword, new MAP_SEARCH(RESULT_POS_TYPE.ARV, WorkType.Keyword, m_obj_order.arv_locate_name));
            }
            else
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, WorkType.Default, new MAP_POS(RESULT_POS_TYPE.DPT, WorkType.Default, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y));
            }
        }

        /// <summary>
        /// For a saved order (order_id &gt; 0) that has a stored date_1, checking the box restores
        /// that date. Otherwise it uses the current time. Unchecking stores DateTime.MinValue,
        /// which the CustomDisplayText handler shows as blank.
        /// </summary>
        private void ctr_chk_state_1_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_chk_state_1.Checked)
            {
                ctr_dte_date_state_1.Enabled = true;
                ctr_dte_time_state_1.Enabled = true;

                if (0 < m_obj_order.order_id && DateTime.MinValue != m_obj_order.date_1)
                {
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                }
                else
                {
                    ctr_dte_time_state_1.Time = DateTime.Now;
                    ctr_dte_date_state_1.DateTime = DateTime.Now;
                }
            }
            else
            {
                ctr_dte_date_state_1.Enabled = false;
                ctr_dte_time_state_1.Enabled = false;

                ctr_dte_time_state_1.Time = DateTime.MinValue;
                ctr_dte_date_state_1.DateTime = DateTime.MinValue;
            }
        }
        #endregion

        #region "이벤트"

        #region "button"
        /// <summary>
        /// Copies the request location into the departure location, including the memo and
        /// coordinates but not the person phone, and then refreshes the departure controls.
        /// </summary>
        private void ctr_btn_req_to_dpt_Click(object sender, EventArgs e)
        {
            m_obj_order.dpt_locate_name = m_obj_order.req_locate_name;
            m_obj_order.dpt_locate_address = m_obj_order.req_locate_address;
            m_obj_order.dpt_locate_alternative_address = m_obj_order.req_locate_alternative_address;
            m_obj_order.dpt_locate_memo = m_obj_order.req_locate_memo;
            m_obj_order.dpt_locate_crypt_x = m_obj_order.req_locate_crypt_x;
            m_obj_order.dpt_locate_crypt_y = m_obj_order.req_locate_crypt_y;

            setDlgControlDataOrderDptLocate();
        }

        /// <summary>
        /// Same copy as the departure button, but into the arrival location.
        /// </summary>
        private void ctr_btn_req_to_arv_Click(object sender, EventArgs e)
        {
            m_obj_order.arv_locate_name = m_obj_order.req_locate_name;
            m_obj_order.arv_locate_address = m_obj_order.req_locate_address;
            m_obj_order.arv_locate_alternative_address = m_obj_order.req_locate_alternative_address;
            m_obj_order.arv_locate_memo = m_obj_order.req_locate_memo;
            m_obj_order.arv_locate_crypt_x = m_obj_order.req_locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = m_obj_order.req_locate_crypt_y;

            setDlgControlDataOrderArvLocate();
        }

        /// <summary>
        /// The departure and arrival swap buttons both run the same swap.
        /// </summary>
        private void ctr_btn_dpt_swap_arv_Click(object sender, EventArgs e)
        {
            swapDptArvControlData();
        }

        private void ctr_btn_arv_swap_dpt_Click(object sender, EventArgs e)
        {
            swapDptArvControlData();
        }

        /// <summary>
        /// The user must confirm with Yes before the order is copied on the database side.
        /// </summary>
        private void ctr_btn_add_dup_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 콜을 복사하여 신규로 등록 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            long l_result_value = 0;
            // A null result means the call itself failed. Otherwise any message is shown, on
            // success too, and a positive ResultValue is sent to the parent as the id of the saved
            // order.
            ObjProcedureResult l_obj_procedure_result = ObjOrder.saveNewDupplicatedOrderToDB(m_obj_order.order_id, m_obj_order.order_biz_date);
            if (null != l_obj_procedure_result)
            {
                l_result_value = l_obj_procedure_result.ResultValue;

                if (0 < l_obj_procedure_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(l_obj_procedure_result.ResultMessage);
                }

                if (0 < l_result_value)
                {
                    sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE, WorkType.Default, l_result_value);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
            }
        }

        /// <summary>
        /// Toggles the order log dialog. It does nothing for an unsaved order whose order_id is 0
        /// or less.
        /// </summary>
        private void ctr_btn_order_log_Click(object sender, EventArgs e)
        {
            if (0 < m_obj_order.order_id)
            {
                // The dialog is rebuilt when it was never created or its window handle no longer
                // exists. Otherwise the existing instance is reloaded with the current order id.
                if (null == m_form_dlg_order_log || false == m_form_dlg_order_log.IsHandleCreated)
                {
                    m_form_dlg_order_log = new FormDlgOrderLog(this, m_obj_order.order_id, m_obj_order);
                    m_form_dlg_order_log.StartPosition = FormStartPosition.Manual;
                    // The height is set only at creation. The width is recomputed from the parent
                    // on every toggle.
                    m_form_dlg_order_log.Height = 200; // 기본 높이
                }
                else
                {
                    m_form_dlg_order_log.setDlgBasicData(m_obj_order.order_id);
                }

                setSubFormSize();

                if (true == m_form_dlg_order_log.Visible)
                {
                    m_form_dlg_order_log.Hide();
                }
                else
                {
                    setSubFormLocation();
                    m_form_dlg_order_log.Show();
                }
            }
        }
        #endregion
        #endregion

        #region "form event"
        /// <summary>
        /// Stores the parent geometry and resizes the log dialog. For example, a parent width of
        /// 800 with an extension width of 200 gives the dialog a width of 1000.
        /// </summary>
        public override void setSizeParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h, int _parent_extend_child_wnd_w, int _parent_extend_child_wnd_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;
            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;

            setSubFormSize();
        }

        /// <summary>
        /// A move updates only the position and size. The extension sizes keep the values from
        /// setSizeParentDlgForm.
        /// </summary>
        public override void onMoveParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;

            setSubFormLocation();
        }

        /// <summary>
        /// Does nothing until the log dialog has been created.
        /// </summary>
        private void setSubFormSize()
        {
            if (null != m_form_dlg_order_log)
            {
                m_form_dlg_order_log.Width = m_parent_w + m_parent_extend_child_wnd_w;
            }
        }

        /// <summary>
        /// Places the dialog left-aligned under the parent with a 1-pixel gap. For example, a
        /// parent at y=100 with height 600 puts the dialog at y=701.
        /// </summary>
        private void setSubFormLocation()
        {
            if (null != m_form_dlg_order_log)
            {
                int l_pos_x = m_parent_pos_x;
                int l_pos_y = m_parent_pos_y + m_parent_h + 1;
                m_form_dlg_order_log.Location = new Point(l_pos_x, l_pos_y);
            }
        }

        /// <summary>
        /// Hiding the parent also hides the attached log dialog.
        /// </summary>
        public override void onHideParentDlgForm()
        {
            hideExpendWindow();
        }
        #endregion

        #region "함수"
        private void hideExpendWindow()
        {
            // Hides the dialog only if it exists, has a live handle and is currently shown.
            if (null != m_form_dlg_order_log && true == m_form_dlg_order_log.IsHandleCreated && true == m_form_dlg_order_log.Visible)
            {
                m_form_dlg_order_log.Hide();
            }
        }

        /// <summary>
        /// Applies a newly chosen shop to the order. Nothing happens when the id is not positive or
        /// the shop fails to load.
        /// </summary>
        public void onChangeShopObject(int _object_id)
        {
            if (0 < _object_id && true == m_obj_shop.loadFromDB(_object_id))
            {
                // The company is loaded from the shop's company_id, so the company shown always
                // follows the shop.
                m_obj_company.loadFromDB(m_obj_shop.company_id);
                setDlgControlOrderCompanyData();

                m_obj_order.company_id = m_obj_company.company_id;
                // This check reads shop_id before the assignment below replaces it. As a result,
                // the caller id switches to the shop phone only when the order already had a shop,
                // and a first shop assignment keeps the existing caller id.
                if (0 != m_obj_order.shop_id)
                {
                    m_obj_order.caller_id = m_obj_shop.tel_num;
                }

                m_obj_order.shop_id = m_obj_shop.shop_id;
                m_obj_order.shop_name = m_obj_shop.shop_name;
                // The request and departure locations both become the shop location. The arrival
                // location is left unchanged.
                m_obj_order.req_locate_name = m_obj_shop.locate_name;
                m_obj_order.req_locate_address = m_obj_shop.locate_address;
                m_obj_order.req_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.req_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.req_locate_crypt_y = m_obj_shop.locate_crypt_y;
                m_obj_order.dpt_locate_name = m_obj_shop.locate_name;
                m_obj_order.dpt_locate_address = m_obj_shop.locate_address;
                m_obj_order.dpt_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.dpt_locate_memo = m_obj_shop.locate_memo;
                m_obj_order.dpt_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.dpt_locate_crypt_y = m_obj_shop.locate_crypt_y;

                ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_shop.tel_num);

                setDlgControlDataOrderReqLocate();
                setDlgControlDataOrderDptLocate();
                setDlgControlDataShop();

                calculateOrderDeliveryCost();

                if (null != m_obj_order && 0.0 != m_obj_order.req_locate_crypt_x && 0.0 != m_obj_order.req_locate_crypt_y)
                {
                    // The map is centred on the request location only when both of its coordinates
                    // are nonzero.
                    moveMapPos(RESULT_POS_TYPE.REQ, m_obj_order.req_locate_crypt_x, m_obj_order.req_locate_crypt_y);
                }
            }
        }

        /// <summary>
        /// Swaps the departure and arrival data. First it pulls the editable text fields (name,
        /// memo, phone) from the controls into the model so that typed but unsaved edits move with
        /// the swap. Address and coordinates are taken from the model as they are.
        /// </summary>
        private void swapDptArvControlData()
        {
            m_obj_order.dpt_locate_name = ctr_tbx_dpt_locate_name.Text;
            m_obj_order.dpt_locate_memo = ctr_tbx_dpt_locate_memo.Text;
            m_obj_order.dpt_person_tel_num = ctr_tbx_dpt_person_tel_num.EditValue.ToString();

            m_obj_order.arv_locate_name = ctr_tbx_arv_locate_name.Text;
            m_obj_order.arv_locate_memo = ctr_tbx_arv_locate_memo.Text;
            m_obj_order.arv_person_tel_num = ctr_tbx_arv_person_tel_num.EditValue.ToString();

            // The departure values are held in locals because departure is overwritten before
            // arrival receives them.
            double l_dpt_locate_crypt_x = m_obj_order.dpt_locate_crypt_x;
            double l_dpt_locate_crypt_y = m_obj_order.dpt_locate_crypt_y;
            string l_dpt_locate_name = m_obj_order.dpt_locate_name;
            string l_dpt_locate_address = m_obj_order.dpt_locate_address;
            string l_dpt_locate_alternative_address = m_obj_order.dpt_locate_alternative_address;
            string l_dpt_locate_memo = m_obj_order.dpt_locate_memo;
            string l_dpt_person_tel_num = m_obj_order.dpt_person_tel_num;

            m_obj_order.dpt_locate_crypt_x = m_obj_order.arv_locate_crypt_x;
            m_obj_order.dpt_locate_crypt_y = m_obj_order.arv_locate_crypt_y;
            m_obj_order.dpt_locate_name = m_obj_order.arv_locate_name;
            m_obj_order.dpt_locate_address = m_obj_order.arv_locate_address;
            m_obj_order.dpt_locate_alternative_address = m_obj_order.arv_locate_alternative_address;
            m_obj_order.dpt_locate_memo = m_obj_order.arv_locate_memo;
            m_obj_order.dpt_person_tel_num = m_obj_order.arv_person_tel_num;

            m_obj_order.arv_locate_crypt_x = l_dpt_locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = l_dpt_locate_crypt_y;
            m_obj_order.arv_locate_name = l_dpt_locate_name;
            m_obj_order.arv_locate_address = l_dpt_locate_address;
            m_obj_order.arv_locate_alternative_address = l_dpt_locate_alternative_address;
            m_obj_order.arv_locate_memo = l_dpt_locate_memo;
            m_obj_order.arv_person_tel_num = l_dpt_person_tel_num;

            // Both panels are redrawn from the swapped model.
            setDlgControlDataOrderDptLocate();
            setDlgControlDataOrderArvLocate();
        }
        #endregion

        private void ctr_dte_date_state_1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows the unset date (DateTime.MinValue) as an empty box instead of a real date.
            if (ctr_dte_date_state_1.DateTime == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// For an order with a non-empty extern_code, the alcohol box is locked and cannot be
        /// unchecked.
        /// </summary>
        private void ChkAlcoholDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (m_obj_order.extern_code.Length > 0)
            {
                ChkAlcoholDelivery.Enabled = false;

                // 주류 체크를 해제하려고 할때
                if (ChkAlcoholDelivery.Checked == false)
                {
                    // Setting Checked back to true raises this handler again. That pass finds the
                    // box checked and recalculates the cost, so this pass can return without doing
                    // it.
                    ChkAlcoholDelivery.Checked = true;

                    return;
                }
            }

            // The delivery cost depends on the alcohol flag, so it is recalculated on every
            // accepted change.
            calculateOrderDeliveryCost();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
