/*
 * Shows a shop's name, telephone and business number as read-only text and sets the use check box
 * from the mapping object passed in. Saving builds a new mapping from the shop id and the check
 * box and writes it through saveToDB. On success the caller's mapping object is reloaded from the
 * database and the dialog closes; otherwise a message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopKmDoboSetup : FormDlgBase
    {
        ObjShop m_obj_shop = null;
        ObjExternApiShopKmDoboMapping m_obj_km_dobo_mapping = null;

        public FormDlgExternApiShopKmDoboSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopKmDoboMapping _obj_km_dobo_mapping)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_km_dobo_mapping = _obj_km_dobo_mapping;
            // Both objects must be stored before initDlgControl, because it reads them into the
            // controls.
            initView();
            initDlgControl();
        }

        private void initView()
        {
        }

        private void initDlgControl()
        {
            setDlgControlData();
        }

        #region Data Function
        private void setDlgControlData()
        {
            // With no shop, every field and the check box keep their designer defaults.
            if( null == m_obj_shop )
            {
                return;
            }

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;

            setDlgControlDataUseInfo();
        }
        
        private void setDlgControlDataUseInfo()
        {
            if( null != m_obj_km_dobo_mapping )
            {
                // Any positive is_use counts as in use: 2 checks the box, while 0 or a negative
                // value leaves it clear.
                ctr_chk_is_use.Checked = ( 0 < m_obj_km_dobo_mapping.is_use ) ? true : false;
            }
            else
            {
                ctr_chk_is_use.Checked = false;
            }
        }
        #endregion

        #region event handler
        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            ObjExternApiShopKmDoboMapping obj_mapping = new ObjExternApiShopKmDoboMapping();
            if( null != obj_mapping )
            {
                obj_mapping.shop_id = m_obj_shop.shop_id;
                // Checked is saved as 1 and unchecked as 0, which the load rule above reads back
                // the same way.
                obj_mapping.is_use = ( true == ctr_chk_is_use.Checked ) ? 1 : 0;

                Object.ObjProcedureResult resultData = obj_mapping.saveToDB(m_obj_shop.shop_id);
                if( null != resultData )
                {
                    // Only a result code of 1 counts as success.
                    if( 1 == resultData.ResultCode )
                    {
                        m_obj_km_dobo_mapping.loadFromDB(m_obj_shop.shop_id);
                        Close();
                    }
                    else
                    {
                        // Other codes are shown as "code:message" only when a message exists; with
                        // an empty message nothing is shown.
                        if( 0 < resultData.ResultMessage.Length )
                        {
                            KnDevexpressFunc.showMessage(string.Format("{0}:{1}", resultData.ResultCode, resultData.ResultMessage), MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    // A null result gets a generic save-error message instead.
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion
    }
}
