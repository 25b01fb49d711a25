/*
 * Shows a user point's region hierarchy and address as read-only labels, lets the user choose an
 * alternative level-2 region and edit the point's name, and saves the object to the database. The
 * constructor takes the given object, or creates and initializes a new one when null. It then
 * fills the combo box with level-2 regions under the object's level-1 code and copies the object's
 * values into the controls. On save, the two editable values go back into the object, saveToDB
 * runs, and a result code of 1 closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgLocateUserPointAdd : FormDlgBase
    {
        /// <summary>
        /// The object being edited; after OK the caller can read it here, including an id assigned
        /// by the save.
        /// </summary>
        public ObjLocateUserPoint m_obj_locate_user_point = null;

        public FormDlgLocateUserPointAdd(ObjLocateUserPoint _sel_obj)
        {
            InitializeComponent();

            m_obj_locate_user_point = _sel_obj;
            if (m_obj_locate_user_point == null)
            {
                m_obj_locate_user_point = new ObjLocateUserPoint();
                m_obj_locate_user_point.initObj();
            }
            // A level-1 code of 0 counts as unresolved, so the codes are derived from the address
            // before initDlgControl reads that code.
            if(m_obj_locate_user_point.locate_level_1_code == 0)
            {
                m_obj_locate_user_point.fillLocateCodeByAddress();
            }

            // The combo box must be filled before setDlgControlData selects an item by key.
            initDlgControl();
            setDlgControlData();
        }

        private void initDlgControl()
        {
            int ls_locate_lev1_code = m_obj_locate_user_point.locate_level_1_code;
            foreach (KeyValuePair<int, ObjLocate> ds in AppCore.Instance.getManagerLocate().getLocateLev2(ls_locate_lev1_code))
            {
                ObjLocate ls_load_obj = ds.Value;
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev2_alternative, ls_load_obj.locate_code.ToString(), ls_load_obj.locate_name);
            }
        }

        private void setDlgControlData()
        {
            ctr_tbx_locate_level_0_name.Text = m_obj_locate_user_point.locate_level_0_name;
            ctr_tbx_locate_level_1_name.Text = m_obj_locate_user_point.locate_level_1_name;
            ctr_tbx_locate_level_2_name.Text = m_obj_locate_user_point.locate_level_2_name;
            // Uses the point's own level-2 code when no alternative is stored; e.g. alternative 0
            // and level-2 code 1101 selects key "1101".
            int ls_setItemCode = (m_obj_locate_user_point.locate_level_2_alternative_code == 0) ? m_obj_locate_user_point.locate_level_2_code : m_obj_locate_user_point.locate_level_2_alternative_code;
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_locate_lev2_alternative, ls_setItemCode.ToString(), true);
            ctr_tbx_locate_name.Text = m_obj_locate_user_point.locate_name;
            ctr_tbx_locate_address.Text = m_obj_locate_user_point.locate_address;
            ctr_tbx_locate_alternative_address.Text = m_obj_locate_user_point.locate_alternative_address;
        }

        private void setDlgObjectData()
        {
            // Only the alternative code and the name are written back; the other values are shown
            // as labels and cannot be edited.
            m_obj_locate_user_point.locate_level_2_alternative_code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev2_alternative));
            m_obj_locate_user_point.locate_name = ctr_tbx_locate_name.Text.Trim();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();

            ObjProcedureResult ls_proc_res = m_obj_locate_user_point.saveToDB();
            if (1 == ls_proc_res.ResultCode)
            {
                // A positive ResultValue becomes the point's id; zero or less keeps the existing
                // id.
                if (0 < ls_proc_res.ResultValue)
                {
                    m_obj_locate_user_point.locate_user_point_id = ls_proc_res.ResultValue;
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the dialog stays open, and an empty message shows nothing.
                if (0 < ls_proc_res.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(ls_proc_res.ResultMessage, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
