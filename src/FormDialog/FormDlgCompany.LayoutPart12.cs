/*
 * Positions and captions the option checkboxes, the extended-option tab and the save and close
 * buttons, wires their event handlers, then calls EndInit and ResumeLayout on the form's editors
 * and containers.
 */
using TelsaVan.CompanyUserPc.UserControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Web;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog {
    public partial class FormDlgCompany : FormDlgBase {

        /// <summary>
        /// Takes label texts from the form's resources, and the sub-brand checkbox, label and text
        /// box start hidden.
        /// </summary>
        private void InitializeComponentPart12() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));
            this.labelControl140.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl140.Name = "labelControl140";
            this.labelControl140.Size = new System.Drawing.Size(1116, 10);
            this.labelControl140.TabIndex = 136;
            this.labelControl140.Text = resources.GetString("labelControl140.Text");
            // 
            // labelControl139
            // 
            this.labelControl139.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl139.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl139.Appearance.Options.UseFont = true;
            this.labelControl139.Appearance.Options.UseForeColor = true;
            this.labelControl139.Appearance.Options.UseTextOptions = true;
            this.labelControl139.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl139.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl139.Location = new System.Drawing.Point(14, 66);
            this.labelControl139.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl139.Name = "labelControl139";
            this.labelControl139.Size = new System.Drawing.Size(1116, 10);
            this.labelControl139.TabIndex = 136;
            this.labelControl139.Text = resources.GetString("labelControl139.Text");
            // 
            // labelControl79
            // 
            this.labelControl79.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl79.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl79.Appearance.Options.UseFont = true;
            this.labelControl79.Appearance.Options.UseForeColor = true;
            this.labelControl79.Appearance.Options.UseTextOptions = true;
            this.labelControl79.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl79.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl79.Location = new System.Drawing.Point(14, 188);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(1116, 10);
            this.labelControl79.TabIndex = 136;
            this.labelControl79.Text = resources.GetString("labelControl79.Text");
            // 
            // chkCompanyLevel1IsRealNameVerificationBlock
            // 
            this.chkCompanyLevel1IsRealNameVerificationBlock.Location = new System.Drawing.Point(14, 253);
            this.chkCompanyLevel1IsRealNameVerificationBlock.Name = "chkCompanyLevel1IsRealNameVerificationBlock";
            this.chkCompanyLevel1IsRealNameVerificationBlock.Properties.AutoHeight = false;
            this.chkCompanyLevel1IsRealNameVerificationBlock.Properties.Caption = "라이더 실명 재인증 제한(본사제외)";
            this.chkCompanyLevel1IsRealNameVerificationBlock.Size = new System.Drawing.Size(607, 20);
            this.chkCompanyLevel1IsRealNameVerificationBlock.TabIndex = 134;
            this.chkCompanyLevel1IsRealNameVerificationBlock.TabStop = false;
            // 
            // ctr_check_company_config_flag_brand_is_use_company_cash_loan
            // 
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Location = new System.Drawing.Point(14, 343);
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Name = "ctr_check_company_config_flag_brand_is_use_company_cash_loan";
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Properties.Caption = "대리점 적립금대여 기능 사용 ( 본부(총판)에서만 사용 가능하며 적립금대여 시 해당 대리점에 적립금가 충전" +
        " 됨 )";
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Size = new System.Drawing.Size(671, 20);
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.TabIndex = 132;
            this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.TabStop = false;
            // 
            // ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able
            // 
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Location = new System.Drawing.Point(14, 316);
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Name = "ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able";
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Properties.Caption = "가맹점 적립금출금 사용 가능";
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.TabIndex = 131;
            this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.TabStop = false;
            // 
            // ctr_check_company_driver_config_flag_dup_driver_reg_deny
            // 
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Location = new System.Drawing.Point(14, 165);
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Name = "ctr_check_company_driver_config_flag_dup_driver_reg_deny";
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Properties.AutoHeight = false;
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Properties.Caption = "[ 라이더 ] 등록 시 단말기번호 브랜드 전체에서  중북허용 안함";
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.TabIndex = 60;
            this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.TabStop = false;
            // 
            // ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost
            // 
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Location = new System.Drawing.Point(14, 369);
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Name = "ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost";
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Properties.AutoHeight = false;
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Properties.Caption = "실거리 요금제 사용 가능";
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.TabIndex = 59;
            this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_is_use_fast_delivery
            // 
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Location = new System.Drawing.Point(14, 289);
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Name = "ctr_check_company_config_extend_flag_is_use_fast_delivery";
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Properties.Caption = "[ 긴급배송 ] 기능 사용 가능";
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.TabIndex = 58;
            this.ctr_check_company_config_extend_flag_is_use_fast_delivery.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able
            // 
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Location = new System.Drawing.Point(14, 227);
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Name = "ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able";
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Properties.Caption = "대리점적립금 이동 시, 기준 대리점 변경 가능 (하위대리점)";
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.TabIndex = 58;
            this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.TabStop = false;
            // 
            // ctr_check_company_config_flag_allow_tax_company_select
            // 
            this.ctr_check_company_config_flag_allow_tax_company_select.Location = new System.Drawing.Point(14, 201);
            this.ctr_check_company_config_flag_allow_tax_company_select.Name = "ctr_check_company_config_flag_allow_tax_company_select";
            this.ctr_check_company_config_flag_allow_tax_company_select.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_allow_tax_company_select.Properties.Caption = "본사 소속사의 세무처리 대리점 변경 가능";
            this.ctr_check_company_config_flag_allow_tax_company_select.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_config_flag_allow_tax_company_select.TabIndex = 55;
            this.ctr_check_company_config_flag_allow_tax_company_select.TabStop = false;
            // 
            // ctr_check_company_config_flag_not_use_cash_misu_table
            // 
            this.ctr_check_company_config_flag_not_use_cash_misu_table.Location = new System.Drawing.Point(14, 139);
            this.ctr_check_company_config_flag_not_use_cash_misu_table.Name = "ctr_check_company_config_flag_not_use_cash_misu_table";
            this.ctr_check_company_config_flag_not_use_cash_misu_table.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_not_use_cash_misu_table.Properties.Caption = "[ 라이더 ] 자동차감 시 미수기능 사용 안함 ( 가맹점, 대리점은 영향 없음 )";
            this.ctr_check_company_config_flag_not_use_cash_misu_table.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_config_flag_not_use_cash_misu_table.TabIndex = 52;
            this.ctr_check_company_config_flag_not_use_cash_misu_table.TabStop = false;
            // 
            // ctr_check_company_config_flag_allow_vaccount_none_fee_option
            // 
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Location = new System.Drawing.Point(14, 103);
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Name = "ctr_check_company_config_flag_allow_vaccount_none_fee_option";
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Properties.Caption = "본부(총판)단위 가상계좌 입금 시 수수료 없는 옵션 사용 가능";
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Size = new System.Drawing.Size(490, 20);
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.TabIndex = 51;
            this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_sub_company_change_drvshp_company
            // 
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Location = new System.Drawing.Point(14, 79);
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Name = "ctr_check_company_config_flag_using_sub_company_change_drvshp_company";
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Properties.Caption = "소속사 센터까지 라이더,가맹점 소속변경 가능";
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.TabIndex = 50;
            this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup
            // 
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Location = new System.Drawing.Point(14, 43);
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Name = "ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup";
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Properties.Caption = "본사에서 카드결제(VAN) 설정 불가";
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.TabIndex = 49;
            this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_sub_company_shop_card_setup
            // 
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Location = new System.Drawing.Point(14, 17);
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Name = "ctr_check_company_config_flag_using_sub_company_shop_card_setup";
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Properties.Caption = "소속사 모두 카드결제(VAN) 설정 가능";
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.TabIndex = 49;
            this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.TabStop = false;
            // 
            // ctr_tabpage_extend_option
            // 
            this.ctr_tabpage_extend_option.Controls.Add(this.lbSubBrandName);
            this.ctr_tabpage_extend_option.Controls.Add(this.chkIsSubBrand);
            this.ctr_tabpage_extend_option.Controls.Add(this.tbxSubBrandName);
            this.ctr_tabpage_extend_option.Controls.Add(this.chkIsSubOrderEdit);
            this.ctr_tabpage_extend_option.Controls.Add(this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup);
            this.ctr_tabpage_extend_option.Name = "ctr_tabpage_extend_option";
            this.ctr_tabpage_extend_option.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_extend_option.Text = "추가관리";
            // 
            // lbSubBrandName
            // 
            this.lbSubBrandName.AutoSize = true;
            this.lbSubBrandName.Location = new System.Drawing.Point(13, 109);
            this.lbSubBrandName.Name = "lbSubBrandName";
            this.lbSubBrandName.Size = new System.Drawing.Size(97, 13);
            this.lbSubBrandName.TabIndex = 61;
            this.lbSubBrandName.Text = "하위 브랜드명 :";
            this.lbSubBrandName.Visible = false;
            // 
            // chkIsSubBrand
            // 
            this.chkIsSubBrand.Location = new System.Drawing.Point(14, 80);
            this.chkIsSubBrand.Name = "chkIsSubBrand";
            this.chkIsSubBrand.Properties.AutoHeight = false;
            this.chkIsSubBrand.Properties.Caption = "하위 브랜드";
            this.chkIsSubBrand.Size = new System.Drawing.Size(112, 20);
            this.chkIsSubBrand.TabIndex = 60;
            this.chkIsSubBrand.TabStop = false;
            this.chkIsSubBrand.Visible = false;
            this.chkIsSubBrand.CheckedChanged += new System.EventHandler(this.chkIsSubBrand_CheckedChanged);
            // 
            // tbxSubBrandName
            // 
            this.tbxSubBrandName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.tbxSubBrandName.Location = new System.Drawing.Point(116, 103);
            this.tbxSubBrandName.Name = "tbxSubBrandName";
            this.tbxSubBrandName.Size = new System.Drawing.Size(250, 22);
            this.tbxSubBrandName.TabIndex = 55;
            this.tbxSubBrandName.Visible = false;
            // 
            // chkIsSubOrderEdit
            // 
            this.chkIsSubOrderEdit.Location = new System.Drawing.Point(14, 43);
            this.chkIsSubOrderEdit.Name = "chkIsSubOrderEdit";
            this.chkIsSubOrderEdit.Properties.AutoHeight = false;
            this.chkIsSubOrderEdit.Properties.Caption = "운영할증 사용 가능";
            this.chkIsSubOrderEdit.Size = new System.Drawing.Size(658, 20);
            this.chkIsSubOrderEdit.TabIndex = 51;
            this.chkIsSubOrderEdit.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup
            // 
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Location = new System.Drawing.Point(14, 17);
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Name = "ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup";
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Properties.Caption = "하위대리점 카드결제(VAN) 설정 가능 (VAN설정 옵션 중 최우선 적용)";
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Size = new System.Drawing.Size(477, 20);
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.TabIndex = 50;
            this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.TabStop = false;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(574, 679);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 41);
            this.ctr_btn_save.TabIndex = 0;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(741, 679);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 41);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgCompany
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(907, 724);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.xtraTabControl);
            this.Name = "FormDlgCompany";
            this.Text = "대리점 신규등록";
            this.Move += new System.EventHandler(this.FormDlgCompany_Move);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ctr_tabpage_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSubShopStateCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSubDriverStateCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_withdraw_min_remain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_cash_deduct_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_parent_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_social_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_account_withdraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_corp_registration_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_zip_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_recv_line_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_manager_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_manager_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_manager_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_fax_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_homepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_company_level_cd.Properties)).EndInit();
            this.ctr_tabpage_cost_fee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_route_order_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_route_order_flag_additional_cost_set_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bind_order_discount_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_company_program_fee_use_tax_management.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_prog_fee_to_parent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_to_level_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_to_level_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_to_level_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_to_level_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_fee_to_level_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_fee_to_level_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_fee_to_level_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_fee_to_level_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_daily_fee_to_level_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_daily_fee_to_level_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_daily_fee_to_level_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_daily_fee_to_level_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_monthly_fee_to_level_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_monthly_fee_to_level_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_monthly_fee_to_level_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_monthly_fee_to_level_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_basic_shop_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_cost_calculate_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_basic_shop_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_basic_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_basic_order_support_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_basic_order_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_basic_order_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_none_xy_set_basic_cost.Properties)).EndInit();
            this.ctr_tabpage_company_option.ResumeLayout(false);
            this.ctr_tabpage_company_option.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_is_use_driver_order_origin_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_bind_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsUserRiderAutoIncludeShareOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsUseRiderAutoCustomAssignBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsUseRiderAutoAssignType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsUseRiderAutoAssignType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseShopCashPointEmptyOrderReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAutoBaechUnlockSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAutoBaechDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseRiderAutoAssignType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_banktransfer_possible_hour)).EndInit();
            this.ctr_pnl_banktransfer_possible_hour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_banktransfer_possible_hour_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_banktransfer_possible_hour_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_user_account_security_enhancement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_use_fast_delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_company_tax_management_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_list_open_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_tax_agent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_login_config_flag_pc_certify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_login_config_flag_multi_login.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_tax_data_print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_auto_deduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_quick_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_sub_company_order_add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_withdraw_able.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_sub_company_charge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_sub_company_shop_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_using_shop_deny_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_company_chat_hide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_basic_order_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_done_order_cost_edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_using_shop_to_company_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_workout_driver_operating_block.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_food_ready.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_food_after.Properties)).EndInit();
            this.ctr_tabpage_driver_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupcontrol_driver_state_4_reorder_penalty)).EndInit();
            this.groupcontrol_driver_state_4_reorder_penalty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupcontrol_driver_state_3_reorder_penalty)).EndInit();
            this.groupcontrol_driver_state_3_reorder_penalty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_fix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_diff_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_max_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_min_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_show_only_all_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_distance_circle_lock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_use_only_direct_run.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderAlwaysVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderShopCostDiscountUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeShareOrderMinusCallPriority.Properties)).EndInit();

        }
    }
}
