/*
 * Lets the logged-in user change their password: the three fields are read trimmed, the new one
 * must be at least 4 characters and equal the confirmation, and then a stored procedure gets the
 * login key, login id, old and new password. The procedure's result decides whether the dialog
 * closes with OK or stays open with an error. Enter moves focus field by field and finally
 * triggers Save, and the checkbox switches masking on all three fields at once.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgChangePassword : FormDlgBase
    {
        public FormDlgChangePassword(Form _parent)
        {
            InitializeComponent();
            // Parent data is set before centring the dialog on that parent.
            this.setBaseFormData(_parent);
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Trimming drops edge spaces, so " abcd " is sent as "abcd" and passes the length
            // check.
            string pw = ctr_tbx_cur_pw.Text.Trim();
            string npw = ctr_tbx_new_pw.Text.Trim();
            string rpw = ctr_tbx_re_pw.Text.Trim();

            // Only the new password is length-checked here; "abc" (3 characters) is rejected, and
            // the old password is left to the procedure.
            if (4 > npw.Length)
            {
                KnDevexpressFunc.showMessage("최소 4자 이상의 비밀번호를 입력 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            if (npw != rpw)
            {
                KnDevexpressFunc.showMessage("변경 할 비밀번호와 비밀번호 확인 값이 다릅니다. 확인 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            // Code 0 with an empty message means that if the connection fails to open, the generic
            // network-error message below is shown.
            ObjProcedureResult opr = new ObjProcedureResult(0, 0, "");
            using (MyDbConnection md = ModelDBServer.getConnection())
            {
                if (md.openDB())
                {
                    md.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    md.addParameter("@_sel_login_id", AppCore.Instance.getLoginUserObj().m_login_id);
                    md.addParameter("@_old_pw", pw);
                    md.addParameter("@_new_pw", npw);

                    DataTable dt = md.execDatatableProcedure("ccp_CompanyUser_PW_Set2");
                    opr.setResult(dt);
                }
            }

            // Only result code 1 counts as success.
            if (1 == opr.ResultCode)
            {
                if (0 < opr.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(opr.ResultMessage, MessageBoxIcon.Information);
                }

                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            else
            {
                // A message from the procedure is shown in preference to the generic network text.
                if (0 < opr.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(opr.ResultMessage, MessageBoxIcon.Error);
                    return;
                }

                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
                return;
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_cur_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
                ctr_tbx_new_pw.Focus();
        }

        private void ctr_tbx_new_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
                ctr_tbx_re_pw.Focus();
        }

        private void ctr_tbx_re_pw_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the confirmation field runs the same path as clicking Save.
            if (Keys.Return == e.KeyCode)
                ctr_btn_save.PerformClick();
        }

        private void ctr_check_pw_view_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means plain text, so masking is the inverse.
            ctr_tbx_cur_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
            ctr_tbx_new_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
            ctr_tbx_re_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
        }
    }
}
