namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyOrderShareAdd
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
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_send_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_delay_sec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_driver_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_driver_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_share_recv_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_share_send_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_send_fee_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_recv_fee_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_driver_shop_cost_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_share_recv_shop_cost_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_shop_cost_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.tbxShareRecvDriverReorderState3PenaltyCount = new DevExpress.XtraEditors.TextEdit();
            this.tbxShareRecvDriverState3LockSec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_is_not_share_with_target_company = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_driver_order_click_lock_sec = new DevExpress.XtraEditors.TextEdit();
            this.tbxShareRecvDriverReorderState3PenaltyPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty = new DevExpress.XtraEditors.CheckEdit();
            this.tbxShareRecvDriverReorderState4PenaltyPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.tbxShareRecvDriverState4LockSec = new DevExpress.XtraEditors.TextEdit();
            this.tbxShareRecvDriverReorderState4PenaltyCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty = new DevExpress.XtraEditors.CheckEdit();
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerPayType2IsHide = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerPayType1IsHide = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerPayType0IsHide = new DevExpress.XtraEditors.CheckEdit();
            this.ChkOrderAlwaysVisible = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_send_fee_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_recv_fee_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_shop_cost_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_shop_cost_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_shop_cost_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState3PenaltyCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverState3LockSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_not_share_with_target_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_driver_order_click_lock_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverState4LockSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState4PenaltyCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType2IsHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType1IsHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType0IsHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderAlwaysVisible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(28, 37);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_label_sel_company.Size = new System.Drawing.Size(266, 33);
            this.ctr_label_sel_company.TabIndex = 56;
            this.ctr_label_sel_company.Text = "공유 발주대리점";
            // 
            // ctr_tbx_share_send_fee
            // 
            this.ctr_tbx_share_send_fee.Location = new System.Drawing.Point(211, 309);
            this.ctr_tbx_share_send_fee.Name = "ctr_tbx_share_send_fee";
            this.ctr_tbx_share_send_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_send_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_send_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_send_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_send_fee.TabIndex = 2;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(287, 885);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "공유설정 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doublenext_16x161;
            this.labelControl5.Location = new System.Drawing.Point(300, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 24);
            this.labelControl5.TabIndex = 57;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(28, 309);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(180, 20);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "발주대리점 가맹점콜비 수수료";
            // 
            // ctr_tbx_share_delay_sec
            // 
            this.ctr_tbx_share_delay_sec.Location = new System.Drawing.Point(177, 79);
            this.ctr_tbx_share_delay_sec.Name = "ctr_tbx_share_delay_sec";
            this.ctr_tbx_share_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_share_delay_sec.Size = new System.Drawing.Size(101, 20);
            this.ctr_tbx_share_delay_sec.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(28, 777);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(146, 20);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "공유메모";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(453, 885);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(177, 777);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(436, 20);
            this.ctr_tbx_memo.TabIndex = 3;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(337, 37);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.TabStop = false;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(17, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(580, 18);
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "2. [수주라이더 수수료]와는 별도로 라이더의 콜 수수료는 일반콜과 같이 라이더의 설정에 따라";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(281, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(235, 18);
            this.labelControl9.TabIndex = 66;
            this.labelControl9.Text = "초 후 라이더에게 공유콜 노출";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(17, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(580, 18);
            this.labelControl6.TabIndex = 67;
            this.labelControl6.Text = "1. 설정 저장 후 [수주대리점]에서 [공유수락]이후 콜 공유가 시작 됩니다. ( 최대 15분 후 )";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(45, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(255, 18);
            this.labelControl10.TabIndex = 68;
            this.labelControl10.Text = "콜 발주대리점 (콜 등록 가맹점 소속사)";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(363, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(280, 18);
            this.labelControl11.TabIndex = 69;
            this.labelControl11.Text = "콜 수주대리점 (콜 수행 라이더 소속사)";
            // 
            // ctr_tbx_share_recv_fee
            // 
            this.ctr_tbx_share_recv_fee.Location = new System.Drawing.Point(211, 523);
            this.ctr_tbx_share_recv_fee.Name = "ctr_tbx_share_recv_fee";
            this.ctr_tbx_share_recv_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_recv_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_recv_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_fee.TabIndex = 70;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(28, 523);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(180, 20);
            this.labelControl12.TabIndex = 71;
            this.labelControl12.Text = "수주대리점 라이더콜비 수수료";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl15.Location = new System.Drawing.Point(38, 332);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(469, 18);
            this.labelControl15.TabIndex = 74;
            this.labelControl15.Text = "※발주[대리점]이 수주[대리점]에게 주는 수수료 ( 발주대리점 ▶ 수주대리점 )";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl17.Location = new System.Drawing.Point(38, 545);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(469, 18);
            this.labelControl17.TabIndex = 76;
            this.labelControl17.Text = "※수주[대리점]이 발주[대리점]에게 주는 수수료 ( 수주대리점 ▶ 발주대리점 )";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl16.Location = new System.Drawing.Point(38, 590);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(469, 18);
            this.labelControl16.TabIndex = 80;
            this.labelControl16.Text = "※수주[라이더]가 발주[대리점]에게 주는 수수료 ( 라이더적립금 ▶ 발주대리점 )";
            // 
            // ctr_tbx_share_recv_driver_fee
            // 
            this.ctr_tbx_share_recv_driver_fee.Location = new System.Drawing.Point(211, 568);
            this.ctr_tbx_share_recv_driver_fee.Name = "ctr_tbx_share_recv_driver_fee";
            this.ctr_tbx_share_recv_driver_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_recv_driver_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_recv_driver_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_driver_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_driver_fee.TabIndex = 77;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(28, 568);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(180, 20);
            this.labelControl19.TabIndex = 78;
            this.labelControl19.Text = "수주라이더 라이더콜비 수수료";
            // 
            // ctr_tbx_share_recv_driver_fee_measure
            // 
            this.ctr_tbx_share_recv_driver_fee_measure.Location = new System.Drawing.Point(317, 568);
            this.ctr_tbx_share_recv_driver_fee_measure.Name = "ctr_tbx_share_recv_driver_fee_measure";
            this.ctr_tbx_share_recv_driver_fee_measure.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_driver_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_share_recv_driver_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_share_recv_driver_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_tbx_share_recv_driver_fee_measure.TabIndex = 82;
            // 
            // ctr_tbx_share_recv_fee_measure
            // 
            this.ctr_tbx_share_recv_fee_measure.Location = new System.Drawing.Point(317, 523);
            this.ctr_tbx_share_recv_fee_measure.Name = "ctr_tbx_share_recv_fee_measure";
            this.ctr_tbx_share_recv_fee_measure.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_share_recv_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_share_recv_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_tbx_share_recv_fee_measure.TabIndex = 81;
            // 
            // ctr_tbx_share_send_fee_measure
            // 
            this.ctr_tbx_share_send_fee_measure.Location = new System.Drawing.Point(317, 309);
            this.ctr_tbx_share_send_fee_measure.Name = "ctr_tbx_share_send_fee_measure";
            this.ctr_tbx_share_send_fee_measure.Properties.AutoHeight = false;
            this.ctr_tbx_share_send_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_share_send_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_share_send_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_tbx_share_send_fee_measure.TabIndex = 75;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.Location = new System.Drawing.Point(33, 54);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(466, 18);
            this.labelControl13.TabIndex = 83;
            this.labelControl13.Text = "라이더 소속사(수주대리점)에 적립 됩니다";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(45, 285);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(282, 18);
            this.labelControl8.TabIndex = 85;
            this.labelControl8.Text = "발주 수수료 ( % 설정은 가맹점콜수수료 기준, ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(28, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(146, 20);
            this.labelControl3.TabIndex = 51;
            this.labelControl3.Text = "공유콜 노출딜레이";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_add_16x16;
            this.labelControl14.Location = new System.Drawing.Point(13, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 22);
            this.labelControl14.TabIndex = 86;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Location = new System.Drawing.Point(18, 803);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(595, 79);
            this.groupControl1.TabIndex = 87;
            this.groupControl1.Text = "groupControl1";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.view_save_16x16;
            this.labelControl18.Location = new System.Drawing.Point(331, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 22);
            this.labelControl18.TabIndex = 88;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_cash_charge_16x16;
            this.labelControl21.Location = new System.Drawing.Point(13, 283);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(31, 22);
            this.labelControl21.TabIndex = 90;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.labelControl22.Location = new System.Drawing.Point(13, 749);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(31, 22);
            this.labelControl22.TabIndex = 92;
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl23.Location = new System.Drawing.Point(45, 753);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(221, 18);
            this.labelControl23.TabIndex = 91;
            this.labelControl23.Text = "기타정보 설정";
            // 
            // ctr_chk_share_send_fee_option_flag
            // 
            this.ctr_chk_share_send_fee_option_flag.Location = new System.Drawing.Point(333, 285);
            this.ctr_chk_share_send_fee_option_flag.Name = "ctr_chk_share_send_fee_option_flag";
            this.ctr_chk_share_send_fee_option_flag.Properties.AutoHeight = false;
            this.ctr_chk_share_send_fee_option_flag.Properties.Caption = "% 계산 시 상위금액 제외 후 계산하기 )";
            this.ctr_chk_share_send_fee_option_flag.Size = new System.Drawing.Size(277, 20);
            this.ctr_chk_share_send_fee_option_flag.TabIndex = 93;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_cash_charge_16x16;
            this.labelControl24.Location = new System.Drawing.Point(13, 495);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(31, 22);
            this.labelControl24.TabIndex = 97;
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl27.Location = new System.Drawing.Point(45, 499);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(286, 18);
            this.labelControl27.TabIndex = 96;
            this.labelControl27.Text = "수주 수수료 ( % 설정은 라이더콜수수료 기준, ";
            // 
            // ctr_chk_share_recv_fee_option_flag
            // 
            this.ctr_chk_share_recv_fee_option_flag.Location = new System.Drawing.Point(337, 499);
            this.ctr_chk_share_recv_fee_option_flag.Name = "ctr_chk_share_recv_fee_option_flag";
            this.ctr_chk_share_recv_fee_option_flag.Properties.AutoHeight = false;
            this.ctr_chk_share_recv_fee_option_flag.Properties.Caption = "% 계산 시 상위금액 제외 후 계산하기 )";
            this.ctr_chk_share_recv_fee_option_flag.Size = new System.Drawing.Size(277, 20);
            this.ctr_chk_share_recv_fee_option_flag.TabIndex = 98;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(18, 278);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(595, 1);
            this.labelControl25.TabIndex = 99;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(15, 487);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(595, 1);
            this.labelControl26.TabIndex = 100;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(18, 743);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(595, 1);
            this.labelControl28.TabIndex = 101;
            // 
            // ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show
            // 
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Location = new System.Drawing.Point(35, 380);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Name = "ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Properties.AutoHeight = false;
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Properties.Caption = "수주대리점에 발주대리점콜 전체 보임";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Size = new System.Drawing.Size(331, 20);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.TabIndex = 102;
            // 
            // ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change
            // 
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Location = new System.Drawing.Point(35, 399);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Name = "ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Properties.AutoHeight = false;
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Properties.Caption = "수주대리점에서 발주대리점콜 내용 및 상태 변경 가능";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Size = new System.Drawing.Size(331, 20);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.TabIndex = 103;
            // 
            // ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show
            // 
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Location = new System.Drawing.Point(35, 418);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Name = "ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Properties.AutoHeight = false;
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Properties.Caption = "수주대리점에 발주대리점 라이더 위치표시";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Size = new System.Drawing.Size(331, 20);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.TabIndex = 104;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(28, 357);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 17);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "발주대리점 옵션";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl20.Location = new System.Drawing.Point(38, 674);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(469, 18);
            this.labelControl20.TabIndex = 76;
            this.labelControl20.Text = "※수주[대리점]이 발주[대리점]에게 주는 수수료 ( 수주대리점 ▶ 발주대리점 )";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(28, 697);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(180, 20);
            this.labelControl29.TabIndex = 78;
            this.labelControl29.Text = "수주라이더 배달요금 수수료";
            // 
            // ctr_tbx_share_recv_driver_shop_cost_fee
            // 
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Location = new System.Drawing.Point(211, 697);
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Name = "ctr_tbx_share_recv_driver_shop_cost_fee";
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_driver_shop_cost_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_driver_shop_cost_fee.TabIndex = 77;
            // 
            // ctr_tbx_share_recv_shop_cost_fee
            // 
            this.ctr_tbx_share_recv_shop_cost_fee.Location = new System.Drawing.Point(211, 652);
            this.ctr_tbx_share_recv_shop_cost_fee.Name = "ctr_tbx_share_recv_shop_cost_fee";
            this.ctr_tbx_share_recv_shop_cost_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_recv_shop_cost_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_recv_shop_cost_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_shop_cost_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_shop_cost_fee.TabIndex = 70;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl30.Location = new System.Drawing.Point(28, 652);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(180, 20);
            this.labelControl30.TabIndex = 71;
            this.labelControl30.Text = "수주대리점 배달요금 수수료";
            // 
            // labelControl31
            // 
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl31.Location = new System.Drawing.Point(38, 719);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(469, 18);
            this.labelControl31.TabIndex = 80;
            this.labelControl31.Text = "※수주[라이더]가 발주[대리점]에게 주는 수수료 ( 라이더적립금 ▶ 발주대리점 )";
            // 
            // ctr_tbx_share_recv_shop_cost_fee_measure
            // 
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Location = new System.Drawing.Point(317, 652);
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Name = "ctr_tbx_share_recv_shop_cost_fee_measure";
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_share_recv_shop_cost_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_tbx_share_recv_shop_cost_fee_measure.TabIndex = 81;
            // 
            // ctr_tbx_share_recv_driver_shop_cost_fee_measure
            // 
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Location = new System.Drawing.Point(317, 697);
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Name = "ctr_tbx_share_recv_driver_shop_cost_fee_measure";
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.TabIndex = 82;
            // 
            // labelControl32
            // 
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl32.Location = new System.Drawing.Point(45, 624);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(286, 18);
            this.labelControl32.TabIndex = 96;
            this.labelControl32.Text = "수주 수수료 ( % 설정은 배달요금 기준 )";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_cash_charge_16x16;
            this.labelControl33.Location = new System.Drawing.Point(13, 622);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(31, 22);
            this.labelControl33.TabIndex = 97;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(18, 615);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(595, 1);
            this.labelControl34.TabIndex = 100;
            // 
            // tbxShareRecvDriverReorderState3PenaltyCount
            // 
            this.tbxShareRecvDriverReorderState3PenaltyCount.Location = new System.Drawing.Point(177, 131);
            this.tbxShareRecvDriverReorderState3PenaltyCount.Name = "tbxShareRecvDriverReorderState3PenaltyCount";
            this.tbxShareRecvDriverReorderState3PenaltyCount.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverReorderState3PenaltyCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverReorderState3PenaltyCount.Properties.AutoHeight = false;
            this.tbxShareRecvDriverReorderState3PenaltyCount.Size = new System.Drawing.Size(39, 20);
            this.tbxShareRecvDriverReorderState3PenaltyCount.TabIndex = 106;
            // 
            // tbxShareRecvDriverState3LockSec
            // 
            this.tbxShareRecvDriverState3LockSec.Location = new System.Drawing.Point(320, 131);
            this.tbxShareRecvDriverState3LockSec.Name = "tbxShareRecvDriverState3LockSec";
            this.tbxShareRecvDriverState3LockSec.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverState3LockSec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverState3LockSec.Properties.AutoHeight = false;
            this.tbxShareRecvDriverState3LockSec.Size = new System.Drawing.Size(41, 20);
            this.tbxShareRecvDriverState3LockSec.TabIndex = 107;
            // 
            // labelControl35
            // 
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl35.Location = new System.Drawing.Point(221, 132);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(94, 18);
            this.labelControl35.TabIndex = 108;
            this.labelControl35.Text = "회 이상 취소 시";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(28, 131);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(146, 20);
            this.labelControl36.TabIndex = 109;
            this.labelControl36.Text = "가배차 재접수 패널티";
            // 
            // labelControl37
            // 
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl37.Location = new System.Drawing.Point(366, 132);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(94, 18);
            this.labelControl37.TabIndex = 110;
            this.labelControl37.Text = "초 배차 제한";
            // 
            // ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view
            // 
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Location = new System.Drawing.Point(35, 437);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Name = "ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties.AutoHeight = false;
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties.Caption = "수주 라이더 화면에 자사콜처럼 표시";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Size = new System.Drawing.Size(331, 20);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.TabIndex = 111;
            // 
            // ctr_chk_is_not_share_with_target_company
            // 
            this.ctr_chk_is_not_share_with_target_company.Enabled = false;
            this.ctr_chk_is_not_share_with_target_company.Location = new System.Drawing.Point(18, 896);
            this.ctr_chk_is_not_share_with_target_company.Name = "ctr_chk_is_not_share_with_target_company";
            this.ctr_chk_is_not_share_with_target_company.Properties.AutoHeight = false;
            this.ctr_chk_is_not_share_with_target_company.Properties.Caption = "양방향 수락 사용 안함";
            this.ctr_chk_is_not_share_with_target_company.Size = new System.Drawing.Size(190, 20);
            this.ctr_chk_is_not_share_with_target_company.TabIndex = 98;
            this.ctr_chk_is_not_share_with_target_company.Visible = false;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl38.Location = new System.Drawing.Point(28, 105);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(199, 20);
            this.labelControl38.TabIndex = 109;
            this.labelControl38.Text = "라이더 앱 콜 클릭 배차제한 시간";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(279, 106);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(180, 18);
            this.labelControl39.TabIndex = 110;
            this.labelControl39.Text = "초 ※미사용 시 0 입력";
            // 
            // ctr_tbx_share_driver_order_click_lock_sec
            // 
            this.ctr_tbx_share_driver_order_click_lock_sec.Location = new System.Drawing.Point(233, 105);
            this.ctr_tbx_share_driver_order_click_lock_sec.Name = "ctr_tbx_share_driver_order_click_lock_sec";
            this.ctr_tbx_share_driver_order_click_lock_sec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_driver_order_click_lock_sec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_driver_order_click_lock_sec.Properties.AutoHeight = false;
            this.ctr_tbx_share_driver_order_click_lock_sec.Size = new System.Drawing.Size(41, 20);
            this.ctr_tbx_share_driver_order_click_lock_sec.TabIndex = 107;
            // 
            // tbxShareRecvDriverReorderState3PenaltyPoint
            // 
            this.tbxShareRecvDriverReorderState3PenaltyPoint.EditValue = "";
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Location = new System.Drawing.Point(500, 131);
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Name = "tbxShareRecvDriverReorderState3PenaltyPoint";
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Appearance.Options.UseFont = true;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.AutoHeight = false;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Mask.EditMask = "n0";
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxShareRecvDriverReorderState3PenaltyPoint.Size = new System.Drawing.Size(50, 20);
            this.tbxShareRecvDriverReorderState3PenaltyPoint.TabIndex = 112;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl60.Appearance.Options.UseFont = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.Location = new System.Drawing.Point(466, 132);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(72, 20);
            this.labelControl60.TabIndex = 113;
            this.labelControl60.Text = "벌금";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.Location = new System.Drawing.Point(552, 132);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(23, 20);
            this.labelControl40.TabIndex = 114;
            this.labelControl40.Text = "원";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl41.Location = new System.Drawing.Point(38, 157);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(266, 16);
            this.labelControl41.TabIndex = 74;
            this.labelControl41.Text = "※ 공유 패널티는 가배차 재접수 시 적용 됨";
            // 
            // ctr_check_share_config_flag_penalty_point_to_company_support_amount
            // 
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Location = new System.Drawing.Point(28, 179);
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Name = "ctr_check_share_config_flag_penalty_point_to_company_support_amount";
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties.AutoHeight = false;
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties.Caption = "벌금 발생 시 해당 오더대리점(발주사) 지원금액에 추가";
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Size = new System.Drawing.Size(321, 20);
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.TabIndex = 115;
            this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.TabStop = false;
            // 
            // ctr_check_share_config_flag_penalty_count_reset_after_penalty
            // 
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Location = new System.Drawing.Point(355, 179);
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Name = "ctr_check_share_config_flag_penalty_count_reset_after_penalty";
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties.AutoHeight = false;
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties.Caption = "벌금 발생 시 재접수(취소) 횟수 초기화";
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Size = new System.Drawing.Size(255, 20);
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.TabIndex = 115;
            this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.TabStop = false;
            // 
            // tbxShareRecvDriverReorderState4PenaltyPoint
            // 
            this.tbxShareRecvDriverReorderState4PenaltyPoint.EditValue = "";
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Location = new System.Drawing.Point(500, 204);
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Name = "tbxShareRecvDriverReorderState4PenaltyPoint";
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Appearance.Options.UseFont = true;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.AutoHeight = false;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Mask.EditMask = "n0";
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxShareRecvDriverReorderState4PenaltyPoint.Size = new System.Drawing.Size(50, 20);
            this.tbxShareRecvDriverReorderState4PenaltyPoint.TabIndex = 121;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Location = new System.Drawing.Point(466, 205);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 20);
            this.labelControl42.TabIndex = 122;
            this.labelControl42.Text = "벌금";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Location = new System.Drawing.Point(552, 205);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 20);
            this.labelControl43.TabIndex = 123;
            this.labelControl43.Text = "원";
            // 
            // tbxShareRecvDriverState4LockSec
            // 
            this.tbxShareRecvDriverState4LockSec.Location = new System.Drawing.Point(320, 204);
            this.tbxShareRecvDriverState4LockSec.Name = "tbxShareRecvDriverState4LockSec";
            this.tbxShareRecvDriverState4LockSec.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverState4LockSec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverState4LockSec.Properties.AutoHeight = false;
            this.tbxShareRecvDriverState4LockSec.Size = new System.Drawing.Size(41, 20);
            this.tbxShareRecvDriverState4LockSec.TabIndex = 117;
            // 
            // tbxShareRecvDriverReorderState4PenaltyCount
            // 
            this.tbxShareRecvDriverReorderState4PenaltyCount.Location = new System.Drawing.Point(177, 204);
            this.tbxShareRecvDriverReorderState4PenaltyCount.Name = "tbxShareRecvDriverReorderState4PenaltyCount";
            this.tbxShareRecvDriverReorderState4PenaltyCount.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShareRecvDriverReorderState4PenaltyCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShareRecvDriverReorderState4PenaltyCount.Properties.AutoHeight = false;
            this.tbxShareRecvDriverReorderState4PenaltyCount.Size = new System.Drawing.Size(39, 20);
            this.tbxShareRecvDriverReorderState4PenaltyCount.TabIndex = 116;
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl44.Location = new System.Drawing.Point(366, 205);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(94, 18);
            this.labelControl44.TabIndex = 120;
            this.labelControl44.Text = "초 배차 제한";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl45.Location = new System.Drawing.Point(28, 204);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(146, 20);
            this.labelControl45.TabIndex = 119;
            this.labelControl45.Text = "배차확정 재접수 패널티";
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl46.Location = new System.Drawing.Point(221, 205);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(94, 18);
            this.labelControl46.TabIndex = 118;
            this.labelControl46.Text = "회 이상 취소 시";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl47.Location = new System.Drawing.Point(38, 230);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(266, 16);
            this.labelControl47.TabIndex = 124;
            this.labelControl47.Text = "※ 공유 패널티는 배차확정 재접수 시 적용 됨";
            // 
            // chkShareConfigFlagState4PenaltyCountResetAfterPenalty
            // 
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Location = new System.Drawing.Point(355, 252);
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Name = "chkShareConfigFlagState4PenaltyCountResetAfterPenalty";
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties.Appearance.Options.UseFont = true;
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties.AutoHeight = false;
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties.Caption = "벌금 발생 시 재접수(취소) 횟수 초기화";
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Size = new System.Drawing.Size(255, 20);
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.TabIndex = 125;
            this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.TabStop = false;
            // 
            // chkShareConfigFlagState4PenaltyPointToCompanySupportAmount
            // 
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Location = new System.Drawing.Point(28, 252);
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Name = "chkShareConfigFlagState4PenaltyPointToCompanySupportAmount";
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties.Appearance.Options.UseFont = true;
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties.AutoHeight = false;
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties.Caption = "벌금 발생 시 해당 오더대리점(발주사) 지원금액에 추가";
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Size = new System.Drawing.Size(321, 20);
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.TabIndex = 126;
            this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.TabStop = false;
            // 
            // chkCustomerPayType2IsHide
            // 
            this.chkCustomerPayType2IsHide.Location = new System.Drawing.Point(372, 418);
            this.chkCustomerPayType2IsHide.Name = "chkCustomerPayType2IsHide";
            this.chkCustomerPayType2IsHide.Properties.AutoHeight = false;
            this.chkCustomerPayType2IsHide.Properties.Caption = "수주 라이더 화면에 선 결제 표시 안함";
            this.chkCustomerPayType2IsHide.Size = new System.Drawing.Size(254, 20);
            this.chkCustomerPayType2IsHide.TabIndex = 129;
            // 
            // chkCustomerPayType1IsHide
            // 
            this.chkCustomerPayType1IsHide.Location = new System.Drawing.Point(372, 399);
            this.chkCustomerPayType1IsHide.Name = "chkCustomerPayType1IsHide";
            this.chkCustomerPayType1IsHide.Properties.AutoHeight = false;
            this.chkCustomerPayType1IsHide.Properties.Caption = "수주 라이더 화면에 카드 결제 표시 안함";
            this.chkCustomerPayType1IsHide.Size = new System.Drawing.Size(254, 20);
            this.chkCustomerPayType1IsHide.TabIndex = 128;
            // 
            // chkCustomerPayType0IsHide
            // 
            this.chkCustomerPayType0IsHide.Location = new System.Drawing.Point(372, 380);
            this.chkCustomerPayType0IsHide.Name = "chkCustomerPayType0IsHide";
            this.chkCustomerPayType0IsHide.Properties.AutoHeight = false;
            this.chkCustomerPayType0IsHide.Properties.Caption = "수주 라이더 화면에 현금 결제 표시 안함";
            this.chkCustomerPayType0IsHide.Size = new System.Drawing.Size(254, 20);
            this.chkCustomerPayType0IsHide.TabIndex = 127;
            // 
            // ChkOrderAlwaysVisible
            // 
            this.ChkOrderAlwaysVisible.Location = new System.Drawing.Point(372, 437);
            this.ChkOrderAlwaysVisible.Name = "ChkOrderAlwaysVisible";
            this.ChkOrderAlwaysVisible.Properties.AutoHeight = false;
            this.ChkOrderAlwaysVisible.Properties.Caption = "수주 라이더 화면에 오더 강제 노출";
            this.ChkOrderAlwaysVisible.Size = new System.Drawing.Size(226, 20);
            this.ChkOrderAlwaysVisible.TabIndex = 130;
            // 
            // FormDlgCompanyOrderShareAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(631, 939);
            this.Controls.Add(this.ChkOrderAlwaysVisible);
            this.Controls.Add(this.chkCustomerPayType2IsHide);
            this.Controls.Add(this.chkCustomerPayType1IsHide);
            this.Controls.Add(this.chkCustomerPayType0IsHide);
            this.Controls.Add(this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty);
            this.Controls.Add(this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount);
            this.Controls.Add(this.labelControl47);
            this.Controls.Add(this.tbxShareRecvDriverReorderState4PenaltyPoint);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.tbxShareRecvDriverState4LockSec);
            this.Controls.Add(this.tbxShareRecvDriverReorderState4PenaltyCount);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.labelControl45);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.ctr_check_share_config_flag_penalty_count_reset_after_penalty);
            this.Controls.Add(this.ctr_check_share_config_flag_penalty_point_to_company_support_amount);
            this.Controls.Add(this.tbxShareRecvDriverReorderState3PenaltyPoint);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl40);
            this.Controls.Add(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view);
            this.Controls.Add(this.ctr_tbx_share_driver_order_click_lock_sec);
            this.Controls.Add(this.tbxShareRecvDriverState3LockSec);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.tbxShareRecvDriverReorderState3PenaltyCount);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show);
            this.Controls.Add(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change);
            this.Controls.Add(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.ctr_chk_is_not_share_with_target_company);
            this.Controls.Add(this.ctr_chk_share_recv_fee_option_flag);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.ctr_chk_share_send_fee_option_flag);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_tbx_share_recv_driver_shop_cost_fee_measure);
            this.Controls.Add(this.ctr_tbx_share_recv_driver_fee_measure);
            this.Controls.Add(this.ctr_tbx_share_send_fee_measure);
            this.Controls.Add(this.ctr_tbx_share_recv_shop_cost_fee_measure);
            this.Controls.Add(this.ctr_tbx_share_recv_fee_measure);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.ctr_tbx_share_recv_shop_cost_fee);
            this.Controls.Add(this.ctr_tbx_share_recv_fee);
            this.Controls.Add(this.ctr_tbx_share_send_fee);
            this.Controls.Add(this.ctr_tbx_share_recv_driver_shop_cost_fee);
            this.Controls.Add(this.ctr_tbx_share_recv_driver_fee);
            this.Controls.Add(this.ctr_tbx_share_delay_sec);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl41);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_btn_save);
            this.Name = "FormDlgCompanyOrderShareAdd";
            this.Text = "오더 공유설정 입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_send_fee_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_recv_fee_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_shop_cost_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_shop_cost_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_shop_cost_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_shop_cost_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState3PenaltyCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverState3LockSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_not_share_with_target_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_driver_order_click_lock_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState3PenaltyPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_share_config_flag_penalty_point_to_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_share_config_flag_penalty_count_reset_after_penalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState4PenaltyPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverState4LockSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShareRecvDriverReorderState4PenaltyCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType2IsHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType1IsHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerPayType0IsHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderAlwaysVisible.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_send_fee;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_delay_sec;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_fee;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_driver_fee;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_share_recv_driver_fee_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_share_recv_fee_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_share_send_fee_measure;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_send_fee_option_flag;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_recv_fee_option_flag;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_driver_shop_cost_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_shop_cost_fee;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_share_recv_shop_cost_fee_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_share_recv_driver_shop_cost_fee_measure;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverReorderState3PenaltyCount;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverState3LockSec;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_not_share_with_target_company;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_driver_order_click_lock_sec;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverReorderState3PenaltyPoint;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckEdit ctr_check_share_config_flag_penalty_point_to_company_support_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_share_config_flag_penalty_count_reset_after_penalty;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverReorderState4PenaltyPoint;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverState4LockSec;
        private DevExpress.XtraEditors.TextEdit tbxShareRecvDriverReorderState4PenaltyCount;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.CheckEdit chkShareConfigFlagState4PenaltyCountResetAfterPenalty;
        private DevExpress.XtraEditors.CheckEdit chkShareConfigFlagState4PenaltyPointToCompanySupportAmount;
        private DevExpress.XtraEditors.CheckEdit chkCustomerPayType2IsHide;
        private DevExpress.XtraEditors.CheckEdit chkCustomerPayType1IsHide;
        private DevExpress.XtraEditors.CheckEdit chkCustomerPayType0IsHide;
        private DevExpress.XtraEditors.CheckEdit ChkOrderAlwaysVisible;
    }
}
