/*
 * Shows a shop's name, phone and business number read-only and lets the user switch the shop's
 * delivery-linking mapping on or off. The constructor stores the shop and an optional existing
 * mapping, then fills the controls from them. The save button builds a new mapping from the
 * checkbox state and saves it for the shop. On success the caller's mapping is reloaded from the
 * database and the dialog closes; otherwise a warning is shown and the dialog stays open.
 */
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiBydYobaedalSetup : FormDlgBase
    {
        private ObjShop                                 m_obj_shop              = null;
        /// <summary>
        /// May be null when the shop has no mapping yet; the checkbox then starts unchecked and
        /// nothing is reloaded after saving.
        /// </summary>
        private ObjExternApiShopBydYobaedalMapping      m_obj_km_dobo_mapping   = null;

        public FormDlgExternApiBydYobaedalSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopBydYobaedalMapping _obj_km_dobo_mapping) {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_km_dobo_mapping = _obj_km_dobo_mapping;

            initView();
            initDlgControl();
        }

        private void initView()
        {
        }

        private void initDlgControl() {
            setDlgControlData();
        }

        private void setDlgControlData() {
    
            // Without a shop no control is filled, so the checkbox keeps its designer default.
            if (null == m_obj_shop) return;
      
            this.ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            this.ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            this.ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;           
            setDlgControlDataUseInfo();
        }

        private void setDlgControlDataUseInfo() {
            if (null != m_obj_km_dobo_mapping) {
                // Any positive is_use counts as in use, e.g. 2 checks the box while 0 or a
                // negative value clears it.
                ctr_chk_is_use.Checked = (0 < m_obj_km_dobo_mapping.is_use) ? true : false;
            } else {
                ctr_chk_is_use.Checked = false;
            }   
        }

        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e) {
            ObjExternApiShopBydYobaedalMapping obj = new ObjExternApiShopBydYobaedalMapping();
            if (null!=obj) {

                obj.shop_id = m_obj_shop.shop_id;
                obj.is_use = (this.ctr_chk_is_use.Checked) ? 1 : 0;

                ObjProcedureResult result = obj.saveToDB(m_obj_shop.shop_id);
                if (result != null) {
                    // Only result code 1 means success; on failure the message is shown only when
                    // it is non-empty.
                    if (false == result.ResultCode.Equals(1)) {
                        if (0 < result.ResultMessage.Length) { 
                            Lanlabex.Utility.KnDevexpressFunc.showMessage(string.Format("{0}:{1}", result.ResultCode, result.ResultMessage), MessageBoxIcon.Warning);
                        }
                    } else { 
                        if (null != m_obj_km_dobo_mapping) {
                            // The caller's own object is reloaded in place, so the caller's
                            // reference reflects the saved state.
                            m_obj_km_dobo_mapping.loadFromDB(m_obj_shop.shop_id);
                        }
                        this.Close(); 
                    }
                } else {
                    // A null result is reported as a database save error.
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Warning);
                }
            }
        }

       
    }
}
