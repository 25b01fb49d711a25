/*
 * Lets the user choose a cancel type from a combo box and type a free-text reason. The combo is
 * filled on load from the cancel reasons cached in AppCore. Save writes both into
 * m_selected_order_cancel_reason and closes with DialogResult.OK. Close returns Cancel, so the
 * caller should read the field only after OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupOrderCancelReasonSelect : FormPopupBase
    {
        /// <summary>
        /// Created up front so the caller can read it without a null check, even after Cancel, when
        /// it keeps default values.
        /// </summary>
        public ObjOrderCancelReason m_selected_order_cancel_reason = new ObjOrderCancelReason();

        public FormPopupOrderCancelReasonSelect()
        {
            InitializeComponent();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The combo key is the code string added in the Load handler, parsed back to an int
            // here.
            m_selected_order_cancel_reason.cancel_type_code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_cancel_type_code));
            m_selected_order_cancel_reason.cancel_reason = this.ctr_tbx_cancel_reason.Text;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormPopupOrderCancelReasonSelect_Load(object sender, EventArgs e)
        {
            List<ObjOrderCancelReason> order_cancel_data_set = AppCore.Instance.getContainerOrderCancelReason();
            if (order_cancel_data_set != null)
            {
                foreach (ObjOrderCancelReason item in order_cancel_data_set)
                {
                    // Each item's key is the type code as text, and its shown text is that entry's
                    // reason.
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_cancel_type_code, item.cancel_type_code.ToString(), item.cancel_reason);
                }

                if (0 < order_cancel_data_set.Count)
                {
                    // Selecting the first entry means Save always reads a key whenever the list is
                    // not empty.
                    ctr_cbx_cancel_type_code.SelectedIndex = 0;
                }
            }
        }
    }
}
