/*
 * Shows a shop's name, phone and business number as read-only fields and lets the user enter and
 * save the shop's KFC code. The constructor stores the shop and mapping passed in, then fills the
 * boxes from them. Clicking the save button builds a new mapping from the shop id and the typed
 * code and calls saveToDB. On result code 1 it refreshes the caller's mapping object and closes;
 * otherwise it shows the returned code and message, or a generic error when no result comes back.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using TelsaVan.CompanyUserPc.Object;
using System.Device.Location;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopKfcSetup : FormDlgBase
    {
        private ObjShop m_obj_shop;
        private ObjExternApiShopKfcMapping m_obj_kfc_mapping;

        #region < constructor - destructor >

        public FormDlgExternApiShopKfcSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopKfcMapping _obj_kfc_mapping)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_kfc_mapping = _obj_kfc_mapping;

            //
            initView();

            //
            initDlgControl();
        }

        #endregion
        #region < form view fuction >

        private void initView()
        {
            
        }

        #endregion
        #region < dlg control function ( event ) >

        private void initDlgControl()
        {
            setDlgControlData();
        }

        private void setDlgControlData()
        {
            // With no shop the method returns before the code box is filled as well, so all four
            // boxes stay empty.
            if (null == m_obj_shop)
            {
                return;
            }
            
            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;

            setDlgControlDataFoodTechUseInfo();
        }
        
        private void setDlgControlDataFoodTechUseInfo()
        {
            // With no existing mapping the box starts empty, so saving without typing sends an
            // empty code.
            if (null != m_obj_kfc_mapping)
            {
                ctr_tbx_mapping_state_info.Text = m_obj_kfc_mapping.shop_code;
            }
            else
            {
                ctr_tbx_mapping_state_info.Text = "";
            }
        }

        
        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // A new object is built rather than editing m_obj_kfc_mapping, so the caller's object
            // changes only through the reload below.
            ObjExternApiShopKfcMapping obj_kfc_mapping = new ObjExternApiShopKfcMapping();

            if (null != obj_kfc_mapping)
            {
                obj_kfc_mapping.shop_id = m_obj_shop.shop_id;
                // Trimming means typed "  K123 " is saved as "K123".
                obj_kfc_mapping.shop_code = ctr_tbx_mapping_state_info.Text.Trim();

                //
                ObjProcedureResult obj_result_info = obj_kfc_mapping.saveToDB(m_obj_shop.shop_id);
                
                if (null != obj_result_info)
                {
                    // Only result code 1 counts as success; any other code keeps the dialog open.
                    if (1 == obj_result_info.ResultCode)
                    {
                        if (null != m_obj_kfc_mapping)
                        {
                            // The caller's mapping object is reloaded so it holds the saved code
                            // once the dialog closes; a null one is skipped.
                            m_obj_kfc_mapping.loadFromDB(m_obj_shop.shop_id);
                        }

                        Close();
                    }
                    else
                    {
                        // An empty message shows nothing, so such a failure leaves the dialog open
                        // without notice.
                        if (0 < obj_result_info.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(String.Format("{0}:{1}", obj_result_info.ResultCode, obj_result_info.ResultMessage), MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Exclamation);
                }
            }
        }

        #endregion
    }
}
