/*
 * Shows a shop's name, phone number and business number read-only, next to an editable shop code
 * field filled from an existing mapping object. The constructor stores the shop and mapping, then
 * fills the controls. Clicking the save button builds a new mapping from the shop id and the
 * trimmed code and saves it. When the result code is 1, it calls loadFromDB on the mapping passed
 * in, if there was one, and closes the dialog. Any other outcome leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

using System.Net.Json;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopSpcConnect9Setup : FormDlgBase
    {
        /// <summary>
        /// Supplies the display fields and the shop_id used on save; when null, the fields stay
        /// blank.
        /// </summary>
        private ObjShop                             m_obj_shop                  = null;
        /// <summary>
        /// The caller's mapping object; after a successful save it is reloaded, not replaced.
        /// </summary>
        private ObjExternApiShopSpcConnect9Mapping  m_obj_spc_connect9_mapping  = null;

        public FormDlgExternApiShopSpcConnect9Setup(Form _parent, ObjShop _obj_shop, ObjExternApiShopSpcConnect9Mapping _obj_spc_connect9_mapping)
        {
            // Must run before setDlgControlData, because the text boxes are created here.
            InitializeComponent();

            // 공통 Form 설정
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            // 객체 설정
            m_obj_shop                  = _obj_shop;
            // May be null, in which case the code box starts empty.
            m_obj_spc_connect9_mapping  = _obj_spc_connect9_mapping;

            // View 설정
            initView();

            // Dlg 배치 Control 초기화
            initDlgControl();
        }
        
        #region initView, initDlgControl 		: 화면 초기화

        // View 설정
        private void initView()
        {
        }
        
        // Dlg 배치 Control 초기화
        private void initDlgControl()
        {
            // Dlg 배치 Control 데이터 입력
            setDlgControlData();
        }
     
        #endregion
        #region setDlgControlData 				: Dlg 데이터 설정

        // Dlg 배치 Control 데이터 입력
        private void setDlgControlData()
        {
            // 매장이 없으면 리턴
            if (m_obj_shop == null)
                return;

            // shop, shop 이력
            ctr_tbx_shop_name.Text          = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text       = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text       = m_obj_shop.biz_num;
            
            // 푸드테크 사용 정보
            setDlgControlDataFoodTechUseInfo();
        }

        private void setDlgControlDataFoodTechUseInfo()
        {
            // 연동 정보가 있으면         
            if (m_obj_spc_connect9_mapping != null)
            {
                // This box is also the input that the save button reads.
                ctr_tbx_mapping_state_info.Text = m_obj_spc_connect9_mapping.spc_shop_code;
            }
            // 연동정보가 없으면
            else
            {
                // With no mapping, the user types a new code here.
                ctr_tbx_mapping_state_info.Text = "";
            }
        }

        #endregion
        #region ctr_btn_click 					: 버튼 클릭 이벤트
        
        // 푸드테크 가맹점 코드 등록 요청
        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // 객체 생성
            ObjExternApiShopSpcConnect9Mapping obj_spc_connect9_mapping = new ObjExternApiShopSpcConnect9Mapping();

            if (obj_spc_connect9_mapping != null)
            {
                obj_spc_connect9_mapping.shop_id        = m_obj_shop.shop_id;
                // Surrounding spaces are dropped, so an entry of only spaces is saved as an empty
                // string.
                obj_spc_connect9_mapping.spc_shop_code  = ctr_tbx_mapping_state_info.Text.Trim();
                
                // DB 저장
                ObjProcedureResult obj_proc_result = obj_spc_connect9_mapping.saveToDB(m_obj_shop.shop_id);

                // DB 저장 결과
                if (obj_proc_result != null)
                {
                    // 저장처리 성공
                    if (obj_proc_result.ResultCode == 1)
                    {
                        // DB 조회
                        if (m_obj_spc_connect9_mapping != null)
                            m_obj_spc_connect9_mapping.loadFromDB(m_obj_shop.shop_id);
                        
                        // 닫기
                        this.Close();
                    }
                    // 저장처리 실패
                    else
                    {
                        // A failure with an empty message shows nothing, and the dialog stays open
                        // silently.
                        if (0 < obj_proc_result.ResultMessage.Length)
                            KnDevexpressFunc.showMessage(String.Format("{0}:{1}", obj_proc_result.ResultCode, obj_proc_result.ResultMessage), MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // A null result means saveToDB returned no procedure result at all.
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", MessageBoxIcon.Warning);
                }
            }
        }

        #endregion
    }
}
