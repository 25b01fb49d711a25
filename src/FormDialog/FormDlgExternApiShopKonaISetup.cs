/*
 * Shows a shop's name, phone and business number read-only and lets the user save a merchant ID
 * for that shop. The constructor stores the shop and any existing mapping, then fills the controls
 * from them. The save button builds a new mapping from the ID box and writes it to the database.
 * On result code 1 it reloads the passed-in mapping and closes the dialog; otherwise it shows a
 * warning.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// [WDMS-212] 코나아이 연동 설정을 위한 다이얼로그.
    /// </summary>
    public partial class FormDlgExternApiShopKonaISetup : FormDlgBase
    {
        /// <summary>
        /// [WDMS-212] 코나아이 연동 설정 다이얼로그의 인스턴스를 생성한다.
        /// </summary>
        /// <param name="_parent">
        /// [WDMS-212] 부모폼. 일반적으로 this를 입력하면 된다.
        /// </param>
        /// <param name="_obj_shop">
        /// [WDMS-212] 매장.
        /// </param>
        /// <param name="_obj_kona_i_mapping">
        /// [WDMS-212] 코나아이 연동 객체.
        /// </param>
        public FormDlgExternApiShopKonaISetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopKonaIMapping _obj_kona_i_mapping)
            : base()
        {
            // This must run before the control setup below, because setDlgControlData writes to
            // the text boxes created here.
            InitializeComponent();
            //
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            //
            m_obj_shop = _obj_shop;
            // Both fields must be set before initDlgControl, which reads them to fill the
            // controls.
            m_obj_kona_i_mapping = _obj_kona_i_mapping;
            //
            initView();
            initDlgControl();
        }

        /// <summary>
        /// Supplies the read-only details shown and the shop_id used when saving and reloading.
        /// </summary>
        private Object.ObjShop m_obj_shop;
        /// <summary>
        /// May be null; its merchant_id prefills the ID box, and after a successful save it is
        /// reloaded in place so the caller's object holds the new value.
        /// </summary>
        private Object.ObjExternApiShopKonaIMapping m_obj_kona_i_mapping;

        private void initView()
        {

        }

        private void initDlgControl()
        {
            setDlgControlData();
        }

        private void setDlgControlData()
        {
            // With no shop, every box stays empty, including the merchant ID box.
            if (m_obj_shop == null) return;
            //
            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;
            //
            setDlgControlDataFoodTechUseInfo();
        }

        private void setDlgControlDataFoodTechUseInfo()
        {
            if (m_obj_kona_i_mapping != null)
            {
                ctr_tbx_mapping_state_info.Text = m_obj_kona_i_mapping.merchant_id;
            }
            else
            {
                // A null mapping leaves the box blank for a new ID to be typed.
                ctr_tbx_mapping_state_info.Text = "";
            }
        }

        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            ObjExternApiShopKonaIMapping obj_kona_i = new ObjExternApiShopKonaIMapping();
            if (obj_kona_i != null)
            {
                obj_kona_i.shop_id = m_obj_shop.shop_id;
                // The ID is trimmed before saving, so " M001 " is stored as "M001".
                obj_kona_i.merchant_id = ctr_tbx_mapping_state_info.Text.Trim();
                Object.ObjProcedureResult obj_result = obj_kona_i.saveToDB(m_obj_shop.shop_id);
                if (obj_result != null)
                {
                    // 저장 성공
                    if (1 == obj_result.ResultCode)
                    {
                        // 정보 리로드
                        if (m_obj_kona_i_mapping != null)
                        {
                            // A null mapping is not created here, so in that case the caller
                            // receives nothing new.
                            m_obj_kona_i_mapping.loadFromDB(m_obj_shop.shop_id);
                        }
                        // 폼 닫기.
                        this.Close();
                    }
                    else
                    {
                        // On a failure code with an empty message, nothing is shown and the dialog
                        // stays open.
                        if (0 < obj_result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(string.Format("{0}:{1}", obj_result.ResultCode, obj_result.ResultMessage), MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // A null result gets this generic warning, and the dialog stays open.
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Warning);
                }
            }
        }
    }
}
