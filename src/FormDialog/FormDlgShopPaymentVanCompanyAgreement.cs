/*
 * Windows Forms dialog that shows a shop's consent form for a card-payment intermediary service,
 * with three consent checkboxes. It either records the shop's consent or shows an earlier consent
 * read-only. The constructor loads the shop's agreement data, fills the controls from it, then
 * sets the title-bar close box for the mode. In edit mode the save handler requires all three
 * boxes to be checked and closes with OK only when the save reports success. In view mode the save
 * button is disabled and the registration timestamp is shown.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    using TelsaVan.CompanyUserPc.Object;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormDlgShopPaymentVanCompanyAgreement : FormDlgBase
    {
        /// <summary>
        /// Holds both the already registered values (reg_* fields) and the values still needing
        /// consent (need_* fields); the form chooses which set to display by mode.
        /// </summary>
        private ObjShopPaymentVanCompanyAgreement m_agreement_info = new ObjShopPaymentVanCompanyAgreement();
        private int m_shop_id;
        /// <summary>
        /// Read by the save handler, initDlgControl and setDlgControlData to switch between
        /// read-only viewing and collecting consent.
        /// </summary>
        private bool m_is_just_view;
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label5;
        private Label ctr_txt_biz_name;
        private Label ctr_txt_biz_num;
        private Label ctr_txt_biz_ceo_name;
        private Label label9;
        private Label label10;
        private Label label11;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Label ctr_tbx_need_agreement_company_list_name;
        private CheckBox ctr_chk_3;
        private CheckBox ctr_chk_2;
        private CheckBox ctr_chk_1;
        private Label ctr_txt_reg_datetime;

        /// <summary>
        /// Data must load before initDlgControl runs, because that method reads the agreement flags
        /// and business fields to fill the labels and checkboxes.
        /// </summary>
        public FormDlgShopPaymentVanCompanyAgreement(Form _owner = null, int _shop_id = 0, bool _is_just_view = false)
        {
            base.setBaseFormData(_owner, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
            this.InitializeComponent();
            this.m_shop_id = _shop_id;
            this.m_is_just_view = _is_just_view;
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_owner, this);
            this.initDlgObjectData();
            this.initDlgControl();
            this.setDlgControlData();
        }

        /// <summary>
        /// Returning true marks Escape as handled, so it never reaches the base form and cannot
        /// dismiss the dialog in either mode.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// In view mode this does nothing, which matches the disabled button.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            if (!this.m_is_just_view)
            {
                if (!this.ctr_chk_1.Checked || !this.ctr_chk_2.Checked || !this.ctr_chk_3.Checked)
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("모든항목에 동의하셔야 서비스를 이용하실 수 있습니다.");
                }
                else
                {
                    ObjProcedureResult result = this.m_agreement_info.saveAggrementToDB(this.m_shop_id);
                    // A null result is treated as a network failure: a retry message is shown and
                    // the dialog stays open.
                    if (result == null)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage("네트워크 오류로 인해 저장에 실패하였습니다. 다시 시도해 주십시오");
                    }
                    else
                    {
                        // Any non-empty server message is shown whatever the code. Only ResultCode
                        // 1 closes the dialog with OK; any other code leaves it open for another
                        // attempt.
                        if (0 < result.ResultMessage.Length)
                        {
                            Lanlabex.Utility.KnDevexpressFunc.showMessage(result.ResultMessage);
                        }
                        if (1 == result.ResultCode)
                        {
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.ctr_txt_biz_name = new Label();
            this.ctr_txt_biz_num = new Label();
            this.ctr_txt_biz_ceo_name = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_reg_datetime = new Label();
            this.ctr_chk_3 = new CheckBox();
            this.ctr_chk_2 = new CheckBox();
            this.ctr_chk_1 = new CheckBox();
            this.ctr_tbx_need_agreement_company_list_name = new Label();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.ctr_btn_save.Appearance.BackColor = Color.SteelBlue;
            this.ctr_btn_save.Appearance.Font = new Font("굴림체", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.ctr_btn_save.Appearance.ForeColor = Color.White;
            this.ctr_btn_save.Appearance.Options.UseBackColor = true;
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.Appearance.Options.UseForeColor = true;
            this.ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_btn_save.Location = new Point(4, 0x1bf);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new Size(0x2fe, 40);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "위 사항의 내용을 확인 및 동의하며 신용카드 부가통신서비스 이용을 신청합니다 ( 확인 )";
            this.ctr_btn_save.Click += new EventHandler(this.ctr_btn_save_Click);
            this.label1.Font = new Font("굴림체", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label1.Location = new Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2fe, 0x22);
            this.label1.TabIndex = 3;
            this.label1.Text = "신용카드부가통신서비스 이용 동의서";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label3.Location = new Point(0x10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2e2, 0x22);
            this.label3.TabIndex = 5;
            this.label3.Text = "본 건은 귀 신용카드가맹점이 금융위원회에 등록된 부가통신사업자가 제공하는 신용카드 거래중계서비스 이용에 동의하는 문서입니다.";
            this.label4.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label4.Location = new Point(40, 0x4d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2cd, 0x22);
            this.label4.TabIndex = 6;
            this.label4.Text = "신용카드거래의 승인∙중개를 위하여 아래 금융위원회에 등록된 부가통신사업자가 제공하는 서비스를 이용할 것에 동의합니다.";
            this.label2.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label2.Location = new Point(40, 0x95);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2cd, 0x22);
            this.label2.TabIndex = 7;
            this.label2.Text = "특수관계인을 포함하여 신용카드부가통신서비스 이용을 이유로 부당하게 보상금등을 요구하거나 받지 않을 것에 동의합니다";
            this.label5.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label5.Location = new Point(40, 0xda);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2cd, 0x22);
            this.label5.TabIndex = 6;
            this.label5.Text = "신용카드 결제 및 부가서비스 제공을 위해 필요한 최소한의 정보만 수집하고 정보보호를 위한 의무를 성실히 이행할 것에 동의합니다.";
            this.ctr_txt_biz_name.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ctr_txt_biz_name.Location = new Point(5, 0x11d);
            this.ctr_txt_biz_name.Name = "ctr_txt_biz_name";
            this.ctr_txt_biz_name.Size = new Size(0x2f4, 0x18);
            this.ctr_txt_biz_name.TabIndex = 7;
            this.ctr_txt_biz_name.Text = "사업자등록번호:";
            this.ctr_txt_biz_name.TextAlign = ContentAlignment.MiddleCenter;
            this.ctr_txt_biz_num.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ctr_txt_biz_num.Location = new Point(5, 0x13c);
            this.ctr_txt_biz_num.Name = "ctr_txt_biz_num";
            this.ctr_txt_biz_num.Size = new Size(0x2f4, 0x18);
            this.ctr_txt_biz_num.TabIndex = 8;
            this.ctr_txt_biz_num.Text = "사업장명:";
            this.ctr_txt_biz_num.TextAlign = ContentAlignment.MiddleCenter;
            this.ctr_txt_biz_ceo_name.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ctr_txt_biz_ceo_name.Location = new Point(5, 0x15a);
            this.ctr_txt_biz_ceo_name.Name = "ctr_txt_biz_ceo_name";
            this.ctr_txt_biz_ceo_name.Size = new Size(0x2f4, 0x18);
            this.ctr_txt_biz_ceo_name.TabIndex = 9;
            this.ctr_txt_biz_ceo_name.Text = "대표자명:";
            this.ctr_txt_biz_ceo_name.TextAlign = ContentAlignment.MiddleCenter;
            this.label9.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label9.Location = new Point(13, 0x4a);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x1f, 20);
            this.label9.TabIndex = 10;
            this.label9.Text = "1.";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.label10.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label10.Location = new Point(13, 0x91);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x1f, 20);
            this.label10.TabIndex = 11;
            this.label10.Text = "2.";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.label11.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.label11.Location = new Point(13, 0xd6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x1f, 20);
            this.label11.TabIndex = 12;
            this.label11.Text = "3.";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            this.panelControl1.Controls.Add(this.ctr_txt_reg_datetime);
            this.panelControl1.Controls.Add(this.ctr_chk_3);
            this.panelControl1.Controls.Add(this.ctr_chk_2);
            this.panelControl1.Controls.Add(this.ctr_chk_1);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.ctr_tbx_need_agreement_company_list_name);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.ctr_txt_biz_name);
            this.panelControl1.Controls.Add(this.label11);
            this.panelControl1.Controls.Add(this.ctr_txt_biz_num);
            this.panelControl1.Controls.Add(this.label10);
            this.panelControl1.Controls.Add(this.ctr_txt_biz_ceo_name);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Location = new Point(4, 0x3d);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x2fe, 0x181);
            this.panelControl1.TabIndex = 13;
            this.ctr_txt_reg_datetime.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ctr_txt_reg_datetime.Location = new Point(0x259, 0x15a);
            this.ctr_txt_reg_datetime.Name = "ctr_txt_reg_datetime";
            this.ctr_txt_reg_datetime.Size = new Size(0x93, 0x18);
            this.ctr_txt_reg_datetime.TabIndex = 0x11;
            this.ctr_txt_reg_datetime.Text = "2019-12-31 15:31:21";
            this.ctr_txt_reg_datetime.TextAlign = ContentAlignment.MiddleCenter;
            this.ctr_txt_reg_datetime.Visible = false;
            this.ctr_chk_3.AutoSize = true;
            this.ctr_chk_3.Font = new Font("돋움", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.ctr_chk_3.Location = new Point(0x23b, 240);
            this.ctr_chk_3.Name = "ctr_chk_3";
            this.ctr_chk_3.Size = new Size(0xae, 0x11);
            this.ctr_chk_3.TabIndex = 0x10;
            this.ctr_chk_3.Text = "동의합니다 (필수 체크)";
            this.ctr_chk_3.UseVisualStyleBackColor = true;
            this.ctr_chk_2.AutoSize = true;
            this.ctr_chk_2.Font = new Font("돋움", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.ctr_chk_2.Location = new Point(0x23b, 0xad);
            this.ctr_chk_2.Name = "ctr_chk_2";
            this.ctr_chk_2.Size = new Size(0xae, 0x11);
            this.ctr_chk_2.TabIndex = 15;
            this.ctr_chk_2.Text = "동의합니다 (필수 체크)";
            this.ctr_chk_2.UseVisualStyleBackColor = true;
            this.ctr_chk_1.AutoSize = true;
            this.ctr_chk_1.Font = new Font("돋움", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.ctr_chk_1.Location = new Point(0x23b, 0x63);
            this.ctr_chk_1.Name = "ctr_chk_1";
            this.ctr_chk_1.Size = new Size(0xae, 0x11);
            this.ctr_chk_1.TabIndex = 14;
            this.ctr_chk_1.Text = "동의합니다 (필수 체크)";
            this.ctr_chk_1.UseVisualStyleBackColor = true;
            this.ctr_tbx_need_agreement_company_list_name.Font = new Font("굴림체", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.ctr_tbx_need_agreement_company_list_name.Location = new Point(5, 0x66);
            this.ctr_tbx_need_agreement_company_list_name.Name = "ctr_tbx_need_agreement_company_list_name";
            this.ctr_tbx_need_agreement_company_list_name.Size = new Size(0x2f4, 0x22);
            this.ctr_tbx_need_agreement_company_list_name.TabIndex = 13;
            this.ctr_tbx_need_agreement_company_list_name.Text = "(부가통신사업자: KICC)";
            this.ctr_tbx_need_agreement_company_list_name.TextAlign = ContentAlignment.MiddleCenter;
            base.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x306, 490);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.ctr_btn_save);
            this.Font = new Font("굴림체", 9f);
            base.Name = "FormDlgShopPaymentVanCompanyAgreement";
            this.Text = "신용카드 부가통신서비스 이용 동의 ( ※ 필수 동의필요 )";
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The boxes start checked only when the registered flag is positive and equals the needed
        /// flag. For example, registered 6 with needed 6 gives checked; registered 2 with needed 6,
        /// or registered 0, gives unchecked.
        /// </summary>
        private void initDlgControl()
        {
            bool is_checked = false;
            if ((0 < this.m_agreement_info.reg_van_company_agreement_flag) && (this.m_agreement_info.reg_van_company_agreement_flag == this.m_agreement_info.need_agreement_company_list_flag))
            {
                is_checked = true;
            }
            this.ctr_chk_1.Checked = is_checked;
            this.ctr_chk_2.Checked = is_checked;
            this.ctr_chk_3.Checked = is_checked;
            if (this.m_is_just_view)
            {
                string vans = "";
                ObjShopPaymentVanCompanyList list = new ObjShopPaymentVanCompanyList();
                if (list != null)
                {
                    list.loadListFromDB();
                    foreach (var pair in list.getDictionary())
                    {
                        // The registered flag is a bitmask indexed by dictionary key, and key 0 is
                        // skipped. With flag 6 (bits 1 and 2), companies keyed 1 and 2 are listed
                        // and key 3 is not. Their names are joined with "/".
                        if ((0 < pair.Key) && (0 < (this.m_agreement_info.reg_van_company_agreement_flag & (((int)1) << pair.Key))))
                        {
                            ObjShopPaymentVanCompany company = pair.Value;
                            if (vans.Length == 0)
                            {
                                vans = "(부가통신사업자: " + company.m_van_company_name;
                            }
                            else
                            {
                                vans = vans + "/" + company.m_van_company_name;
                            }
                        }
                     }
                    // The closing parenthesis is added only if at least one company matched.
                    // Otherwise the label is set to an empty string.
                    if (0 < vans.Length)
                    {
                        vans = vans + ")";
                    }
                }
                // View mode shows the registered business details and timestamp. Edit mode, below,
                // shows the details that still need consent.
                this.ctr_tbx_need_agreement_company_list_name.Text = vans;
                this.ctr_txt_biz_num.Text = string.Format("사업자등록번호: {0}", this.m_agreement_info.reg_biz_num);
                this.ctr_txt_biz_name.Text = string.Format("사업장명: {0}", this.m_agreement_info.reg_biz_name);
                this.ctr_txt_biz_ceo_name.Text = string.Format("대표자명: {0}", this.m_agreement_info.reg_biz_ceo_name);
                this.ctr_txt_reg_datetime.Text = this.m_agreement_info.reg_datetime.ToString("yyyy-MM-dd HH:mm:ss");
                this.ctr_txt_reg_datetime.Visible = true;
                this.ctr_btn_save.Enabled = false;
            }
            else
            {
                this.ctr_tbx_need_agreement_company_list_name.Text = this.m_agreement_info.need_agreement_company_list_name;
                this.ctr_txt_biz_num.Text = string.Format("사업자등록번호: {0}", this.m_agreement_info.need_biz_num);
                this.ctr_txt_biz_name.Text = string.Format("사업장명: {0}", this.m_agreement_info.need_biz_name);
                this.ctr_txt_biz_ceo_name.Text = string.Format("대표자명: {0}", this.m_agreement_info.need_biz_ceo_name);
                this.ctr_txt_reg_datetime.Visible = false;
                this.ctr_btn_save.Enabled = true;
            }
            if (!this.m_is_just_view)
            {
                this.ctr_btn_save.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Fills m_agreement_info for m_shop_id; everything else in the dialog reads from that
        /// object.
        /// </summary>
        private void initDlgObjectData()
        {
            this.m_agreement_info.loadFromDB(this.m_shop_id);
        }

        /// <summary>
        /// The close box appears only in view mode; in edit mode the title bar offers no close
        /// button.
        /// </summary>
        private void setDlgControlData()
        {
            if (this.m_is_just_view)
            {
                base.CloseBox = true;
            }
            else
            {
                base.CloseBox = false;
            }
        }
    }
}
