/*
 * Shows a shop's name, phone and business number read-only, preloads the brand and store codes
 * from an existing Lotte GRS mapping (or blanks them), and on save writes a new mapping for the
 * shop to the database. If the save succeeds, the caller's mapping object is reloaded in place and
 * the dialog closes. If it fails, an error message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Controller;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopLotteCrmSetup : FormDlgBase
    {
        private ObjShop m_obj_shop = null;
        /// <summary>
        /// Owned by the caller and reloaded after a successful save, so the caller sees the stored
        /// values without another query.
        /// </summary>
        private ObjExternApiShopLotteCrmMapping m_obj_lottecrm_mapping = null;
        private ControllerExternApiFoodTech m_controller_foodtech = new ControllerExternApiFoodTech();

        public FormDlgExternApiShopLotteCrmSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopLotteCrmMapping _obj_lottecrm_mapping)
        {
            this.InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            // The fields must be assigned before initDlgControl, because setDlgControlData reads
            // them.
            m_obj_shop = _obj_shop;
            m_obj_lottecrm_mapping = _obj_lottecrm_mapping;

            this.initView();
            this.initDlgControl();
        }

        private void initView()
        {

        }

        private void initDlgControl()
        {
            this.setDlgControlData();
        }

        private void setDlgControlData()
        {
            // Without a shop, every box stays empty, including the mapping codes, because the
            // mapping fill below is skipped.
            if (null == m_obj_shop) return;

            this.ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            this.ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            this.ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;

            this.setDlgControlDataFoodTechUseInfo();
        }

        private void setDlgControlDataFoodTechUseInfo()
        {
            if(null != m_obj_lottecrm_mapping)
            {
                this.ctr_tbx_brandCode.Text = m_obj_lottecrm_mapping.brandCode;
                // The box labelled as the store code holds branchId.
                this.ctr_tbx_mapping_state_info.Text = m_obj_lottecrm_mapping.branchId;
            }
            else
            {
                this.ctr_tbx_brandCode.Text = "";
                this.ctr_tbx_mapping_state_info.Text = "";
            }
        }

        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            ObjExternApiShopLotteCrmMapping mapping = new ObjExternApiShopLotteCrmMapping();
            if (null != mapping)
            {
                mapping.shop_id = m_obj_shop.shop_id;
                // The platform code is fixed at 0 for every mapping saved here.
                mapping.link_platform_cd = 0;
                mapping.brandCode = this.ctr_tbx_brandCode.Text.Trim();
                mapping.branchId = this.ctr_tbx_mapping_state_info.Text.Trim();

                // DB 저장
                var result = mapping.saveToDB(m_obj_shop.shop_id);
                if(null != result)
                {
                    // ResultCode 1 means success. Any other code with an empty message shows
                    // nothing and leaves the dialog open.
                    if(1 == result.ResultCode)
                    {
                        if (null != m_obj_lottecrm_mapping)
                            m_obj_lottecrm_mapping.loadFromDB(m_obj_shop.shop_id);
                        this.Close();
                    }
                    else if(0 < result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", result.ResultCode, result.ResultMessage), System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // A null result is treated as a database failure.
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
