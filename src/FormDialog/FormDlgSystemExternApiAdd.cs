/*
 * A WinForms dialog built on DevExpress editors that creates or edits one external API record. The
 * constructor resets an ObjSystemExternApi and loads it from the database when a non-empty auth
 * key is passed. It then copies the record's fields into the controls. On save, control values are
 * copied back into the same object and written with saveToDB. A positive result closes the dialog
 * with OK; any other result shows an error and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public class FormDlgSystemExternApiAdd : FormDlgBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_contact_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_name;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_reg_order_state_0;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_memo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_auth_key;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_api_is_open;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_state_change;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_header_key;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_header_value;
        private DevExpress.XtraEditors.LabelControl labelControl9;

        /// <summary>
        /// The one record shared by loading, display and saving. Fields the dialog never writes
        /// back, such as the auth key and the upper bits of api_extra_info_flag, keep their loaded
        /// values when saved.
        /// </summary>
        private ObjSystemExternApi m_obj_api = new ObjSystemExternApi();

        public FormDlgSystemExternApiAdd(Form _parent, string _api_auth_key)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            // initObj runs first so a null or empty key leaves a fresh record; loadFromDB then
            // overwrites it only when a key is given.
            m_obj_api.initObj();

            if (null != _api_auth_key &&
                0 < _api_auth_key.Length)
            {
                m_obj_api.loadFromDB(_api_auth_key);
            }            

            this.initDlgControl();
        }

        // 컨트롤 초기화
        private void initDlgControl()
        {
            // The auth key is display-only and setDlgObjectData never copies it back, so the saved
            // key is the loaded one or whatever initObj set.
            ctr_tbx_api_auth_key.ReadOnly = true;

            this.setDlgControlData();
        }

        // 정보 -> Dlg
        private void setDlgControlData()
        {
            if( null == m_obj_api)
            {
                return;
            }

            ctr_tbx_api_auth_key.Text                   = m_obj_api.api_auth_key;
            ctr_tbx_api_name.Text                       = m_obj_api.api_name;
            ctr_tbx_api_contact_num.Text                = m_obj_api.api_contact_num;
            ctr_tbx_api_memo.Text                       = m_obj_api.api_memo;
            ctr_tbx_api_callback_url_state_change.Text  = m_obj_api.api_callback_url_state_change;
            ctr_tbx_api_callback_url_header_key.Text    = m_obj_api.api_callback_url_header_key;
            ctr_tbx_api_callback_url_header_value.Text  = m_obj_api.api_callback_url_header_value;
            // Only exactly 1 checks the box; any other stored value, for example 2, shows
            // unchecked and is saved back as 0.
            ctr_chk_api_is_open.Checked                 = (1 == m_obj_api.api_is_open);
            // Only bit 0 maps to this checkbox: a flag of 6 (binary 110) shows unchecked, 7 shows
            // checked.
            ctr_chk_reg_order_state_0.Checked           = (0 < (m_obj_api.api_extra_info_flag & 0x1)) ? true : false;
        }

        // Dlg -> 정보
        private void setDlgObjectData()
        {
            m_obj_api.api_name                      = ctr_tbx_api_name.Text.Trim();
            // Hyphens are removed after trimming, so " 02-123-4567 " is stored as "021234567".
            m_obj_api.api_contact_num               = ctr_tbx_api_contact_num.Text.Trim().Replace("-", "");
            m_obj_api.api_memo                      = ctr_tbx_api_memo.Text.Trim();
            m_obj_api.api_callback_url_state_change = ctr_tbx_api_callback_url_state_change.Text.Trim();
            m_obj_api.api_callback_url_header_key   = ctr_tbx_api_callback_url_header_key.Text.Trim();
            m_obj_api.api_callback_url_header_value = ctr_tbx_api_callback_url_header_value.Text.Trim();
            m_obj_api.api_is_open                   = ctr_chk_api_is_open.Checked ? 1 : 0;
            // Only bit 0 is set or cleared and the other bits are preserved: with a flag of 6,
            // checking gives 7 and unchecking leaves 6.
            if (ctr_chk_reg_order_state_0.Checked)
            {
                m_obj_api.api_extra_info_flag = (m_obj_api.api_extra_info_flag | 0x1);
            }
            else
            {
                m_obj_api.api_extra_info_flag = (m_obj_api.api_extra_info_flag & ~(0x1));
            }
        }

        // 저장 버튼        
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The controls must be copied into the object before saveToDB, or the user's edits
            // would not be saved.
            this.setDlgObjectData();

            ObjProcedureResult obj_result = m_obj_api.saveToDB();
            // Only a positive ResultCode counts as success. Zero or a negative code shows the
            // returned message if it is non-empty, otherwise a generic failure text.
            if (0 < obj_result.ResultCode)
            {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                if (String.Empty != obj_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(obj_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // 취소 버튼
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // 취소, 닫기 일때는 Cancel
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. The three callback fields are read-only, and the extra-info
        /// checkbox and its label are hidden. Their values are therefore only carried over from the
        /// loaded record.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_tbx_api_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_api_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_chk_reg_order_state_0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_api_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_api_auth_key = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_api_is_open = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_state_change = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_header_key = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_header_value = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_reg_order_state_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_auth_key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_api_is_open.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_state_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_value.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_api_contact_num
            // 
            this.ctr_tbx_api_contact_num.Location = new System.Drawing.Point(143, 57);
            this.ctr_tbx_api_contact_num.Name = "ctr_tbx_api_contact_num";
            this.ctr_tbx_api_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_api_contact_num.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_contact_num.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_contact_num.TabIndex = 2;
            // 
            // ctr_tbx_api_name
            // 
            this.ctr_tbx_api_name.Location = new System.Drawing.Point(143, 34);
            this.ctr_tbx_api_name.Name = "ctr_tbx_api_name";
            this.ctr_tbx_api_name.Properties.AutoHeight = false;
            this.ctr_tbx_api_name.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_name.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_name.TabIndex = 1;
            // 
            // ctr_chk_reg_order_state_0
            // 
            this.ctr_chk_reg_order_state_0.Location = new System.Drawing.Point(97, 256);
            this.ctr_chk_reg_order_state_0.Name = "ctr_chk_reg_order_state_0";
            this.ctr_chk_reg_order_state_0.Properties.AutoHeight = false;
            this.ctr_chk_reg_order_state_0.Properties.Caption = "보류 접수";
            this.ctr_chk_reg_order_state_0.Size = new System.Drawing.Size(97, 20);
            this.ctr_chk_reg_order_state_0.TabIndex = 4;
            this.ctr_chk_reg_order_state_0.Visible = false;
            // 
            // ctr_tbx_api_memo
            // 
            this.ctr_tbx_api_memo.Location = new System.Drawing.Point(143, 80);
            this.ctr_tbx_api_memo.Name = "ctr_tbx_api_memo";
            this.ctr_tbx_api_memo.Properties.AutoHeight = false;
            this.ctr_tbx_api_memo.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_memo.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_memo.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl4.Location = new System.Drawing.Point(8, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 20);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Text = "연락처";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(12, 255);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 20);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "옵션";
            this.labelControl3.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(8, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(133, 20);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "메모";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(8, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(133, 20);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "시스템명";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(229, 244);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 5;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(395, 244);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 6;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_api_auth_key
            // 
            this.ctr_tbx_api_auth_key.Location = new System.Drawing.Point(143, 11);
            this.ctr_tbx_api_auth_key.Name = "ctr_tbx_api_auth_key";
            this.ctr_tbx_api_auth_key.Properties.AutoHeight = false;
            this.ctr_tbx_api_auth_key.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_auth_key.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_auth_key.TabIndex = 0;
            this.ctr_tbx_api_auth_key.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(8, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(133, 20);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "인증키";
            // 
            // ctr_chk_api_is_open
            // 
            this.ctr_chk_api_is_open.Location = new System.Drawing.Point(143, 190);
            this.ctr_chk_api_is_open.Name = "ctr_chk_api_is_open";
            this.ctr_chk_api_is_open.Properties.AutoHeight = false;
            this.ctr_chk_api_is_open.Properties.Caption = " ( 체크 시 실제 오픈을 나타내며 가맹점에 노출 됩니다 )";
            this.ctr_chk_api_is_open.Size = new System.Drawing.Size(412, 20);
            this.ctr_chk_api_is_open.TabIndex = 59;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(8, 189);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(133, 20);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "연동작업 완료";
            // 
            // ctr_tbx_api_callback_url_state_change
            // 
            this.ctr_tbx_api_callback_url_state_change.Location = new System.Drawing.Point(143, 109);
            this.ctr_tbx_api_callback_url_state_change.Name = "ctr_tbx_api_callback_url_state_change";
            this.ctr_tbx_api_callback_url_state_change.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_state_change.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_callback_url_state_change.Properties.ReadOnly = true;
            this.ctr_tbx_api_callback_url_state_change.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_callback_url_state_change.TabIndex = 61;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(8, 109);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(133, 20);
            this.labelControl7.TabIndex = 62;
            this.labelControl7.Text = "콜백URL";
            // 
            // ctr_tbx_api_callback_url_header_key
            // 
            this.ctr_tbx_api_callback_url_header_key.Location = new System.Drawing.Point(143, 133);
            this.ctr_tbx_api_callback_url_header_key.Name = "ctr_tbx_api_callback_url_header_key";
            this.ctr_tbx_api_callback_url_header_key.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_header_key.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_callback_url_header_key.Properties.ReadOnly = true;
            this.ctr_tbx_api_callback_url_header_key.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_callback_url_header_key.TabIndex = 63;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(8, 133);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(133, 20);
            this.labelControl8.TabIndex = 64;
            this.labelControl8.Text = "콜백 HEAD KEY";
            // 
            // ctr_tbx_api_callback_url_header_value
            // 
            this.ctr_tbx_api_callback_url_header_value.Location = new System.Drawing.Point(143, 157);
            this.ctr_tbx_api_callback_url_header_value.Name = "ctr_tbx_api_callback_url_header_value";
            this.ctr_tbx_api_callback_url_header_value.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_header_value.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_api_callback_url_header_value.Properties.ReadOnly = true;
            this.ctr_tbx_api_callback_url_header_value.Size = new System.Drawing.Size(412, 20);
            this.ctr_tbx_api_callback_url_header_value.TabIndex = 65;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(8, 157);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(133, 20);
            this.labelControl9.TabIndex = 66;
            this.labelControl9.Text = "콜백 HEAD VALUE";
            // 
            // FormDlgSystemExternApiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 294);
            this.Controls.Add(this.ctr_tbx_api_callback_url_header_value);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_api_callback_url_header_key);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_tbx_api_callback_url_state_change);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_chk_api_is_open);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_tbx_api_auth_key);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_tbx_api_contact_num);
            this.Controls.Add(this.ctr_tbx_api_name);
            this.Controls.Add(this.ctr_chk_reg_order_state_0);
            this.Controls.Add(this.ctr_tbx_api_memo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormDlgSystemExternApiAdd";
            this.Text = "외부 API 등록";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_reg_order_state_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_auth_key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_api_is_open.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_state_change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_value.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
