namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_body = new System.Windows.Forms.Panel();
            this.text_login_id = new System.Windows.Forms.TextBox();
            this.text_login_pw = new System.Windows.Forms.TextBox();
            this.check_save_login_pw = new System.Windows.Forms.CheckBox();
            this.btn_login = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_remote_help = new System.Windows.Forms.Button();
            this.label_app_version = new System.Windows.Forms.Label();
            this.label_app_copyright = new System.Windows.Forms.Label();
            this.label_brand_telnum = new System.Windows.Forms.Label();
            this.label_btn_ngen = new System.Windows.Forms.Label();
            this.timer_dlg_show = new System.Windows.Forms.Timer(this.components);
            this.panel_body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_body
            // 
            this.panel_body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_body.Controls.Add(this.text_login_id);
            this.panel_body.Controls.Add(this.text_login_pw);
            this.panel_body.Controls.Add(this.check_save_login_pw);
            this.panel_body.Controls.Add(this.btn_login);
            this.panel_body.Controls.Add(this.btn_close);
            this.panel_body.Controls.Add(this.btn_remote_help);
            this.panel_body.Controls.Add(this.label_app_version);
            this.panel_body.Controls.Add(this.label_app_copyright);
            this.panel_body.Controls.Add(this.label_brand_telnum);
            this.panel_body.Controls.Add(this.label_btn_ngen);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Location = new System.Drawing.Point(0, 0);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(640, 480);
            this.panel_body.TabIndex = 0;
            // 
            // text_login_id
            // 
            this.text_login_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_login_id.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.text_login_id.Location = new System.Drawing.Point(363, 217);
            this.text_login_id.MaxLength = 50;
            this.text_login_id.Name = "text_login_id";
            this.text_login_id.Size = new System.Drawing.Size(199, 19);
            this.text_login_id.TabIndex = 0;
            this.text_login_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_login_id_KeyDown);
            // 
            // text_login_pw
            // 
            this.text_login_pw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_login_pw.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.text_login_pw.Location = new System.Drawing.Point(363, 276);
            this.text_login_pw.MaxLength = 50;
            this.text_login_pw.Name = "text_login_pw";
            this.text_login_pw.PasswordChar = '*';
            this.text_login_pw.Size = new System.Drawing.Size(199, 19);
            this.text_login_pw.TabIndex = 1;
            this.text_login_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_login_pw_KeyDown);
            // 
            // check_save_login_pw
            // 
            this.check_save_login_pw.BackColor = System.Drawing.Color.Transparent;
            this.check_save_login_pw.Location = new System.Drawing.Point(577, 217);
            this.check_save_login_pw.Name = "check_save_login_pw";
            this.check_save_login_pw.Size = new System.Drawing.Size(24, 19);
            this.check_save_login_pw.TabIndex = 2;
            this.check_save_login_pw.TabStop = false;
            this.check_save_login_pw.UseVisualStyleBackColor = false;
            // 
            // btn_login
            // 
            this.btn_login.FlatAppearance.BorderSize = 0;
            this.btn_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_login.Location = new System.Drawing.Point(358, 326);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(207, 35);
            this.btn_login.TabIndex = 3;
            this.btn_login.Text = "로그인";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_close
            // 
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(319, 326);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(32, 35);
            this.btn_close.TabIndex = 4;
            this.btn_close.TabStop = false;
            this.btn_close.Text = "X";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_remote_help
            // 
            this.btn_remote_help.FlatAppearance.BorderSize = 0;
            this.btn_remote_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_remote_help.Location = new System.Drawing.Point(518, 95);
            this.btn_remote_help.Name = "btn_remote_help";
            this.btn_remote_help.Size = new System.Drawing.Size(53, 53);
            this.btn_remote_help.TabIndex = 5;
            this.btn_remote_help.TabStop = false;
            this.btn_remote_help.Text = "원격지원";
            this.btn_remote_help.UseVisualStyleBackColor = true;
            this.btn_remote_help.Click += new System.EventHandler(this.btn_remote_help_Click);
            // 
            // label_app_version
            // 
            this.label_app_version.BackColor = System.Drawing.Color.Transparent;
            this.label_app_version.Location = new System.Drawing.Point(95, 371);
            this.label_app_version.Name = "label_app_version";
            this.label_app_version.Size = new System.Drawing.Size(150, 17);
            this.label_app_version.TabIndex = 6;
            this.label_app_version.Text = "Ver 1.2.37";
            // 
            // label_app_copyright
            // 
            this.label_app_copyright.BackColor = System.Drawing.Color.Transparent;
            this.label_app_copyright.Location = new System.Drawing.Point(30, 438);
            this.label_app_copyright.Name = "label_app_copyright";
            this.label_app_copyright.Size = new System.Drawing.Size(580, 21);
            this.label_app_copyright.TabIndex = 7;
            this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_brand_telnum
            // 
            this.label_brand_telnum.BackColor = System.Drawing.Color.Transparent;
            this.label_brand_telnum.Location = new System.Drawing.Point(30, 415);
            this.label_brand_telnum.Name = "label_brand_telnum";
            this.label_brand_telnum.Size = new System.Drawing.Size(580, 21);
            this.label_brand_telnum.TabIndex = 8;
            this.label_brand_telnum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_brand_telnum.Visible = false;
            // 
            // label_btn_ngen
            // 
            this.label_btn_ngen.AutoSize = true;
            this.label_btn_ngen.BackColor = System.Drawing.Color.Transparent;
            this.label_btn_ngen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_btn_ngen.Location = new System.Drawing.Point(10, 10);
            this.label_btn_ngen.Name = "label_btn_ngen";
            this.label_btn_ngen.Size = new System.Drawing.Size(41, 12);
            this.label_btn_ngen.TabIndex = 9;
            this.label_btn_ngen.Text = "최적화";
            this.label_btn_ngen.Click += new System.EventHandler(this.label_btn_ngen_Click);
            // 
            // timer_dlg_show
            // 
            this.timer_dlg_show.Interval = 30;
            this.timer_dlg_show.Tick += new System.EventHandler(this.timer_dlg_show_Tick);
            // 
            // FormDlgLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.panel_body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDlgLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "로그인";
            this.Load += new System.EventHandler(this.FormDlgLogin_Load);
            this.panel_body.ResumeLayout(false);
            this.panel_body.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.TextBox text_login_id;
        private System.Windows.Forms.TextBox text_login_pw;
        private System.Windows.Forms.CheckBox check_save_login_pw;
        private System.Windows.Forms.Button btn_login;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_remote_help;
        private System.Windows.Forms.Label label_app_version;
        private System.Windows.Forms.Label label_app_copyright;
        private System.Windows.Forms.Label label_brand_telnum;
        private System.Windows.Forms.Label label_btn_ngen;
        private System.Windows.Forms.Timer timer_dlg_show;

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
