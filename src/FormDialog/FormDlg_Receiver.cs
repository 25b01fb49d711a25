/*
 * Three modal input dialogs built on FormDlgBase: a combobox picker, a single-line text input and
 * a two-line text input. Each constructor does the base setup, builds its controls, applies the
 * optional title and defaults only when they are non-empty, and centers itself on the parent.
 * Results are handed back through public string fields. The save handler fills them and sets
 * DialogResult.OK; the close handler empties them and sets DialogResult.Cancel. Callers read the
 * fields after the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 콤보박스 선택창이다.
    /// </summary>
    public class FormDlgReceiverComboboxSelector : FormDlgBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_label_call_num;
        /// <summary>
        /// Its text editor is disabled in InitializeComponent, so the user can only pick one of the
        /// loaded items, not type a value.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_select_list;

        /// <summary>
        /// 결과값
        /// </summary>
        public string m_selected_key = "";
        /// <summary>
        /// Stays empty until save is clicked; the cancel path resets both fields to empty.
        /// </summary>
        public string m_selected_value = "";

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_item_list">&lt;출력문자열, 내부값&gt;</param>
        /// <param name="_default_selected_key">초기 선택값</param>
        public FormDlgReceiverComboboxSelector(
            System.Windows.Forms.Form _parent = null,
            string _title = "",
            ArrayList _item_list = null,
            string _default_selected_key = ""
        )
        {
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL);

            InitializeComponent();

            // 타이틀 설정
            if(null != _title && 0 < _title.Length) {
                // Must follow InitializeComponent, which sets the default caption "대상선택"; a null
                // or empty title keeps that default.
                this.Text = _title;
            }

            // 컨트롤 데이터 초기화
            setDlgControlCombobox(_item_list, _default_selected_key);

            // 화면 중앙으로 이동
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        /// <summary>
        /// 선택 콤보 박스 데이터 갱신
        /// </summary>
        private void setDlgControlCombobox(ArrayList _item_list = null, string _default_selected_key = "")
        {
            // 목록 초기화
            this.ctr_cbx_select_list.Properties.Items.Clear();

            // A null list leaves the combobox empty, but the default selection call below still
            // runs.
            if(null != _item_list) {
                // Each ArrayList element is unboxed to KeyValuePair<string, string>, so any
                // element of another type throws InvalidCastException here. The Key and Value go
                // to ComboBoxAddItem in that order, and the default selection is matched by key.
                foreach(KeyValuePair<string, string> itemRow in _item_list) {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_select_list, itemRow.Key, itemRow.Value);
                }
            }

            // 초기 선택
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_select_list, _default_selected_key);
        }

        /// <summary>
        /// 저장 버튼
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 결과값
            m_selected_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_select_list);
            // Key and value are both read from the combobox's current selection through the
            // helper.
            m_selected_value = KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_select_list);

            // Setting DialogResult marks the modal result; callers should check for OK before
            // trusting the result fields.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 닫기 버튼
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // 결과값
            m_selected_key = "";
            // On cancel the result fields are empty strings, so a caller cannot mistake them for a
            // selection.
            m_selected_value = "";

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Properties BeginInit/EndInit pair and SuspendLayout/ResumeLayout
        /// bracket the setup. The captions assigned here are defaults that the constructor may
        /// override afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_label_call_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_select_list = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_select_list.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_call_num
            // 
            this.ctr_label_call_num.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_call_num.Appearance.Options.UseFont = true;
            this.ctr_label_call_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_call_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_call_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_call_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_call_num.Location = new System.Drawing.Point(12, 17);
            this.ctr_label_call_num.Name = "ctr_label_call_num";
            this.ctr_label_call_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_call_num.TabIndex = 8;
            this.ctr_label_call_num.Text = "선택";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 78);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "선택하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(178, 78);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_cbx_select_list
            // 
            this.ctr_cbx_select_list.Location = new System.Drawing.Point(114, 17);
            this.ctr_cbx_select_list.Name = "ctr_cbx_select_list";
            this.ctr_cbx_select_list.Properties.AutoHeight = false;
            this.ctr_cbx_select_list.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_select_list.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_select_list.Size = new System.Drawing.Size(224, 20);
            this.ctr_cbx_select_list.TabIndex = 132;
            // 
            // FormDlgReceiverComboboxSelector
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 132);
            this.Controls.Add(this.ctr_cbx_select_list);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_label_call_num);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgReceiverComboboxSelector";
            this.Text = "대상선택";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_select_list.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }





    /// <summary>
    /// 텍스트 입력창이다.
    /// </summary>
    public class FormDlgReceiverText : FormDlgBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_input_data;
        private DevExpress.XtraEditors.LabelControl ctr_label_call_num;

        /// <summary>
        /// 결과값
        /// </summary>
        public string m_input_data = "";

        /// <summary>
        /// 생성자
        /// </summary>
        public FormDlgReceiverText(
            System.Windows.Forms.Form _parent = null,
            string _title = "",
            string _default_data = ""
        )
        {
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL);

            InitializeComponent();

            // 타이틀 설정
            if(null != _title && 0 < _title.Length) {
                // Runs after InitializeComponent, so it replaces the default caption "내용입력" only
                // when a non-empty title is given.
                this.Text = _title;
            }

            // 초기 내용
            if(null != _default_data && 0 < _default_data.Length) {
                // A null or empty default leaves the box blank.
                this.ctr_tbx_input_data.Text = _default_data;
            }

            // 화면 중앙으로 이동
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }


        /// <summary>
        /// 저장 버튼
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 결과값
            m_input_data = this.ctr_tbx_input_data.Text;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// 닫기 버튼
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // 결과값
            m_input_data = "";

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// 엔터 누르기
        /// </summary>
        private void ctr_tbx_call_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            // Enter is routed through the save button with PerformClick, so the same result and
            // close path runs as for a mouse click.
            if(System.Windows.Forms.Keys.Enter == e.KeyCode) {
                this.ctr_btn_save.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The input box's KeyDown is wired here to the Enter handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_tbx_input_data = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_call_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_input_data
            // 
            this.ctr_tbx_input_data.Location = new System.Drawing.Point(118, 17);
            this.ctr_tbx_input_data.Name = "ctr_tbx_input_data";
            this.ctr_tbx_input_data.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_tbx_input_data.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_input_data.Properties.AutoHeight = false;
            this.ctr_tbx_input_data.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_input_data.TabIndex = 0;
            this.ctr_tbx_input_data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_call_num_KeyDown);
            // 
            // ctr_label_call_num
            // 
            this.ctr_label_call_num.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_call_num.Appearance.Options.UseFont = true;
            this.ctr_label_call_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_call_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_call_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_call_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_call_num.Location = new System.Drawing.Point(12, 17);
            this.ctr_label_call_num.Name = "ctr_label_call_num";
            this.ctr_label_call_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_call_num.TabIndex = 8;
            this.ctr_label_call_num.Text = "내용";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 56);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "내용 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(178, 56);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgReceiverText
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 110);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_tbx_input_data);
            this.Controls.Add(this.ctr_label_call_num);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgReceiverText";
            this.Text = "내용입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }






    /// <summary>
    /// 텍스트 2개 입력창이다.
    /// </summary>
    public class FormDlgReceiverTwoText : FormDlgBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_input_data_1;
        private DevExpress.XtraEditors.LabelControl ctr_label_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_input_data_2;
        private DevExpress.XtraEditors.LabelControl ctr_label_2;

        /// <summary>
        /// 결과값
        /// </summary>
        public string m_input_data_1 = "";
        public string m_input_data_2 = "";

        /// <summary>
        /// 생성자
        /// </summary>
        public FormDlgReceiverTwoText(
            System.Windows.Forms.Form _parent = null,
            string _title = "",
            string _label_1 = "",
            string _default_data_1 = "",            
            string _label_2 = "",
            string _default_data_2 = ""
        )
        {
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL);

            InitializeComponent();

            // 타이틀 설정
            if(null != _title && 0 < _title.Length) {
                this.Text = _title;
            }

            // 초기 내용
            if(null != _label_1 && 0 < _label_1.Length) {
                // Each label and default below is applied only when non-empty; otherwise the
                // designer texts "내용1"/"내용2" and an empty box remain.
                this.ctr_label_1.Text = _label_1;
            }

            // 초기 내용
            if(null != _default_data_1 && 0 < _default_data_1.Length) {
                this.ctr_tbx_input_data_1.Text = _default_data_1;
            }

            // 초기 내용
            if(null != _label_2 && 0 < _label_2.Length) {
                this.ctr_label_2.Text = _label_2;
            }

            // 초기 내용
            if(null != _default_data_2 && 0 < _default_data_2.Length) {
                this.ctr_tbx_input_data_2.Text = _default_data_2;
            }

            // 화면 중앙으로 이동
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }


        /// <summary>
        /// 저장 버튼
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 결과값
            m_input_data_1 = this.ctr_tbx_input_data_1.Text.Trim();
            // Both values are trimmed before they are returned; for example, "  abc " becomes
            // "abc", and input made only of spaces becomes "".
            m_input_data_2 = this.ctr_tbx_input_data_2.Text.Trim();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// 닫기 버튼
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // 결과값
            m_input_data_1 = "";
            m_input_data_2 = "";

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// 엔터 누르기
        /// </summary>
        private void ctr_tbx_call_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            if(System.Windows.Forms.Keys.Enter == e.KeyCode) {
                // In InitializeComponent only the first text box is wired to this handler, so
                // pressing Enter in the second box does not save.
                this.ctr_btn_save.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only ctr_tbx_input_data_1 gets a KeyDown handler; the second box is laid out 30 pixels
        /// lower, with its own label, at the same width.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_tbx_input_data_1 = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_input_data_2 = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data_2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_input_data_1
            // 
            this.ctr_tbx_input_data_1.Location = new System.Drawing.Point(118, 17);
            this.ctr_tbx_input_data_1.Name = "ctr_tbx_input_data_1";
            this.ctr_tbx_input_data_1.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_tbx_input_data_1.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_input_data_1.Properties.AutoHeight = false;
            this.ctr_tbx_input_data_1.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_input_data_1.TabIndex = 0;
            this.ctr_tbx_input_data_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_call_num_KeyDown);
            // 
            // ctr_label_1
            // 
            this.ctr_label_1.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_1.Appearance.Options.UseFont = true;
            this.ctr_label_1.Appearance.Options.UseTextOptions = true;
            this.ctr_label_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_1.Location = new System.Drawing.Point(12, 17);
            this.ctr_label_1.Name = "ctr_label_1";
            this.ctr_label_1.Size = new System.Drawing.Size(105, 20);
            this.ctr_label_1.TabIndex = 8;
            this.ctr_label_1.Text = "내용1";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 87);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "내용 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(178, 87);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_input_data_2
            // 
            this.ctr_tbx_input_data_2.Location = new System.Drawing.Point(118, 47);
            this.ctr_tbx_input_data_2.Name = "ctr_tbx_input_data_2";
            this.ctr_tbx_input_data_2.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_tbx_input_data_2.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_input_data_2.Properties.AutoHeight = false;
            this.ctr_tbx_input_data_2.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_input_data_2.TabIndex = 9;
            // 
            // ctr_label_2
            // 
            this.ctr_label_2.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_2.Appearance.Options.UseFont = true;
            this.ctr_label_2.Appearance.Options.UseTextOptions = true;
            this.ctr_label_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_2.Location = new System.Drawing.Point(12, 47);
            this.ctr_label_2.Name = "ctr_label_2";
            this.ctr_label_2.Size = new System.Drawing.Size(105, 20);
            this.ctr_label_2.TabIndex = 10;
            this.ctr_label_2.Text = "내용2";
            // 
            // FormDlgReceiverTwoText
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 144);
            this.Controls.Add(this.ctr_tbx_input_data_2);
            this.Controls.Add(this.ctr_label_2);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_tbx_input_data_1);
            this.Controls.Add(this.ctr_label_1);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgReceiverTwoText";
            this.Text = "내용입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data_2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
