using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 업체 코드 입력 : shown at start when the brand file is missing or blank. The code is looked
    /// up on the server (rest/brand); OK only when the brand exists (brand_state "1"). AppCore then
    /// writes the brand file from m_brandInfo_obj.brand_code.
    /// </summary>
    public partial class FormDlgAppBrandCodeInput : FormDlgBase
    {
        public ObjAppBrandInfo m_brandInfo_obj = new ObjAppBrandInfo();

        public FormDlgAppBrandCodeInput()
        {
            setBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            InitializeComponent();
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            string brand_code = ctr_tbx_brand_code.Text.Trim();
            if (0 == brand_code.Length)
            {
                KnDevexpressFunc.showMessage("업체 코드를 입력 해 주십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctr_tbx_brand_code.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            bool is_ok = m_brandInfo_obj.requestAppBrand(AppCore.Instance.getAppBaseUrl(), brand_code, AppCore.APP_TYPE_CD);
            this.Cursor = Cursors.Default;

            if (false == is_ok)
            {
                KnDevexpressFunc.showMessage(string.Format("네트워크 연결 실패 ( {0} )", m_brandInfo_obj.getLastErrorMessage()),
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // brand_state 1 : 등록된 업체 코드
            if (false == m_brandInfo_obj.brand_state.Equals("1"))
            {
                KnDevexpressFunc.showMessage("등록되지 않은 업체 코드 입니다. 확인 해 주십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctr_tbx_brand_code.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ctr_tbx_brand_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ctr_btn_ok_Click(sender, EventArgs.Empty);
            }
        }
    }
}
