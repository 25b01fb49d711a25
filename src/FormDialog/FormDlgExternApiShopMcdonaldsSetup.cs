/*
 * Shows a shop's name, phone and business number read-only and lets the user enter a code that is
 * saved as that shop's mapping record. The constructor stores the shop and the existing mapping
 * and fills the controls. The save button builds a new mapping from the shop id and the trimmed
 * code, saves it, and on success reloads the passed-in mapping and closes.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopMcdonaldsSetup : FormDlgBase
    {
        /// <summary>
        /// Both fields are set only by the constructor.
        /// </summary>
        ObjShop m_obj_shop = null;
        ObjExternApiShopMcdonaldsMapping m_obj_mcdonalds_mapping = null;

        public FormDlgExternApiShopMcdonaldsSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopMcdonaldsMapping _obj_mcdonalds_mapping)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_mcdonalds_mapping = _obj_mcdonalds_mapping;

            initView();
            initDlgControl();
        }

        void initView()
        {
        }

        void initDlgControl()
        {
            setDlgControlData();
        }

        void setDlgControlData()
        {
            // With no shop, every box stays empty, including the code box.
            if (m_obj_shop == null)
                return;

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;

            setDlgControlDataFoodTechUseInfo();
        }

        void setDlgControlDataFoodTechUseInfo()
        {
            // A null mapping leaves the code box empty, so saving without typing stores an empty
            // code.
            if (m_obj_mcdonalds_mapping != null)
            {
                ctr_tbx_mapping_state_info.Text = m_obj_mcdonalds_mapping.shop_code;
            }
            else
            {
                ctr_tbx_mapping_state_info.Text = "";
            }
        }

        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            ObjExternApiShopMcdonaldsMapping tmp_m = new ObjExternApiShopMcdonaldsMapping();

            if(tmp_m != null)
            {
                tmp_m.shop_id = m_obj_shop.shop_id;
                // Trimming means " A12 " is saved as "A12".
                tmp_m.shop_code = ctr_tbx_mapping_state_info.Text.Trim();

                ObjProcedureResult tmp_res = tmp_m.saveToDB();
                if (tmp_res != null)
                {
                    // Only result code 1 counts as success. The caller's mapping object, not
                    // tmp_m, is reloaded from the database before closing.
                    if (tmp_res.ResultCode == 1)
                    {
                        m_obj_mcdonalds_mapping.loadFromDB(m_obj_shop.shop_id);

                        this.Close();
                    }
                    else if (0 < tmp_res.ResultMessage.Length)
                    {
                        // Shown as "code:message". A failure with an empty message shows nothing
                        // and the dialog stays open.
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", tmp_res.ResultCode, tmp_res.ResultMessage), MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Warning);
                }
            }
        }
    }
}
