using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 대리점 정보변경 및 신규등록
    /// </summary>
    public partial class FormDlgCompany : FormDlgBase
    {
        #region << Private >>

        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));

            this.ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.TabStop = false;
            this.ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.Visible = false;

            this.chkIsShopCashCardChargeUse.Location = new System.Drawing.Point(305, 307);
            this.chkIsShopCashCardChargeUse.Name = "chkIsShopCashCardChargeUse";
            this.chkIsShopCashCardChargeUse.Properties.AutoHeight = false;
            this.chkIsShopCashCardChargeUse.Properties.Caption = "소속 가맹점 카드 충전 사용가능";
            this.chkIsShopCashCardChargeUse.Size = new System.Drawing.Size(225, 20);
            this.chkIsShopCashCardChargeUse.TabIndex = 177;
            this.chkIsShopCashCardChargeUse.TabStop = false;

            this.chkIsShopCashCardChargeCheck.Location = new System.Drawing.Point(6, 288);
            this.chkIsShopCashCardChargeCheck.Name = "chkIsShopCashCardChargeCheck";
            this.chkIsShopCashCardChargeCheck.Properties.AutoHeight = false;
            this.chkIsShopCashCardChargeCheck.Properties.Caption = "카드 충전 기능을 체크한 대리점 또는 가맹점만 사용 가능(카드충전 연동된 본사만 해당)";
            this.chkIsShopCashCardChargeCheck.Size = new System.Drawing.Size(542, 20);
            this.chkIsShopCashCardChargeCheck.TabIndex = 176;
            this.chkIsShopCashCardChargeCheck.TabStop = false;
            this.chkIsShopCashCardChargeCheck.CheckedChanged += new System.EventHandler(this.chkIsShopCashCardChargeCheck_CheckedChanged);

            this.tbxMinimumReserveCash.EditValue = "0";
            this.tbxMinimumReserveCash.Location = new System.Drawing.Point(121, 267);
            this.tbxMinimumReserveCash.Name = "tbxMinimumReserveCash";
            this.tbxMinimumReserveCash.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxMinimumReserveCash.Properties.Appearance.Options.UseFont = true;
            this.tbxMinimumReserveCash.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxMinimumReserveCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxMinimumReserveCash.Properties.AutoHeight = false;
            this.tbxMinimumReserveCash.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxMinimumReserveCash.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxMinimumReserveCash.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxMinimumReserveCash.Size = new System.Drawing.Size(82, 20);
            this.tbxMinimumReserveCash.TabIndex = 175;
            // 
            // ctr_lbl_minimum_reserve_cash
            // 
            this.ctr_lbl_minimum_reserve_cash.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_minimum_reserve_cash.Appearance.Options.UseFont = true;
            this.ctr_lbl_minimum_reserve_cash.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_minimum_reserve_cash.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_minimum_reserve_cash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_lbl_minimum_reserve_cash.Location = new System.Drawing.Point(6, 268);
            this.ctr_lbl_minimum_reserve_cash.Name = "ctr_lbl_minimum_reserve_cash";
            this.ctr_lbl_minimum_reserve_cash.Size = new System.Drawing.Size(597, 20);
            this.ctr_lbl_minimum_reserve_cash.TabIndex = 174;
            this.ctr_lbl_minimum_reserve_cash.Text = "● 적립금 잔고 합계                       원 이상시부터 하위포함 소속 출금 사용 가능 (대리점 + 라이더 + 가맹점)";


            // TbxMaxShopCostLimit
            // 
            this.TbxMaxShopCostLimit.EditValue = "100000";
            this.TbxMaxShopCostLimit.Location = new System.Drawing.Point(598, 248);
            this.TbxMaxShopCostLimit.Name = "TbxMaxShopCostLimit";
            this.TbxMaxShopCostLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.TbxMaxShopCostLimit.Properties.Appearance.Options.UseFont = true;
            this.TbxMaxShopCostLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxMaxShopCostLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxMaxShopCostLimit.Properties.AutoHeight = false;
            this.TbxMaxShopCostLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.TbxMaxShopCostLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TbxMaxShopCostLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TbxMaxShopCostLimit.Size = new System.Drawing.Size(56, 20);
            this.TbxMaxShopCostLimit.TabIndex = 173;
            // 
            // labelControl142
            // 
            this.labelControl142.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl142.Appearance.Options.UseFont = true;
            this.labelControl142.Appearance.Options.UseTextOptions = true;
            this.labelControl142.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl142.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl142.Location = new System.Drawing.Point(496, 248);
            this.labelControl142.Name = "labelControl142";
            this.labelControl142.Size = new System.Drawing.Size(232, 20);
            this.labelControl142.TabIndex = 172;
            this.labelControl142.Text = "● 최대 배달 요금                 원으로 설정";
            // 
            // ctr_check_misu_delete_block
            // 
            this.ctr_check_misu_delete_block.Enabled = false;
            this.ctr_check_misu_delete_block.Location = new System.Drawing.Point(617, 27);
            this.ctr_check_misu_delete_block.Name = "ctr_check_misu_delete_block";
            this.ctr_check_misu_delete_block.Properties.AutoHeight = false;
            this.ctr_check_misu_delete_block.Properties.Caption = "본부 및 소속 대리점 미수내역 삭제 불가";
            this.ctr_check_misu_delete_block.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_misu_delete_block.TabIndex = 170;
            this.ctr_check_misu_delete_block.TabStop = false;
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl69.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl69.Appearance.Options.UseFont = true;
            this.labelControl69.Appearance.Options.UseForeColor = true;
            this.labelControl69.Appearance.Options.UseTextOptions = true;
            this.labelControl69.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl69.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl69.Location = new System.Drawing.Point(6, 585);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(855, 10);
            this.labelControl69.TabIndex = 169;
            this.labelControl69.Text = resources.GetString("labelControl69.Text");
            // 
            // labelControl136
            // 
            this.labelControl136.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl136.Appearance.Options.UseFont = true;
            this.labelControl136.Appearance.Options.UseTextOptions = true;
            this.labelControl136.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl136.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl136.Location = new System.Drawing.Point(6, 593);
            this.labelControl136.Name = "labelControl136";
            this.labelControl136.Size = new System.Drawing.Size(627, 20);
            this.labelControl136.TabIndex = 168;
            this.labelControl136.Text = "◈ 라이더 원천세 차감 옵션 (※ 설정 한 대리점만 적용)";

            // 
            // ctr_check_company_config_extend_flag_vat_rider_tax_apply
            // 
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Location = new System.Drawing.Point(252, 613);
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Name = "ctr_check_company_config_extend_flag_vat_rider_tax_apply";
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Properties.Caption = "[ 부가세 처리 콜 ]에 대해 적용";
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Size = new System.Drawing.Size(206, 16);
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.TabIndex = 165;
            this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_all_rider_tax_apply
            // 
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Location = new System.Drawing.Point(6, 613);
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Name = "ctr_check_company_config_extend_flag_all_rider_tax_apply";
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Properties.Caption = "[ 모든 발주 콜 ]에 대해 적용";
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Size = new System.Drawing.Size(244, 16);
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.TabIndex = 166;
            this.ctr_check_company_config_extend_flag_all_rider_tax_apply.TabStop = false;
            // 
            // ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch
            // 
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Location = new System.Drawing.Point(517, 613);
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Name = "ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch";
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Properties.Caption = "[ 원천세 처리 콜 ]은 [ 원천세 차감 라이더 ]만 수행가능";
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Size = new System.Drawing.Size(344, 16);
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.TabIndex = 164;
            this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.TabStop = false;

            // 
            // tbxMinusCash
            // 
            this.tbxMinusCash.EditValue = "0";
            this.tbxMinusCash.Location = new System.Drawing.Point(333, 247);
            this.tbxMinusCash.Name = "tbxMinusCash";
            this.tbxMinusCash.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxMinusCash.Properties.Appearance.Options.UseFont = true;
            this.tbxMinusCash.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxMinusCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxMinusCash.Properties.AutoHeight = false;
            this.tbxMinusCash.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxMinusCash.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxMinusCash.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxMinusCash.Size = new System.Drawing.Size(75, 20);
            this.tbxMinusCash.TabIndex = 163;
            // 
            // ctr_lbl_minus_cash
            // 
            this.ctr_lbl_minus_cash.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_minus_cash.Appearance.Options.UseFont = true;
            this.ctr_lbl_minus_cash.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_minus_cash.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_minus_cash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_lbl_minus_cash.Location = new System.Drawing.Point(6, 247);
            this.ctr_lbl_minus_cash.Name = "ctr_lbl_minus_cash";
            this.ctr_lbl_minus_cash.Size = new System.Drawing.Size(485, 20);
            this.ctr_lbl_minus_cash.TabIndex = 162;
            this.ctr_lbl_minus_cash.Text = "● 소속 대리점/가맹점/라이더 적립금 잔고 마이너스 허용치                    원";

            // ChkCompanyOrderConfigFlagBeyondCostNotCharge
            // 
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Location = new System.Drawing.Point(343, 77);
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Name = "ChkCompanyOrderConfigFlagBeyondCostNotCharge";
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Properties.AutoHeight = false;
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Properties.Caption = "비욘드 정식(서버)연동 콜비 차감 안함 ( 본사 부담 )";
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Size = new System.Drawing.Size(322, 20);
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.TabIndex = 161;
            this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.TabStop = false;
            // 
            // tbxCompanyCashMoveAmountWithdrawLimit
            // 
            this.tbxCompanyCashMoveAmountWithdrawLimit.EditValue = "0";
            this.tbxCompanyCashMoveAmountWithdrawLimit.Location = new System.Drawing.Point(537, 206);
            this.tbxCompanyCashMoveAmountWithdrawLimit.Name = "tbxCompanyCashMoveAmountWithdrawLimit";
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.AutoHeight = false;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxCompanyCashMoveAmountWithdrawLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxCompanyCashMoveAmountWithdrawLimit.TabIndex = 160;
            // 
            // tbxCompanyCashMoveCountLimit
            // 
            this.tbxCompanyCashMoveCountLimit.EditValue = "0";
            this.tbxCompanyCashMoveCountLimit.Location = new System.Drawing.Point(537, 184);
            this.tbxCompanyCashMoveCountLimit.Name = "tbxCompanyCashMoveCountLimit";
            this.tbxCompanyCashMoveCountLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxCompanyCashMoveCountLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxCompanyCashMoveCountLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxCompanyCashMoveCountLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxCompanyCashMoveCountLimit.Properties.AutoHeight = false;
            this.tbxCompanyCashMoveCountLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxCompanyCashMoveCountLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxCompanyCashMoveCountLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxCompanyCashMoveCountLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxCompanyCashMoveCountLimit.TabIndex = 159;


            // chkCompanyDriverShopAffiliationChangeFlag
            // 
            this.chkCompanyDriverShopAffiliationChangeFlag.Location = new System.Drawing.Point(252, 527);
            this.chkCompanyDriverShopAffiliationChangeFlag.Name = "chkCompanyDriverShopAffiliationChangeFlag";
            this.chkCompanyDriverShopAffiliationChangeFlag.Properties.AutoHeight = false;
            this.chkCompanyDriverShopAffiliationChangeFlag.Properties.Caption = "대리점, 라이더, 가맹점 소속 변경 불가능";
            this.chkCompanyDriverShopAffiliationChangeFlag.Size = new System.Drawing.Size(259, 20);
            this.chkCompanyDriverShopAffiliationChangeFlag.TabIndex = 158;
            this.chkCompanyDriverShopAffiliationChangeFlag.TabStop = false;


            // chkIsNotAllowNewUserWithdrawIn24H
            // 
            this.chkIsNotAllowNewUserWithdrawIn24H.Location = new System.Drawing.Point(6, 225);
            this.chkIsNotAllowNewUserWithdrawIn24H.Name = "chkIsNotAllowNewUserWithdrawIn24H";
            this.chkIsNotAllowNewUserWithdrawIn24H.Properties.AutoHeight = false;
            this.chkIsNotAllowNewUserWithdrawIn24H.Properties.Caption = "신규 대리점/라이더 24시간 출금 불가";
            this.chkIsNotAllowNewUserWithdrawIn24H.Size = new System.Drawing.Size(236, 20);
            this.chkIsNotAllowNewUserWithdrawIn24H.TabIndex = 157;
            this.chkIsNotAllowNewUserWithdrawIn24H.TabStop = false;
            // 
            // tbxShopCashMoveAmountWithdrawLimit
            // 
            this.tbxShopCashMoveAmountWithdrawLimit.EditValue = "0";
            this.tbxShopCashMoveAmountWithdrawLimit.Location = new System.Drawing.Point(776, 206);
            this.tbxShopCashMoveAmountWithdrawLimit.Name = "tbxShopCashMoveAmountWithdrawLimit";
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.AutoHeight = false;
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxShopCashMoveAmountWithdrawLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxShopCashMoveAmountWithdrawLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxShopCashMoveAmountWithdrawLimit.TabIndex = 156;
            // 
            // tbxDriverCashMoveAmountWithdrawLimit
            // 
            this.tbxDriverCashMoveAmountWithdrawLimit.EditValue = "0";
            this.tbxDriverCashMoveAmountWithdrawLimit.Location = new System.Drawing.Point(657, 206);
            this.tbxDriverCashMoveAmountWithdrawLimit.Name = "tbxDriverCashMoveAmountWithdrawLimit";
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.AutoHeight = false;
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxDriverCashMoveAmountWithdrawLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxDriverCashMoveAmountWithdrawLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxDriverCashMoveAmountWithdrawLimit.TabIndex = 155;
            // 
            // labelControl135
            // 
            this.labelControl135.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl135.Appearance.Options.UseFont = true;
            this.labelControl135.Appearance.Options.UseTextOptions = true;
            this.labelControl135.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl135.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl135.Location = new System.Drawing.Point(496, 206);
            this.labelControl135.Name = "labelControl135";
            this.labelControl135.Size = new System.Drawing.Size(363, 20);
            this.labelControl135.TabIndex = 154;
            this.labelControl135.Text = "대리점                원, 라이더                원, 가맹점                원";
            // 
            // labelControl133
            // 
            this.labelControl133.Appearance.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl133.Appearance.Options.UseFont = true;
            this.labelControl133.Appearance.Options.UseTextOptions = true;
            this.labelControl133.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl133.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl133.Location = new System.Drawing.Point(154, 205);
            this.labelControl133.Name = "labelControl133";
            this.labelControl133.Size = new System.Drawing.Size(75, 20);
            this.labelControl133.TabIndex = 153;
            this.labelControl133.Text = "(24시간 기준)";
            // 
            // labelControl134
            // 
            this.labelControl134.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl134.Appearance.Options.UseFont = true;
            this.labelControl134.Appearance.Options.UseTextOptions = true;
            this.labelControl134.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl134.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl134.Location = new System.Drawing.Point(6, 205);
            this.labelControl134.Name = "labelControl134";
            this.labelControl134.Size = new System.Drawing.Size(144, 20);
            this.labelControl134.TabIndex = 152;
            this.labelControl134.Text = "▶ 적립금 출금 허용 금액";
            // 
            // chkIsCompanyExtendSettingEdit
            // 
            this.chkIsCompanyExtendSettingEdit.Location = new System.Drawing.Point(6, 507);
            this.chkIsCompanyExtendSettingEdit.Name = "chkIsCompanyExtendSettingEdit";
            this.chkIsCompanyExtendSettingEdit.Properties.AutoHeight = false;
            this.chkIsCompanyExtendSettingEdit.Properties.Caption = "대리점 추가 설정 수정 불가(하위 포함) (요금 및 정산, 대리점 설정, 라이더 설정)";
            this.chkIsCompanyExtendSettingEdit.Size = new System.Drawing.Size(659, 20);
            this.chkIsCompanyExtendSettingEdit.TabIndex = 151;
            this.chkIsCompanyExtendSettingEdit.TabStop = false;
            // 
            // ctr_check_shop_config_flag_shop_vat_use_force
            // 
            this.ctr_check_shop_config_flag_shop_vat_use_force.Location = new System.Drawing.Point(6, 480);
            this.ctr_check_shop_config_flag_shop_vat_use_force.Name = "ctr_check_shop_config_flag_shop_vat_use_force";
            this.ctr_check_shop_config_flag_shop_vat_use_force.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_shop_vat_use_force.Properties.Caption = "해당 대리점 소속의 모든 가맹점 부가세 처리 강제 ( 가맹점 옵션 상관없이 항상 적용 )";
            this.ctr_check_shop_config_flag_shop_vat_use_force.Size = new System.Drawing.Size(521, 20);
            this.ctr_check_shop_config_flag_shop_vat_use_force.TabIndex = 150;
            this.ctr_check_shop_config_flag_shop_vat_use_force.TabStop = false;
            // 
            // ctr_check_company_config_flag_sms_authority_cash_withdraw
            // 
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Location = new System.Drawing.Point(6, 567);
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Name = "ctr_check_company_config_flag_sms_authority_cash_withdraw";
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Properties.Caption = "대리점적립금 출금, 대리점/가맹점/라이더 적립금이동 시 문자인증 사용(하위 일괄 적용)";
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Size = new System.Drawing.Size(659, 20);
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.TabIndex = 149;
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.TabStop = false;
            this.ctr_check_company_config_flag_sms_authority_cash_withdraw.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_sms_authority_cash_withdraw_CheckedChanged);
            // 
            // ctr_check_company_config_flag_sms_authority_info_change
            // 
            this.ctr_check_company_config_flag_sms_authority_info_change.Location = new System.Drawing.Point(6, 546);
            this.ctr_check_company_config_flag_sms_authority_info_change.Name = "ctr_check_company_config_flag_sms_authority_info_change";
            this.ctr_check_company_config_flag_sms_authority_info_change.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sms_authority_info_change.Properties.Caption = "대리점 로그인 계정의 주요정보변경, 신규 등록 시 문자인증 사용(하위 일괄 적용)";
            this.ctr_check_company_config_flag_sms_authority_info_change.Size = new System.Drawing.Size(492, 20);
            this.ctr_check_company_config_flag_sms_authority_info_change.TabIndex = 148;
            this.ctr_check_company_config_flag_sms_authority_info_change.TabStop = false;
            this.ctr_check_company_config_flag_sms_authority_info_change.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_sms_authority_info_change_CheckedChanged);
            // 
            // chkSMSAuthorityCompanyUserLogin
            // 
            this.chkSMSAuthorityCompanyUserLogin.Location = new System.Drawing.Point(517, 527);
            this.chkSMSAuthorityCompanyUserLogin.Name = "chkSMSAuthorityCompanyUserLogin";
            this.chkSMSAuthorityCompanyUserLogin.Properties.AutoHeight = false;
            this.chkSMSAuthorityCompanyUserLogin.Properties.Caption = "관리자 계정 로그인 시, 문자인증 사용(하위 일괄 적용)";
            this.chkSMSAuthorityCompanyUserLogin.Size = new System.Drawing.Size(342, 20);
            this.chkSMSAuthorityCompanyUserLogin.TabIndex = 147;
            this.chkSMSAuthorityCompanyUserLogin.TabStop = false;
            // 
            // chkCompanyNameChangeFlag
            // 
            this.chkCompanyNameChangeFlag.Location = new System.Drawing.Point(6, 527);
            this.chkCompanyNameChangeFlag.Name = "chkCompanyNameChangeFlag";
            this.chkCompanyNameChangeFlag.Properties.AutoHeight = false;
            this.chkCompanyNameChangeFlag.Properties.Caption = "해당 대리점 대리점명 수정 불가";
            this.chkCompanyNameChangeFlag.Size = new System.Drawing.Size(223, 20);
            this.chkCompanyNameChangeFlag.TabIndex = 146;
            this.chkCompanyNameChangeFlag.TabStop = false;
            // labelControl131
            // 
            this.labelControl131.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl131.Appearance.Options.UseFont = true;
            this.labelControl131.Appearance.Options.UseTextOptions = true;
            this.labelControl131.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl131.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl131.Location = new System.Drawing.Point(6, 141);
            this.labelControl131.Name = "labelControl131";
            this.labelControl131.Size = new System.Drawing.Size(627, 20);
            this.labelControl131.TabIndex = 145;
            this.labelControl131.Text = "◈ 적립금이동 옵션(각 대리점 별 설정 가능, 본부 또는 센터에서 설정 시 하위 대리점 전체 적용 됨)";
            // 
            // tbxShopCashMoveCountLimit
            // 
            this.tbxShopCashMoveCountLimit.EditValue = "0";
            this.tbxShopCashMoveCountLimit.Location = new System.Drawing.Point(776, 184);
            this.tbxShopCashMoveCountLimit.Name = "tbxShopCashMoveCountLimit";
            this.tbxShopCashMoveCountLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxShopCashMoveCountLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxShopCashMoveCountLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShopCashMoveCountLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShopCashMoveCountLimit.Properties.AutoHeight = false;
            this.tbxShopCashMoveCountLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxShopCashMoveCountLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxShopCashMoveCountLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxShopCashMoveCountLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxShopCashMoveCountLimit.TabIndex = 144;
            // 
            // tbxDriverCashMoveCountLimit
            // 
            this.tbxDriverCashMoveCountLimit.EditValue = "0";
            this.tbxDriverCashMoveCountLimit.Location = new System.Drawing.Point(656, 184);
            this.tbxDriverCashMoveCountLimit.Name = "tbxDriverCashMoveCountLimit";
            this.tbxDriverCashMoveCountLimit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxDriverCashMoveCountLimit.Properties.Appearance.Options.UseFont = true;
            this.tbxDriverCashMoveCountLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxDriverCashMoveCountLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxDriverCashMoveCountLimit.Properties.AutoHeight = false;
            this.tbxDriverCashMoveCountLimit.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxDriverCashMoveCountLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxDriverCashMoveCountLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxDriverCashMoveCountLimit.Size = new System.Drawing.Size(56, 20);
            this.tbxDriverCashMoveCountLimit.TabIndex = 143;
            // 
            // labelControl130
            // 
            this.labelControl130.Appearance.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl130.Appearance.Options.UseFont = true;
            this.labelControl130.Appearance.Options.UseTextOptions = true;
            this.labelControl130.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl130.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl130.Location = new System.Drawing.Point(154, 183);
            this.labelControl130.Name = "labelControl130";
            this.labelControl130.Size = new System.Drawing.Size(75, 20);
            this.labelControl130.TabIndex = 141;
            this.labelControl130.Text = "(24시간 기준)";
            // 
            // labelControl129
            // 
            this.labelControl129.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl129.Appearance.Options.UseFont = true;
            this.labelControl129.Appearance.Options.UseTextOptions = true;
            this.labelControl129.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl129.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl129.Location = new System.Drawing.Point(496, 184);
            this.labelControl129.Name = "labelControl129";
            this.labelControl129.Size = new System.Drawing.Size(352, 20);
            this.labelControl129.TabIndex = 140;
            this.labelControl129.Text = "대리점                회, 라이더                회, 가맹점                회";
            // 
            // labelControl128
            // 
            this.labelControl128.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl128.Appearance.Options.UseFont = true;
            this.labelControl128.Appearance.Options.UseTextOptions = true;
            this.labelControl128.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl128.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl128.Location = new System.Drawing.Point(6, 183);
            this.labelControl128.Name = "labelControl128";
            this.labelControl128.Size = new System.Drawing.Size(144, 20);
            this.labelControl128.TabIndex = 139;
            this.labelControl128.Text = "▶ 적립금이동 허용 횟수";

            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.labelControl83.Appearance.Options.UseFont = true;
            this.labelControl83.Appearance.Options.UseTextOptions = true;
            this.labelControl83.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl83.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl83.Location = new System.Drawing.Point(185, 162);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(289, 20);
            this.labelControl83.TabIndex = 138;
            this.labelControl83.Text = "(보낸 이 후,  잔액이 설정한 금액 이상 있어야 이동 가능)";
            // 
            // tbxShopCashMinRemain
            // 
            this.tbxShopCashMinRemain.EditValue = "0";
            this.tbxShopCashMinRemain.Location = new System.Drawing.Point(776, 162);
            this.tbxShopCashMinRemain.Name = "tbxShopCashMinRemain";
            this.tbxShopCashMinRemain.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxShopCashMinRemain.Properties.Appearance.Options.UseFont = true;
            this.tbxShopCashMinRemain.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxShopCashMinRemain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxShopCashMinRemain.Properties.AutoHeight = false;
            this.tbxShopCashMinRemain.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxShopCashMinRemain.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxShopCashMinRemain.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxShopCashMinRemain.Size = new System.Drawing.Size(56, 20);
            this.tbxShopCashMinRemain.TabIndex = 137;
            // 
            // tbxDriverCashMinRemain
            // 
            this.tbxDriverCashMinRemain.EditValue = "0";
            this.tbxDriverCashMinRemain.Location = new System.Drawing.Point(656, 162);
            this.tbxDriverCashMinRemain.Name = "tbxDriverCashMinRemain";
            this.tbxDriverCashMinRemain.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxDriverCashMinRemain.Properties.Appearance.Options.UseFont = true;
            this.tbxDriverCashMinRemain.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxDriverCashMinRemain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxDriverCashMinRemain.Properties.AutoHeight = false;
            this.tbxDriverCashMinRemain.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxDriverCashMinRemain.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxDriverCashMinRemain.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxDriverCashMinRemain.Size = new System.Drawing.Size(56, 20);
            this.tbxDriverCashMinRemain.TabIndex = 136;
            // 
            // tbxCompanyCashMinRemain
            // 
            this.tbxCompanyCashMinRemain.EditValue = "0";
            this.tbxCompanyCashMinRemain.Location = new System.Drawing.Point(537, 162);
            this.tbxCompanyCashMinRemain.Name = "tbxCompanyCashMinRemain";
            this.tbxCompanyCashMinRemain.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.tbxCompanyCashMinRemain.Properties.Appearance.Options.UseFont = true;
            this.tbxCompanyCashMinRemain.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxCompanyCashMinRemain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxCompanyCashMinRemain.Properties.AutoHeight = false;
            this.tbxCompanyCashMinRemain.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxCompanyCashMinRemain.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxCompanyCashMinRemain.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxCompanyCashMinRemain.Size = new System.Drawing.Size(56, 20);
            this.tbxCompanyCashMinRemain.TabIndex = 135;
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl65.Appearance.Options.UseFont = true;
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl65.Location = new System.Drawing.Point(496, 162);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(363, 20);
            this.labelControl65.TabIndex = 134;
            this.labelControl65.Text = "대리점                원, 라이더                원, 가맹점                원";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl53.Location = new System.Drawing.Point(6, 162);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(173, 20);
            this.labelControl53.TabIndex = 133;
            this.labelControl53.Text = "▶ 각 유저별 최소 보유 적립금";
            // 
            // ctr_check_is_use_company_lev_2_as_brand
            // 
            this.ctr_check_is_use_company_lev_2_as_brand.Location = new System.Drawing.Point(6, 27);
            this.ctr_check_is_use_company_lev_2_as_brand.Name = "ctr_check_is_use_company_lev_2_as_brand";
            this.ctr_check_is_use_company_lev_2_as_brand.Properties.AutoHeight = false;
            this.ctr_check_is_use_company_lev_2_as_brand.Properties.Caption = "본부(총판) 단위 브랜드화 적용 ( 적용 시 본부 단계가 본사로 표시 됨 )";
            this.ctr_check_is_use_company_lev_2_as_brand.Size = new System.Drawing.Size(434, 20);
            this.ctr_check_is_use_company_lev_2_as_brand.TabIndex = 132;
            this.ctr_check_is_use_company_lev_2_as_brand.TabStop = false;
            // 
            // ctr_lbl_company_cash_loan_possible_amount_explain
            // 
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Appearance.Options.UseFont = true;
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_company_cash_loan_possible_amount_explain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Location = new System.Drawing.Point(176, 47);
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Name = "ctr_lbl_company_cash_loan_possible_amount_explain";
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Size = new System.Drawing.Size(386, 20);
            this.ctr_lbl_company_cash_loan_possible_amount_explain.TabIndex = 131;
            this.ctr_lbl_company_cash_loan_possible_amount_explain.Text = "% 만큼 소속 총 적립금잔고 중 대리점적립금로 대여 가능 ( 최대 50% )";
            // 
            // ctr_tbx_company_cash_loan_possible_amount
            // 
            this.ctr_tbx_company_cash_loan_possible_amount.EditValue = "0";
            this.ctr_tbx_company_cash_loan_possible_amount.Location = new System.Drawing.Point(142, 47);
            this.ctr_tbx_company_cash_loan_possible_amount.Name = "ctr_tbx_company_cash_loan_possible_amount";
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
((byte)(129)));
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.AutoHeight = false;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_company_cash_loan_possible_amount.Properties.MaxLength = 2;
            this.ctr_tbx_company_cash_loan_possible_amount.Size = new System.Drawing.Size(30, 20);
            this.ctr_tbx_company_cash_loan_possible_amount.TabIndex = 130;

            // 
            // ctr_check_ignore_driver_real_name_check
            // 
            this.ctr_check_ignore_driver_real_name_check.Location = new System.Drawing.Point(636, 546);
            this.ctr_check_ignore_driver_real_name_check.Name = "ctr_check_ignore_driver_real_name_check";
            this.ctr_check_ignore_driver_real_name_check.Properties.AutoHeight = false;
            this.ctr_check_ignore_driver_real_name_check.Properties.Caption = "실명 미확인 라이더 업무수행 가능";
            this.ctr_check_ignore_driver_real_name_check.Size = new System.Drawing.Size(223, 20);
            this.ctr_check_ignore_driver_real_name_check.TabIndex = 54;
            this.ctr_check_ignore_driver_real_name_check.TabStop = false;
            this.ctr_check_ignore_driver_real_name_check.Visible = false;
            // 
            // ctr_check_company_config_extend_flag_company_tax_lock
            // 
            this.ctr_check_company_config_extend_flag_company_tax_lock.Location = new System.Drawing.Point(305, 461);
            this.ctr_check_company_config_extend_flag_company_tax_lock.Name = "ctr_check_company_config_extend_flag_company_tax_lock";
            this.ctr_check_company_config_extend_flag_company_tax_lock.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_company_tax_lock.Properties.Caption = "부가세 처리대리점 변경불가";
            this.ctr_check_company_config_extend_flag_company_tax_lock.Size = new System.Drawing.Size(193, 20);
            this.ctr_check_company_config_extend_flag_company_tax_lock.TabIndex = 54;
            this.ctr_check_company_config_extend_flag_company_tax_lock.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_company_cash_misu
            // 
            this.ctr_check_company_config_extend_flag_company_cash_misu.Location = new System.Drawing.Point(6, 461);
            this.ctr_check_company_config_extend_flag_company_cash_misu.Name = "ctr_check_company_config_extend_flag_company_cash_misu";
            this.ctr_check_company_config_extend_flag_company_cash_misu.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_company_cash_misu.Properties.Caption = "대리점 미수금 있을 시 가맹점 오더 등록 불가";
            this.ctr_check_company_config_extend_flag_company_cash_misu.Size = new System.Drawing.Size(291, 20);
            this.ctr_check_company_config_extend_flag_company_cash_misu.TabIndex = 54;
            this.ctr_check_company_config_extend_flag_company_cash_misu.TabStop = false;
            // 
            // ctr_check_company_config_flag_allow_driver_run_without_cash
            // 
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.Location = new System.Drawing.Point(6, 388);
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.Name = "ctr_check_company_config_flag_allow_driver_run_without_cash";
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.Properties.Caption = "소속라이더 마이너스 적립금 콜 수행 허용 (체크 시 해당 대리점 라이더만 적용)";
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.Size = new System.Drawing.Size(546, 20);
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.TabIndex = 54;
            this.ctr_check_company_config_flag_allow_driver_run_without_cash.TabStop = false;
            //
            // ctr_check_company_cash_loan_is_allow
            // 
            this.ctr_check_company_cash_loan_is_allow.Location = new System.Drawing.Point(6, 47);
            this.ctr_check_company_cash_loan_is_allow.Name = "ctr_check_company_cash_loan_is_allow";
            this.ctr_check_company_cash_loan_is_allow.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_company_cash_loan_is_allow.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_company_cash_loan_is_allow.Properties.AutoHeight = false;
            this.ctr_check_company_cash_loan_is_allow.Properties.Caption = "본사 적립금대여 사용";
        }
#endregion
    }
}
