using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using DevExpress.Data;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 가맹점 마일리지 충전
    /// </summary>
    public partial class FormDlgShopMileageCharge : FormDlgBase
    {
        #region ==================== 전역 변수/상수 ====================
        /// <summary>
        /// 입출금구분코드(33:적립금)
        /// </summary>
        private const int m_deposit_type_cd = 33;
        /// <summary>
        /// 가맹점 정보
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();
        #endregion ==================== 전역 변수/상수 ====================

        #region ==================== 프로비저널 VIEW 초기화 & 이벤트 처리 ====================
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_parent">부모 폼</param>
        /// <param name="_obj_key">초기 선택할 가맹점 키</param>
        public FormDlgShopMileageCharge(Form _parent, int _obj_key = 0)
        {
            InitializeComponent();

            // The dialog is registered with the parent before the location is set and the shop is
            // loaded from _obj_key.
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_MILEAGE_CHARGE, false);
            // 팝업창 위치 지정
            KnUtil.setDlgLocationParentCenter(_parent, this);
            // 가맹점 정보 가져오기
            m_obj_shop.loadFromDB(_obj_key);
        }

        /// <summary>
        /// 닫기 버튼 클릭
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 폼 로드시
        /// </summary>
        private void FormDlgShopMileageCharge_Load(object sender, EventArgs e)
        {
            // 충전구분 콤보박스
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "적립금충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "적립금차감");
            // Item keys are strings "0" and "1"; chargeShopMileageToDB parses the selected key
            // back to an int and treats any value other than 0 as a deduction.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0", true);
            // 기본 상호명으로 검색
            ctr_radio_shop_name.Checked = true;
            // 기본 운영중인 상점만 보기
            ctr_check_running_shop_only.Checked = true;
            /// 상점 정보 채우기
            setShopInfoToControl();
        }

        /// <summary>
        /// 상점 정보 채우기
        /// </summary>
        private void setShopInfoToControl()
        {
            // A shop_id of zero or below means no shop is loaded, and every field is blanked; this
            // is the case when the constructor is given the default key 0.
            if (0 < m_obj_shop.shop_id)
            {
                // 검색 텍스트박스
                if (ctr_radio_shop_name.Checked)
                {
                    ctr_tbx_shop_select.EditValue = m_obj_shop.shop_name;
                }
                else
                {
                    ctr_tbx_shop_select.EditValue = m_obj_shop.tel_num;
                }
                // 소속대리점
                ctr_tbx_shop_company_name.EditValue = m_obj_shop.company_name;
                // 영업상태
                ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_obj_shop.state_cd);
                // 출발지명
                ctr_tbx_shop_locate_name.EditValue = m_obj_shop.locate_name;
                // 상호명
                ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
                // 전화번호
                ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_shop.tel_num);
                // 마일리지
                ctr_tbx_shop_mileage_amount.EditValue = m_obj_shop.shop_mileage_amount;
            }
            else
            {
                // 검색 텍스트박스
                ctr_tbx_shop_select.EditValue = "";
                // 소속대리점
                ctr_tbx_shop_company_name.EditValue = "";
                // 영업상태
                ctr_tbx_shop_state.EditValue = "";
                // 출발지명
                ctr_tbx_shop_locate_name.EditValue = "";
                // 상호명
                ctr_tbx_shop_name.EditValue = "";
                // 전화번호
                ctr_tbx_shop_tel_num.EditValue = "";
                // 마일리지
                ctr_tbx_shop_mileage_amount.EditValue = "";
            }
        }
        #endregion ==================== 프로비저널 VIEW 초기화 & 이벤트 처리 ====================
        #region ==================== 함수 모음 ====================
        /// <summary>
        /// 가맹점 검색
        /// </summary>
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            searchShop(false);
        }
        /// <summary>
        /// 가맹점 검색
        /// </summary>
        /// <param name="_always_show_dlg">강제로 SelectDlg 팝업 유지</param>
        private void searchShop(bool _always_show_dlg = false)
        {
            // 검색조건
            int search_type = 0;
            // Search type 1 is by shop name and 0 by phone number, matching the radio buttons,
            // which share RadioGroupIndex 0.
            if (ctr_radio_shop_name.Checked)
            {
                search_type = 1;
            }
            else
            {
                search_type = 0;
            }
            string search_value = "";
            // 검색어
            search_value = ctr_tbx_shop_select.Text.Trim();
            // The text is trimmed first, so input made only of spaces is also rejected and the
            // popup never opens.
            if ("" == search_value)
            {
                KnDevexpressFunc.showMessage("검색할 가맹점명 또는 전화번호를 입력 해 주세요!");
                return;
            }

            // 운영중인 가맹점만 보기 체크시...
            int show_shop_only_run = -1;
            if (true == ctr_check_running_shop_only.Checked)
            {
                show_shop_only_run = 1;
            }

            // 검색 팝업 호출
            var arg_dlg = new FormPopupShopSelect(this, onPopupCallbackShopSelected, false, false);
            if (null != arg_dlg)
            {
                // 로그인 사용자(대리점) 소속 가맹점으로 한정
                arg_dlg.loadObjList(AppMain.AppCore.Instance.getLoginUserCompanyID(), search_type, search_value, show_shop_only_run);

                // 조회된 결과 가져오기
                DataTable result_dt = arg_dlg.getLoadDataTable();
                if ((null != result_dt) && (null != result_dt.Rows))
                {
                    // 팝업창 표시 위치 설정(검색 TextBox 밑에..)
                    System.Drawing.Point arg_showpoint = this.PointToScreen(ctr_tbx_shop_select.Location);
                    arg_dlg.Location = arg_showpoint;
                    // Two or more matches always open the popup; a single match is taken directly
                    // unless _always_show_dlg is set; no match clears the current shop.
                    if (1 < result_dt.Rows.Count)
                    {
                        // 조회된 상점이 2개 이상이면 팝업창 바로 띄움
                        arg_dlg.ShowDialog();
                    }
                    else if (1 == result_dt.Rows.Count)
                    {
                        //강제로 팝업창 띄우는 옵션이 false 일 때만 바로 팝업 띄우지 않도록
                        if (_always_show_dlg)
                        {
                            arg_dlg.ShowDialog();
                        }
                        else
                        {
                            // 조회된 상점이 1개만 남아있을 경우 바로 선택한 것처럼
                            setOrderShopObject(result_dt.Rows[0]);
                        }
                    }
                    else
                    {
                        // 조회된 상점이 하나도 없을 경우 상점 정보 초기화...
                        setOrderShopObject(null);
                    }
                }
            }
        }
        /// <summary>
        /// Popup 창 데이터가 선택되어 지면 콜백 발생
        /// </summary>
        /// <param name="_obj">Popup에서 전달된 객체</param>
        private void onPopupCallbackShopSelected(object _obj)
        {
            // The popup is expected to pass a DataRow; any other object fails this cast.
            setOrderShopObject((DataRow)_obj);
        }
        /// <summary>
        /// 가맹점 정보 넣기(검색 팝업창 종료 후...)
        /// </summary>
        /// <param name="_sel_row">검색된 가맹점 정보</param>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                ObjShop obj_shop = new ObjShop();
                // The row is used only to read shop_id; every displayed field comes from
                // loadFromDB, so the popup's columns do not need to hold the full shop details.
                obj_shop.setObj(_sel_row);
                m_obj_shop.loadFromDB(obj_shop.shop_id);
            }
            else
            {
                // Clearing the object leaves shop_id at zero or below, which setShopInfoToControl
                // and the save step both treat as no shop selected.
                m_obj_shop.initObj();
            }

            /// 상점 정보 채우기
            setShopInfoToControl();
        }
        /// <summary>
        /// 검색 키다운
        /// </summary>
        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                searchShop();
            }
        }
        /// <summary>
        /// 마일리지 충전 버튼 클릭
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            chargeShopMileageToDB();
        }

        /// <summary>
        /// 마일리지 충전/차감 실행
        /// </summary>
        private void chargeShopMileageToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");

            try
            {
                // 충전분류
                int charge_deposit_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
                // 충전액
                int charge_deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
                // 메모
                string charge_deposit_memo = ctr_tbx_memo.Text;

                // 적립금충전 = charge_deposit_type: 0 - 금액을 [+]
                // 적립금차감 = charge_deposit_type: 1 - 금액을 [-]

                if (0 >= charge_deposit_amount)
                {
                    if (0 == charge_deposit_type)
                    {
                        KnDevexpressFunc.showMessage("충전 마일리지를 바르게 입력 해 주세요!\n마일리지는 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("차감 마일리지를 바르게 입력 해 주세요!\n마일리지는 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    }
                    return;
                }
                // 적립금충전 = charge_deposit_type: 0 - 금액을 [+]
                // 적립금차감 = charge_deposit_type: 1 - 금액을 [-]
                if (0 != charge_deposit_type)
                {
                    // -(마이너스)로 바꿈 = 차감
                    charge_deposit_amount = charge_deposit_amount * (-1);
                }

                // The shop check comes after the amount check, so with no shop selected and no
                // amount the user sees the amount message first.
                if (0 >= m_obj_shop.shop_id)
                {
                    KnDevexpressFunc.showMessage("가맹점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, no procedure runs and proc_result keeps its
                    // initial zero code, which still leads to the error message and the reload
                    // below.
                    if (conn.openDB())
                    {
                        // 세션키
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // 대상 가맹점 주키(Primary Key)
                        conn.addParameter("@_shop_id", m_obj_shop.shop_id);
                        // 입출금 방식(31:예치금, 32:정산금, 33:적립금)
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        // 입출금 금액
                        conn.addParameter("@_deposit_amount", charge_deposit_amount);
                        // 메모
                        conn.addParameter("@_memo", charge_deposit_memo);

                        // 실행
                        DataTable result_dt = conn.execDatatableProcedure("ccp_ShopMileagePoint_Charge");
                        proc_result.setResult(result_dt);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // This runs even when the SqlException branch was taken, so the message shown then
            // comes from the initial ObjProcedureResult(0, 0, "") and is shown with the error icon
            // because the code is not above zero.
            KnDevexpressFunc.showMessage(proc_result.ResultMessage, (0 < proc_result.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // 상점 정보(마일리지 포함) 재검색
            m_obj_shop.loadFromDB(m_obj_shop.shop_id);

            /// 상점 정보 채우기
            setShopInfoToControl();

            // 충전금액 초기화
            ctr_tbx_deposit_amount.EditValue = 0;

            // 메모 초기화
            ctr_tbx_memo.EditValue = "";

            // The save button stays disabled and the wait cursor shows for one timer interval
            // (1000 ms in the designer), so a double click cannot post the same charge twice; this
            // runs after every attempt that reached the database, success or failure.
            this.Cursor = Cursors.WaitCursor;
            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires once per save and the button is re-enabled a
            // single time.
            timer_enable_save.Enabled = false;
            this.Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }
        #endregion ==================== 함수 모음 ====================
    }
}
