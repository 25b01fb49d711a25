using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog
{

    partial class FormDlgCompany
    {

        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));
            this.ctr_check_company_cash_loan_is_allow.Size = new System.Drawing.Size(139, 20);
            this.ctr_check_company_cash_loan_is_allow.TabIndex = 129;
            this.ctr_check_company_cash_loan_is_allow.TabStop = false;
            // 
            // labelControl107
            // 
            this.labelControl107.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl107.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl107.Appearance.Options.UseFont = true;
            this.labelControl107.Appearance.Options.UseForeColor = true;
            this.labelControl107.Appearance.Options.UseTextOptions = true;
            this.labelControl107.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl107.Location = new System.Drawing.Point(6, 66);
            this.labelControl107.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(855, 10);
            this.labelControl107.TabIndex = 128;
            this.labelControl107.Text = resources.GetString("labelControl107.Text");
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl91.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl91.Appearance.Options.UseFont = true;
            this.labelControl91.Appearance.Options.UseForeColor = true;
            this.labelControl91.Appearance.Options.UseTextOptions = true;
            this.labelControl91.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl91.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl91.Location = new System.Drawing.Point(6, 345);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(855, 10);
            this.labelControl91.TabIndex = 126;
            this.labelControl91.Text = resources.GetString("labelControl91.Text");
            // 
            // labelControl122
            // 
            this.labelControl122.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl122.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl122.Appearance.Options.UseFont = true;
            this.labelControl122.Appearance.Options.UseForeColor = true;
            this.labelControl122.Appearance.Options.UseTextOptions = true;
            this.labelControl122.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl122.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl122.Location = new System.Drawing.Point(6, 498);
            this.labelControl122.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl122.Name = "labelControl122";
            this.labelControl122.Size = new System.Drawing.Size(855, 10);
            this.labelControl122.TabIndex = 125;
            this.labelControl122.Text = resources.GetString("labelControl122.Text");
            // 
            // labelControl119
            // 
            this.labelControl119.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl119.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl119.Appearance.Options.UseFont = true;
            this.labelControl119.Appearance.Options.UseForeColor = true;
            this.labelControl119.Appearance.Options.UseTextOptions = true;
            this.labelControl119.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl119.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl119.Location = new System.Drawing.Point(6, 452);
            this.labelControl119.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl119.Name = "labelControl119";
            this.labelControl119.Size = new System.Drawing.Size(855, 10);
            this.labelControl119.TabIndex = 125;
            this.labelControl119.Text = resources.GetString("labelControl119.Text");
            // 
            // labelControl118
            // 
            this.labelControl118.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl118.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl118.Appearance.Options.UseFont = true;
            this.labelControl118.Appearance.Options.UseForeColor = true;
            this.labelControl118.Appearance.Options.UseTextOptions = true;
            this.labelControl118.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl118.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl118.Location = new System.Drawing.Point(6, 405);
            this.labelControl118.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl118.Name = "labelControl118";
            this.labelControl118.Size = new System.Drawing.Size(855, 10);
            this.labelControl118.TabIndex = 125;
            this.labelControl118.Text = resources.GetString("labelControl118.Text");
            // 
            // label_disable_company_level_2_driver_vaccount_issue
            // 
            this.label_disable_company_level_2_driver_vaccount_issue.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_disable_company_level_2_driver_vaccount_issue.Appearance.Options.UseFont = true;
            this.label_disable_company_level_2_driver_vaccount_issue.Appearance.Options.UseTextOptions = true;
            this.label_disable_company_level_2_driver_vaccount_issue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label_disable_company_level_2_driver_vaccount_issue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_disable_company_level_2_driver_vaccount_issue.Location = new System.Drawing.Point(422, 433);
            this.label_disable_company_level_2_driver_vaccount_issue.Name = "label_disable_company_level_2_driver_vaccount_issue";
            this.label_disable_company_level_2_driver_vaccount_issue.Size = new System.Drawing.Size(437, 20);
            this.label_disable_company_level_2_driver_vaccount_issue.TabIndex = 124;
            this.label_disable_company_level_2_driver_vaccount_issue.Text = "※ 설정 한 본부(총판) 하위 대리점은 라이더의 가상계좌 발급을 할 수 없습니다.";
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl123.Appearance.Options.UseFont = true;
            this.labelControl123.Appearance.Options.UseTextOptions = true;
            this.labelControl123.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl123.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl123.Location = new System.Drawing.Point(931, 612);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(442, 30);
            this.labelControl123.TabIndex = 124;
            this.labelControl123.Text = "※ 기본값으로 실명 확인이 되지 않은 라이더는 업무 수행이 불가능 합니다.\r\n    옵션 설정 시, 실명 미확인 라이더도 정상적으로 업무수행을 할 수 있게" +
    " 됩니다.";
            this.labelControl123.Visible = false;
            // 
            // labelControl120
            // 
            this.labelControl120.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl120.Appearance.Options.UseFont = true;
            this.labelControl120.Appearance.Options.UseTextOptions = true;
            this.labelControl120.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl120.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl120.Location = new System.Drawing.Point(720, 460);
            this.labelControl120.Name = "labelControl120";
            this.labelControl120.Size = new System.Drawing.Size(139, 20);
            this.labelControl120.TabIndex = 124;
            this.labelControl120.Text = "※ 설정 한 대리점만 적용";
            // 
            // labelControl89
            // 
            this.labelControl89.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl89.Appearance.Options.UseFont = true;
            this.labelControl89.Appearance.Options.UseTextOptions = true;
            this.labelControl89.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl89.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl89.Location = new System.Drawing.Point(565, 355);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(296, 20);
            this.labelControl89.TabIndex = 124;
            this.labelControl89.Text = "※ 본사 대리점에 적용 시, 하위  대리점 일괄 적용 됨";
            // 
            // ctr_tbx_brand_point_vitual_account_num
            // 
            this.ctr_tbx_brand_point_vitual_account_num.Location = new System.Drawing.Point(200, 5);
            this.ctr_tbx_brand_point_vitual_account_num.Name = "ctr_tbx_brand_point_vitual_account_num";
            this.ctr_tbx_brand_point_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_brand_point_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_brand_point_vitual_account_num.Size = new System.Drawing.Size(217, 20);
            this.ctr_tbx_brand_point_vitual_account_num.TabIndex = 121;
            this.ctr_tbx_brand_point_vitual_account_num.TabStop = false;
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl68.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl68.Appearance.Options.UseFont = true;
            this.labelControl68.Appearance.Options.UseForeColor = true;
            this.labelControl68.Appearance.Options.UseTextOptions = true;
            this.labelControl68.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl68.Location = new System.Drawing.Point(6, 113);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(855, 10);
            this.labelControl68.TabIndex = 70;
            this.labelControl68.Text = resources.GetString("labelControl68.Text");
            // 
            // ctr_btn_brand_point_virtual_account_delete
            // 
            this.ctr_btn_brand_point_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_brand_point_virtual_account_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_brand_point_virtual_account_delete.Location = new System.Drawing.Point(532, 5);
            this.ctr_btn_brand_point_virtual_account_delete.Name = "ctr_btn_brand_point_virtual_account_delete";
            this.ctr_btn_brand_point_virtual_account_delete.Size = new System.Drawing.Size(107, 20);
            this.ctr_btn_brand_point_virtual_account_delete.TabIndex = 123;
            this.ctr_btn_brand_point_virtual_account_delete.Text = "삭제";
            this.ctr_btn_brand_point_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_brand_point_virtual_account_delete_Click);
            // 
            // ctr_check_shop_config_flag_is_hide_shop_cash_card_charge
            // 
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Location = new System.Drawing.Point(6, 307);
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Name = "ctr_check_shop_config_flag_is_hide_shop_cash_card_charge";
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Properties.Caption = "소속 가맹점 카드 충전 사용불가";
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Size = new System.Drawing.Size(234, 20);
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.TabIndex = 54;
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue
            // 
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Location = new System.Drawing.Point(22, 433);
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Name = "ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_is" +
    "sue";
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Properties.Caption = "본부(총판) 하위 소속라이더의 가상계좌 발급 제한";
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Size = new System.Drawing.Size(332, 20);
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.TabIndex = 59;
            this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_driver_safety_and_helth
            // 
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Location = new System.Drawing.Point(305, 355);
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Name = "ctr_check_company_config_extend_flag_driver_safety_and_helth";
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Properties.Caption = "라이더 안전보건 조치 점검 사용 안함";
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Size = new System.Drawing.Size(243, 20);
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.TabIndex = 59;
            this.ctr_check_company_config_extend_flag_driver_safety_and_helth.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change
            // 
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Location = new System.Drawing.Point(6, 355);
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Name = "ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change" +
    "";
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Properties.Caption = "라이더 고용/산재 보험 정보 본사만 변경 가능";
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Size = new System.Drawing.Size(291, 20);
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.TabIndex = 59;
            this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.TabStop = false;
            // 
            // ctr_btn_brand_point_virtual_account_assign
            // 
            this.ctr_btn_brand_point_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_brand_point_virtual_account_assign.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_brand_point_virtual_account_assign.Location = new System.Drawing.Point(422, 5);
            this.ctr_btn_brand_point_virtual_account_assign.Name = "ctr_btn_brand_point_virtual_account_assign";
            this.ctr_btn_brand_point_virtual_account_assign.Size = new System.Drawing.Size(108, 20);
            this.ctr_btn_brand_point_virtual_account_assign.TabIndex = 122;
            this.ctr_btn_brand_point_virtual_account_assign.Text = "발급";
            this.ctr_btn_brand_point_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_brand_point_virtual_account_assign_Click);
            // 
            // ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost
            // 
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Location = new System.Drawing.Point(6, 372);
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Name = "ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost";
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Properties.AutoHeight = false;
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Properties.Caption = "실거리 배달요금 사용 ( 설정된 배율거리 무시되고 이륜차 기반 실제거리 기반으로 계" +
    "산됨 )";
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Size = new System.Drawing.Size(558, 20);
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.TabIndex = 53;
            this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.TabStop = false;
            // 
            // ctr_check_company_order_config_flag_tpay_cost_not_charge
            // 
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Location = new System.Drawing.Point(6, 95);
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Name = "ctr_check_company_order_config_flag_tpay_cost_not_charge";
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Properties.AutoHeight = false;
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Properties.Caption = "티페이 정식(서버)연동 콜비 차감 안함 ( 본사 부담 ) - 예시브랜드 콜은 과금이 되지" +
    " 않습니다.";
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Size = new System.Drawing.Size(579, 20);
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.TabIndex = 52;
            this.ctr_check_company_order_config_flag_tpay_cost_not_charge.TabStop = false;
            // 
            // labelControl88
            // 
            this.labelControl88.Appearance.Options.UseTextOptions = true;
            this.labelControl88.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl88.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl88.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl88.Location = new System.Drawing.Point(6, 5);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(188, 20);
            this.labelControl88.TabIndex = 120;
            this.labelControl88.Text = "브랜드 포인트 충전 가상계좌";
            // 
            // ctr_check_company_order_config_flag_foodtech_cost_not_charge
            // 
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Location = new System.Drawing.Point(6, 77);
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Name = "ctr_check_company_order_config_flag_foodtech_cost_not_charge";
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Properties.AutoHeight = false;
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Properties.Caption = "푸드테크 정식(서버)연동 콜비 차감 안함 ( 본사 부담 )";
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Size = new System.Drawing.Size(332, 20);
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.TabIndex = 51;
            this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.TabStop = false;
            // 
            // ctr_check_shop_config_flag_lock_cash_move
            // 
            this.ctr_check_shop_config_flag_lock_cash_move.Location = new System.Drawing.Point(6, 122);
            this.ctr_check_shop_config_flag_lock_cash_move.Name = "ctr_check_shop_config_flag_lock_cash_move";
            this.ctr_check_shop_config_flag_lock_cash_move.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_lock_cash_move.Properties.Caption = "소속가맹점 적립금이동 금지 ( 체크 시 해당 대리점 소속만 적용)";
            this.ctr_check_shop_config_flag_lock_cash_move.Size = new System.Drawing.Size(402, 20);
            this.ctr_check_shop_config_flag_lock_cash_move.TabIndex = 50;
            this.ctr_check_shop_config_flag_lock_cash_move.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_is_use_mobile_naver_map
            // 
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Location = new System.Drawing.Point(617, 47);
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Name = "ctr_check_company_config_extend_flag_is_use_mobile_naver_map";
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Properties.Caption = "네이버 지도 사용 가능";
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Size = new System.Drawing.Size(153, 20);
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.TabIndex = 171;
            this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.TabStop = false;
            // 
            // ctr_tabpage_event_board
            // 
            this.ctr_tabpage_event_board.Controls.Add(this.groupControlEventBoard);
            this.ctr_tabpage_event_board.Name = "ctr_tabpage_event_board";
            this.ctr_tabpage_event_board.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_event_board.Text = "이벤트";
            // 
            // groupControlEventBoard
            // 
            this.groupControlEventBoard.Controls.Add(this.btnEventBoardSave);
            this.groupControlEventBoard.Controls.Add(this.labelControl93);
            this.groupControlEventBoard.Controls.Add(this.tbxEventBoardURL);
            this.groupControlEventBoard.Controls.Add(this.tbxEventBoardTitle);
            this.groupControlEventBoard.Controls.Add(this.chkEventBoardInvisible);
            this.groupControlEventBoard.Controls.Add(this.chkEventBoardVisible);
            this.groupControlEventBoard.Controls.Add(this.labelControl138);
            this.groupControlEventBoard.Controls.Add(this.labelControl137);
            this.groupControlEventBoard.Controls.Add(this.chkIsUseEventBoardEndDate);
            this.groupControlEventBoard.Controls.Add(this.chkIsUseEventBoardBeginDate);
            this.groupControlEventBoard.Controls.Add(this.dteEventBoardEnd);
            this.groupControlEventBoard.Controls.Add(this.dteEventBoardBegin);
            this.groupControlEventBoard.Controls.Add(this.tbxEventBoardHeight);
            this.groupControlEventBoard.Controls.Add(this.tbxEventBoardWidth);
            this.groupControlEventBoard.Controls.Add(this.labelControl132);
            this.groupControlEventBoard.Controls.Add(this.labelControl117);
            this.groupControlEventBoard.Controls.Add(this.labelControl116);
            this.groupControlEventBoard.Controls.Add(this.labelControl106);
            this.groupControlEventBoard.Controls.Add(this.checkEdit11);
            this.groupControlEventBoard.Controls.Add(this.checkEdit13);
            this.groupControlEventBoard.Location = new System.Drawing.Point(3, 3);
            this.groupControlEventBoard.Name = "groupControlEventBoard";
            this.groupControlEventBoard.ShowCaption = false;
            this.groupControlEventBoard.Size = new System.Drawing.Size(871, 170);
            this.groupControlEventBoard.TabIndex = 2;
            this.groupControlEventBoard.Text = "◈ 라이더옵션 ( ▶ 라이더 재접속 후 적용 )";
            // 
            // btnEventBoardSave
            // 
            this.btnEventBoardSave.AllowFocus = false;
            this.btnEventBoardSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEventBoardSave.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.btnEventBoardSave.Location = new System.Drawing.Point(725, 139);
            this.btnEventBoardSave.Name = "btnEventBoardSave";
            this.btnEventBoardSave.Size = new System.Drawing.Size(131, 26);
            this.btnEventBoardSave.TabIndex = 177;
            this.btnEventBoardSave.Text = "이벤트 저장";
            this.btnEventBoardSave.Click += new System.EventHandler(this.btnEventBoardSave_Click);
            // 
            // labelControl93
            // 
            this.labelControl93.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl93.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl93.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl93.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl93.Location = new System.Drawing.Point(17, 5);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(671, 20);
            this.labelControl93.TabIndex = 175;
            this.labelControl93.Text = "     이벤트 설정";
            // 
            // tbxEventBoardURL
            // 
            this.tbxEventBoardURL.Location = new System.Drawing.Point(136, 57);
            this.tbxEventBoardURL.Name = "tbxEventBoardURL";
            this.tbxEventBoardURL.Size = new System.Drawing.Size(523, 20);
            this.tbxEventBoardURL.TabIndex = 174;
            // 
            // tbxEventBoardTitle
            // 
            this.tbxEventBoardTitle.Location = new System.Drawing.Point(136, 32);
            this.tbxEventBoardTitle.Name = "tbxEventBoardTitle";
            this.tbxEventBoardTitle.Properties.MaxLength = 60;
            this.tbxEventBoardTitle.Size = new System.Drawing.Size(523, 20);
            this.tbxEventBoardTitle.TabIndex = 173;
            // 
            // chkEventBoardInvisible
            // 
            this.chkEventBoardInvisible.EditValue = true;
            this.chkEventBoardInvisible.Location = new System.Drawing.Point(187, 136);
            this.chkEventBoardInvisible.Name = "chkEventBoardInvisible";
            this.chkEventBoardInvisible.Properties.AutoHeight = false;
            this.chkEventBoardInvisible.Properties.Caption = "미표시";
            this.chkEventBoardInvisible.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkEventBoardInvisible.Properties.RadioGroupIndex = 0;
            this.chkEventBoardInvisible.Size = new System.Drawing.Size(63, 20);
            this.chkEventBoardInvisible.TabIndex = 172;
            // 
            // chkEventBoardVisible
            // 
            this.chkEventBoardVisible.Location = new System.Drawing.Point(136, 136);
            this.chkEventBoardVisible.Name = "chkEventBoardVisible";
            this.chkEventBoardVisible.Properties.AutoHeight = false;
            this.chkEventBoardVisible.Properties.Caption = "표시";
            this.chkEventBoardVisible.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkEventBoardVisible.Properties.RadioGroupIndex = 0;
            this.chkEventBoardVisible.Size = new System.Drawing.Size(50, 20);
            this.chkEventBoardVisible.TabIndex = 171;
            this.chkEventBoardVisible.TabStop = false;
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.Options.UseTextOptions = true;
            this.labelControl138.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl138.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl138.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl138.Location = new System.Drawing.Point(17, 135);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(113, 20);
            this.labelControl138.TabIndex = 169;
            this.labelControl138.Text = "상태";
            // 
            // labelControl137
            // 
            this.labelControl137.Appearance.Options.UseTextOptions = true;
            this.labelControl137.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl137.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl137.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl137.Location = new System.Drawing.Point(17, 109);
            this.labelControl137.Name = "labelControl137";
            this.labelControl137.Size = new System.Drawing.Size(113, 20);
            this.labelControl137.TabIndex = 168;
            this.labelControl137.Text = "날짜";
            // 
            // chkIsUseEventBoardEndDate
            // 
            this.chkIsUseEventBoardEndDate.Location = new System.Drawing.Point(322, 110);
            this.chkIsUseEventBoardEndDate.Name = "chkIsUseEventBoardEndDate";
            this.chkIsUseEventBoardEndDate.Properties.AutoHeight = false;
            this.chkIsUseEventBoardEndDate.Properties.Caption = "종료일";
            this.chkIsUseEventBoardEndDate.Size = new System.Drawing.Size(58, 20);
            this.chkIsUseEventBoardEndDate.TabIndex = 167;
            this.chkIsUseEventBoardEndDate.TabStop = false;
            this.chkIsUseEventBoardEndDate.CheckedChanged += new System.EventHandler(this.chkIsUseEventEndDate_CheckedChanged);
            // 
            // chkIsUseEventBoardBeginDate
            // 
            this.chkIsUseEventBoardBeginDate.Location = new System.Drawing.Point(136, 110);
            this.chkIsUseEventBoardBeginDate.Name = "chkIsUseEventBoardBeginDate";
            this.chkIsUseEventBoardBeginDate.Properties.AutoHeight = false;
            this.chkIsUseEventBoardBeginDate.Properties.Caption = "시작일";
            this.chkIsUseEventBoardBeginDate.Size = new System.Drawing.Size(59, 20);
            this.chkIsUseEventBoardBeginDate.TabIndex = 166;
            this.chkIsUseEventBoardBeginDate.TabStop = false;
            this.chkIsUseEventBoardBeginDate.CheckedChanged += new System.EventHandler(this.chkIsUseEventBeginDate_CheckedChanged);
            // 
            // dteEventBoardEnd
            // 
            this.dteEventBoardEnd.EditValue = null;
            this.dteEventBoardEnd.Enabled = false;
            this.dteEventBoardEnd.Location = new System.Drawing.Point(386, 110);
            this.dteEventBoardEnd.Name = "dteEventBoardEnd";
            this.dteEventBoardEnd.Properties.AutoHeight = false;
            this.dteEventBoardEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEventBoardEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEventBoardEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dteEventBoardEnd.Size = new System.Drawing.Size(100, 20);
            this.dteEventBoardEnd.TabIndex = 165;
            // 
            // dteEventBoardBegin
            // 
            this.dteEventBoardBegin.EditValue = null;
            this.dteEventBoardBegin.Enabled = false;
            this.dteEventBoardBegin.Location = new System.Drawing.Point(201, 110);
            this.dteEventBoardBegin.Name = "dteEventBoardBegin";
            this.dteEventBoardBegin.Properties.AutoHeight = false;
            this.dteEventBoardBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEventBoardBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEventBoardBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dteEventBoardBegin.Size = new System.Drawing.Size(100, 20);
            this.dteEventBoardBegin.TabIndex = 164;
            // 
            // tbxEventBoardHeight
            // 
            this.tbxEventBoardHeight.EditValue = "0";
            this.tbxEventBoardHeight.Location = new System.Drawing.Point(275, 84);
            this.tbxEventBoardHeight.Name = "tbxEventBoardHeight";
            this.tbxEventBoardHeight.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxEventBoardHeight.Properties.Appearance.Options.UseFont = true;
            this.tbxEventBoardHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxEventBoardHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxEventBoardHeight.Properties.AutoHeight = false;
            this.tbxEventBoardHeight.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxEventBoardHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxEventBoardHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxEventBoardHeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxEventBoardHeight.Size = new System.Drawing.Size(50, 20);
            this.tbxEventBoardHeight.TabIndex = 163;
            // 
            // tbxEventBoardWidth
            // 
            this.tbxEventBoardWidth.EditValue = "0";
            this.tbxEventBoardWidth.Location = new System.Drawing.Point(167, 84);
            this.tbxEventBoardWidth.Name = "tbxEventBoardWidth";
            this.tbxEventBoardWidth.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbxEventBoardWidth.Properties.Appearance.Options.UseFont = true;
            this.tbxEventBoardWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxEventBoardWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxEventBoardWidth.Properties.AutoHeight = false;
            this.tbxEventBoardWidth.Properties.Mask.EditMask = "#,###,###,##0";
            this.tbxEventBoardWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxEventBoardWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxEventBoardWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxEventBoardWidth.Size = new System.Drawing.Size(50, 20);
            this.tbxEventBoardWidth.TabIndex = 162;
            // 
            // labelControl132
            // 
            this.labelControl132.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl132.Appearance.Options.UseFont = true;
            this.labelControl132.Appearance.Options.UseTextOptions = true;
            this.labelControl132.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl132.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl132.Location = new System.Drawing.Point(136, 84);
            this.labelControl132.Name = "labelControl132";
            this.labelControl132.Size = new System.Drawing.Size(363, 20);
            this.labelControl132.TabIndex = 161;
            this.labelControl132.Text = "너비:                    높이:";
            // 
            // labelControl117
            // 
            this.labelControl117.Appearance.Options.UseTextOptions = true;
            this.labelControl117.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl117.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl117.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl117.Location = new System.Drawing.Point(17, 83);
            this.labelControl117.Name = "labelControl117";
            this.labelControl117.Size = new System.Drawing.Size(113, 20);
            this.labelControl117.TabIndex = 160;
            this.labelControl117.Text = "페이지 크기";
            // 
            // labelControl116
            // 
            this.labelControl116.Appearance.Options.UseTextOptions = true;
            this.labelControl116.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl116.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl116.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl116.Location = new System.Drawing.Point(17, 57);
            this.labelControl116.Name = "labelControl116";
            this.labelControl116.Size = new System.Drawing.Size(113, 20);
            this.labelControl116.TabIndex = 159;
            this.labelControl116.Text = "띄울 URL";
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Options.UseTextOptions = true;
            this.labelControl106.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl106.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl106.Location = new System.Drawing.Point(17, 31);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(113, 20);
            this.labelControl106.TabIndex = 157;
            this.labelControl106.Text = "제목";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(1009, 213);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.AutoHeight = false;
            this.checkEdit11.Properties.Caption = "거리순보기 가능";
            this.checkEdit11.Size = new System.Drawing.Size(140, 20);
            this.checkEdit11.TabIndex = 44;
            this.checkEdit11.TabStop = false;
            this.checkEdit11.Visible = false;
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(1009, 187);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.AutoHeight = false;
            this.checkEdit13.Properties.Caption = "GPS ON";
            this.checkEdit13.Size = new System.Drawing.Size(65, 20);
            this.checkEdit13.TabIndex = 44;
            this.checkEdit13.TabStop = false;
            this.checkEdit13.Visible = false;
            // 
            // ctr_tabpage_level_1_brand_option
            // 
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.labelControl141);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.labelControl140);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.labelControl139);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.labelControl79);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.chkCompanyLevel1IsRealNameVerificationBlock);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_brand_is_use_company_cash_loan);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_driver_config_flag_dup_driver_reg_deny);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_is_use_fast_delivery);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_allow_tax_company_select);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_not_use_cash_misu_table);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_allow_vaccount_none_fee_option);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup);
            this.ctr_tabpage_level_1_brand_option.Controls.Add(this.ctr_check_company_config_flag_using_sub_company_shop_card_setup);
            this.ctr_tabpage_level_1_brand_option.Name = "ctr_tabpage_level_1_brand_option";
            this.ctr_tabpage_level_1_brand_option.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_level_1_brand_option.Text = "브랜드설정";
            // 
            // ctr_check_company_config_extend_flag_disable_brand_vaccount_issue
            // 
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Location = new System.Drawing.Point(14, 447);
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Name = "ctr_check_company_config_extend_flag_disable_brand_vaccount_issue";
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Properties.Caption = "라이더 가상계좌 발급 불가";
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.TabIndex = 139;
            this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge
            // 
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Location = new System.Drawing.Point(14, 421);
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Name = "ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge";
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Properties.Caption = "본사 적립금 충전 기능 사용 가능";
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.TabIndex = 138;
            this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.TabStop = false;
            // 
            // ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map
            // 
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Location = new System.Drawing.Point(14, 395);
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Name = "ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map";
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Properties.AutoHeight = false;
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Properties.Caption = "네이버 지도 사용 가능";
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Size = new System.Drawing.Size(374, 20);
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.TabIndex = 137;
            this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.TabStop = false;
            // 
            // labelControl141
            // 
            this.labelControl141.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl141.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl141.Appearance.Options.UseFont = true;
            this.labelControl141.Appearance.Options.UseForeColor = true;
            this.labelControl141.Appearance.Options.UseTextOptions = true;
            this.labelControl141.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl141.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl141.Location = new System.Drawing.Point(14, 276);
            this.labelControl141.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl141.Name = "labelControl141";
            this.labelControl141.Size = new System.Drawing.Size(1116, 10);
            this.labelControl141.TabIndex = 136;
            this.labelControl141.Text = resources.GetString("labelControl141.Text");
            // 
            // labelControl140
            // 
            this.labelControl140.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl140.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl140.Appearance.Options.UseFont = true;
            this.labelControl140.Appearance.Options.UseForeColor = true;
            this.labelControl140.Appearance.Options.UseTextOptions = true;
            this.labelControl140.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl140.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl140.Location = new System.Drawing.Point(14, 126);
        }

    }
}
