namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLogin
    {
        private void setBrandDlgControlForm_BySubBrandType()
        {
            if (AppMain.AppCore.Instance.getAppSubBrandType() == AppMain.AppCore.APP_SUB_BRAND_TYPE.DELIVERY_CHUNG)
            {
                //// chung
                this.Size = new System.Drawing.Size(586, 364);

                panel_body.BackColor = System.Drawing.Color.WhiteSmoke;
                panel_body.BackgroundImage = Properties.Resources.login_bg_sb_1;
                btn_close.Image = Properties.Resources.login_close_button;
                btn_login.Image = Properties.Resources.login_button;
                this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_c");
                label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;


                btn_remote_help.Location = new System.Drawing.Point(482, 18);
                btn_remote_help.Image = Properties.Resources.login_remote_help_button_c;
                btn_remote_help.Size = new System.Drawing.Size(104, 41);

                text_login_id.BackColor = System.Drawing.Color.FromArgb(230, 229, 229);
                text_login_pw.BackColor = System.Drawing.Color.FromArgb(230, 229, 229);
                text_login_id.Location = new System.Drawing.Point(330, 130);
                text_login_pw.Location = new System.Drawing.Point(330, 180);
                text_login_id.Size = new System.Drawing.Size(193, 19);
                text_login_pw.Size = new System.Drawing.Size(193, 19);
                check_save_login_pw.Location = new System.Drawing.Point(327, 214);
                check_save_login_pw.Size = new System.Drawing.Size(196, 19);
                check_save_login_pw.Text = "비밀번호 저장";
                check_save_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;

                btn_login.Size = new System.Drawing.Size(208, 35);
                btn_login.Location = new System.Drawing.Point(289, 252);

                btn_close.Location = new System.Drawing.Point(505, 252);


                label_app_version.Location = new System.Drawing.Point(78, 25);
                label_app_version.ForeColor = System.Drawing.Color.DimGray;
                label_app_copyright.Visible = false;
            }
        }
    }
}
