using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 배송지역 : names the delivery areas chosen in a delivery area setup (the caller's objects
    /// are changed in place and saved by the caller after OK). With several areas the name
    /// cannot be changed, as in FormDlgDeliveryCostByAreaAdd.
    /// </summary>
    public partial class FormDlgDeliveryLocateAreaAdd : FormDlgBase
    {
        /// <summary>
        /// Whose delivery areas are edited (the same kinds as ControllerDeliverySetupBase.SETTING_TYPE).
        /// </summary>
        public enum SETTING_TYPE
        {
            COMPANY,
            SHOP_MANAGEMENT_GROUP,
            SHOP,
            DRIVER,
        }

        private SETTING_TYPE m_setting_type;

        /// <summary>
        /// This holds the caller's area objects, and saving edits them in place.
        /// </summary>
        public ObjDeliveryLocateAreaList _objDeliveryLocateAreaList = null;

        public FormDlgDeliveryLocateAreaAdd(SETTING_TYPE _setting_type, ObjDeliveryLocateAreaList _obj_list)
        {
            InitializeComponent();
            setBaseFormData(null, null, DLG_TYPE.TYPE_NORMAL, false);
            StartPosition = FormStartPosition.CenterScreen;

            m_setting_type = _setting_type;
            _objDeliveryLocateAreaList = _obj_list;

            SetDlgControlData();
        }

        public SETTING_TYPE getSettingType()
        {
            return m_setting_type;
        }

        private void SetDlgControlData()
        {
            ctr_lbl_dlg_info.Text = "";
            if (null == _objDeliveryLocateAreaList || 0 == _objDeliveryLocateAreaList.GetList().Count)
                return;

            ObjDeliveryLocateArea first = _objDeliveryLocateAreaList.GetList()[0];
            int count = _objDeliveryLocateAreaList.GetList().Count;
            if (1 == count)
            {
                this.Text = "배송지역";
                ctr_tbx_arv_area_name.Enabled = true;
                ctr_tbx_arv_area_name.Text = first.arv_area_name;
            }
            else
            {
                this.Text = "배송지역(복수선택)";
                ctr_tbx_arv_area_name.Enabled = false;
                ctr_tbx_arv_area_name.Text = first.arv_area_name + " 외 " + count.ToString() + "건";
                ctr_lbl_dlg_info.Text = "※ 복수 선택 시 지역명 변경 불가";
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            if (null == _objDeliveryLocateAreaList || 0 == _objDeliveryLocateAreaList.GetList().Count)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            if (1 == _objDeliveryLocateAreaList.GetList().Count)
            {
                string name = ctr_tbx_arv_area_name.Text.Trim();
                if (0 == name.Length)
                {
                    KnDevexpressFunc.showMessage("배송지역명을 입력 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }
                _objDeliveryLocateAreaList.GetList()[0].arv_area_name = name;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
