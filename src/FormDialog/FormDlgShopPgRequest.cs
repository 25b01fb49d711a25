/*
 * Collects a business's name, number, representative, contact, email and request text, checks the
 * first three, then sends them with the login user's key and company ID to the
 * ccp_ShopPgRequest_ObjSave procedure. The save handler validates first, then makes the database
 * call, then shows the result message. It closes the dialog with OK only when the procedure
 * reports a positive result code.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// PG 카드결제 등록 요청 : sends a request to register a business for PG card payment
    /// (ccp_ShopPgRequest_ObjSave) on behalf of the login company.
    /// </summary>
    public partial class FormDlgShopPgRequest : FormDlgBase
    {
        public FormDlgShopPgRequest(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_VAN_REQUEST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        /// <summary>
        /// The message the request is refused with, or "" when it may be sent.
        /// </summary>
        public static string getRequestValidCheckMessage(string _biz_name, string _biz_num, string _tel_num)
        {
            if (string.IsNullOrEmpty(_biz_name))
                return "상호를 입력 해 주세요.";
            // A null number counts as empty and fails here with length 0. Only a value whose
            // KnUtil.parseNormalString result is exactly 10 characters long passes.
            if (10 != KnUtil.parseNormalString(_biz_num ?? "").Length)
                return "사업자번호 10자리를 입력 해 주세요.";
            if (string.IsNullOrEmpty(_tel_num))
                return "연락처를 입력 해 주세요.";
            // An empty string is the pass signal, which the caller tests through its Length.
            return "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            string biz_name = ctr_tbx_biz_name.Text.Trim();
            // The number and contact are normalized before validation, so the values that pass the
            // check are the same ones sent as parameters. The memo is the only field passed
            // untrimmed.
            string biz_num = KnUtil.parseNormalString(ctr_tbx_biz_num.Text.Trim());
            string tel_num = KnUtil.parseNormalString(ctr_tbx_tel_num.Text.Trim());

            string message = getRequestValidCheckMessage(biz_name, biz_num, tel_num);
            if (0 < message.Length)
            {
                KnDevexpressFunc.showMessage(message, MessageBoxIcon.Warning);
                return;
            }

            // Created outside the connection block so the result check below still runs when
            // openDB fails and no procedure is executed.
            ObjProcedureResult result = new ObjProcedureResult();
            // The wait cursor is disposed before any message box is shown, so it never stays up
            // over the result message.
            using (new KnFormWaitCursors(this))
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_biz_name", biz_name);
                        conn.addParameter("@_biz_num", biz_num);
                        conn.addParameter("@_biz_ceo_name", ctr_tbx_biz_ceo_name.Text.Trim());
                        conn.addParameter("@_tel_num", tel_num);
                        conn.addParameter("@_email", ctr_tbx_email.Text.Trim());
                        conn.addParameter("@_memo", ctr_tbx_memo.Text);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPgRequest_ObjSave");
                        result.setResult(dt);
                    }
                }
            }

            // A positive ResultCode is success. Zero or negative shows the server's message, or
            // the fixed failure text when that message is empty, and leaves the dialog open for
            // another try.
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "등록 요청 하였습니다.", MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "등록 요청을 실패 하였습니다.", MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
