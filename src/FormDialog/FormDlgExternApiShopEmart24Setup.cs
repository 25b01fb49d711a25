/*
 * Shows a shop's name, phone number and business number read-only, next to an editable merchant id
 * taken from the existing mapping, if there is one. The constructor stores both objects and then
 * fills the controls. Clicking save builds a new mapping from the shop id and the typed merchant
 * id and writes it to the database. On success it reloads the passed-in mapping and closes the
 * dialog; on failure it shows a message and stays open.
 */
using System;
using DevExpress.XtraGrid.Views.Layout;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    // 연동명: 이마트24
    public partial class FormDlgExternApiShopEmart24Setup : TelsaVan.CompanyUserPc.FormDialog.FormDlgBase
    {
        /// <summary>
        /// Source of the displayed fields and of the shop_id used when saving.
        /// </summary>
        private ObjShop                     m_obj_shop;
        /// <summary>
        /// May be null. When it is set, a successful save reloads this same object in place, so a
        /// caller holding the reference sees the stored merchant id.
        /// </summary>
        private ObjExternApiShopEmart24Mapping     m_obj_emart24_mapping;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_parent"></param>
        /// <param name="_obj_shop"></param>
        /// <param name="_obj_emart24_mapping"></param>
        public FormDlgExternApiShopEmart24Setup(
            System.Windows.Forms.Form _parent,
            ObjShop _obj_shop,
            ObjExternApiShopEmart24Mapping _obj_emart24_mapping)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            this.m_obj_shop = _obj_shop;
            this.m_obj_emart24_mapping = _obj_emart24_mapping;

            this.initView();
            this.initDlgControl();
        }
        
        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void initView()
        {
            
        }

        /// <summary>
        /// 다이얼로그 컨트롤 데이터 초기화
        /// </summary>
        private void initDlgControl()
        {
            this.setDlgControlData();
        }

        /// <summary>
        /// 다이얼로그 컨트롤 데이터 초기화
        /// </summary>
        private void setDlgControlData()
        {
            // With no shop, every text box, including the merchant id box, keeps its designer
            // default.
            if (this.m_obj_shop == null)
            {
                return;
            }

            this.ctr_tbx_shop_name.Text         = this.m_obj_shop.shop_name;
            this.ctr_tbx_shop_tel_num.Text      = this.m_obj_shop.tel_num;
            this.ctr_tbx_shop_biz_num.Text      = this.m_obj_shop.biz_num;

            this.setDlgControlDataFoodTechUseInfo();
        }

        /// <summary>
        /// 이마트24 사용정보
        /// </summary>
        private void setDlgControlDataFoodTechUseInfo()
        {
            if (this.m_obj_emart24_mapping != null)
            {
                // The box shown here is the one the save handler reads back, so it works both as
                // the current value and as input.
                this.ctr_tbx_mapping_state_info.Text = this.m_obj_emart24_mapping.merchant_id;
            }
            else
            {
                this.ctr_tbx_mapping_state_info.Text = "";
            }
        }

        /// <summary>
        /// 연동 신청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_mapping_reg_req_Click(object sender, System.EventArgs e)
        {
            ObjExternApiShopEmart24Mapping ObjEmart24Mapping = new ObjExternApiShopEmart24Mapping();
            if (ObjEmart24Mapping != null)
            {
                // The merchant id is trimmed before saving, so "  ABC " is stored as "ABC".
                ObjEmart24Mapping.shop_id      = this.m_obj_shop.shop_id;
                ObjEmart24Mapping.merchant_id  = this.ctr_tbx_mapping_state_info.Text.Trim();

                ObjProcedureResult obj_result = ObjEmart24Mapping.saveToDB(this.m_obj_shop.shop_id);
                if (obj_result != null)
                {
                    // A ResultCode of 1 is treated as success; any other code counts as failure.
                    if (1 == obj_result.ResultCode)
                    {
                        if (this.m_obj_emart24_mapping != null)
                        {
                            // With a null mapping there is nothing to refresh, and the dialog just
                            // closes.
                            this.m_obj_emart24_mapping.loadFromDB(this.m_obj_shop.shop_id);
                        }

                        this.Close();
                    }
                    else
                    {
                        // A failure with an empty ResultMessage shows nothing and leaves the
                        // dialog open.
                        if (0 < obj_result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(string.Format(
                                    "{0}:{1}",
                                    obj_result.ResultCode, obj_result.ResultMessage),
                                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                else
                {
                    // A null result gets a generic error message, and the dialog stays open for
                    // another try.
                    KnDevexpressFunc.showMessage(
                        "DB 저장 에러 !!",
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
