/*
 * Sets position, font, caption and size for rider-option controls, nests them in group panels, and
 * wires button and checkbox handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Numeric editors start at "0" and use an n0 mask, so they take whole numbers.
        /// </summary>
        private void InitializeComponentPart8()
        {
            //
            // ctr_check_driver_app_config_flag_hide_sort_distance
            //
            ctr_check_driver_app_config_flag_hide_sort_distance.Location = new System.Drawing.Point(280, 28);
            ctr_check_driver_app_config_flag_hide_sort_distance.Name = "ctr_check_driver_app_config_flag_hide_sort_distance";
            ctr_check_driver_app_config_flag_hide_sort_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_app_config_flag_hide_sort_distance.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_app_config_flag_hide_sort_distance.Properties.AutoHeight = false;
            ctr_check_driver_app_config_flag_hide_sort_distance.Properties.Caption = "거리순 숨김";
            ctr_check_driver_app_config_flag_hide_sort_distance.Size = new System.Drawing.Size(134, 20);
            ctr_check_driver_app_config_flag_hide_sort_distance.TabIndex = 47;
            ctr_check_driver_app_config_flag_hide_sort_distance.TabStop = false;
            //
            // ctr_check_driver_app_config_flag_hide_sort_date_2_asc
            //
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Location = new System.Drawing.Point(14, 28);
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Name = "ctr_check_driver_app_config_flag_hide_sort_date_2_asc";
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties.AutoHeight = false;
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties.Caption = "접수순▲ 숨김";
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Size = new System.Drawing.Size(134, 20);
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.TabIndex = 45;
            ctr_check_driver_app_config_flag_hide_sort_date_2_asc.TabStop = false;
            //
            // groupControl11
            //
            groupControl11.Controls.Add(ctr_chk_driver_app_config_flag_hide_driver_order_fee);
            groupControl11.Controls.Add(ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo);
            groupControl11.Controls.Add(ctr_btn_driver_setup_batch);
            groupControl11.Controls.Add(ctr_chk_use_only_direct_run);
            groupControl11.Controls.Add(ctr_tbx_driver_reset_timer_on_touch_within_limit);
            groupControl11.Controls.Add(ChkOrderAlwaysVisible);
            groupControl11.Controls.Add(labelControl90);
            groupControl11.Controls.Add(ChkOrderShopCostDiscountUse);
            groupControl11.Controls.Add(chkIsIncludeShareOrderMinusCallPriority);
            groupControl11.Controls.Add(groupControl8);
            groupControl11.Controls.Add(ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd);
            groupControl11.Controls.Add(ctr_btn_shutdown_sub_driver_app);
            groupControl11.Controls.Add(labelControl102);
            groupControl11.Controls.Add(ctr_tbx_driver_call_priority_time_allow_min);
            groupControl11.Controls.Add(ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option);
            groupControl11.Controls.Add(ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay);
            groupControl11.Controls.Add(labelControl52);
            groupControl11.Controls.Add(ctr_tbx_driver_order_click_lock_limit);
            groupControl11.Controls.Add(labelControl49);
            groupControl11.Controls.Add(ctr_tbx_driver_order_click_count_limit);
            groupControl11.Controls.Add(labelControl48);
            groupControl11.Controls.Add(ctr_tbx_driver_order_click_sec_limit);
            groupControl11.Controls.Add(labelControl47);
            groupControl11.Controls.Add(ctr_tbx_driver_call_priority_time_minute);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_reorder_view_fix);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_minus_call_priority);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allow_select_order_company);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allocation_notify_replay);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_distance_sort_able);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_customer_pay_type_edit_block);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_new_order_cost_display);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_dpt_locate_edit_able);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_direct_run_able);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_disable_app_plan_pick_time);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allow_app_order_4_send_to_other_driver);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_disable_app_send_cash_to_driver);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allow_app_change_withdraw_cash_account);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_forced_order_assign_hide_other);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allow_driver_order_cancel);
            groupControl11.Controls.Add(ctr_tbx_driver_multi_baecha_count);
            groupControl11.Controls.Add(ctr_tbx_driver_order_cancel_time_limit);
            groupControl11.Controls.Add(ctr_tbx_driver_order_cancel_max_count);
            groupControl11.Controls.Add(labelControl126);
            groupControl11.Controls.Add(labelControl45);
            groupControl11.Controls.Add(labelControl127);
            groupControl11.Controls.Add(labelControl125);
            groupControl11.Controls.Add(labelControl38);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allow_driver_done_to_pickup);
            groupControl11.Controls.Add(labelControl12);
            groupControl11.Controls.Add(labelControl37);
            groupControl11.Controls.Add(ctr_tbx_driver_order_send_delay_sec);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_driver_assign_request_able);
            groupControl11.Controls.Add(labelControl76);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_customer_cost_edit_block);
            groupControl11.Controls.Add(labelControl74);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_new_order_random_display);
            groupControl11.Controls.Add(labelControl71);
            groupControl11.Controls.Add(labelControl72);
            groupControl11.Controls.Add(labelControl73);
            groupControl11.Controls.Add(ctr_check_driver_config_flag_allocation_notify);
            groupControl11.Controls.Add(ctr_tbx_driver_order_show_max_count);
            groupControl11.Controls.Add(labelControl124);
            groupControl11.Controls.Add(labelControl75);
            groupControl11.Controls.Add(ctr_tbx_driver_order_click_lock_sec);
            groupControl11.Controls.Add(ctr_tbx_driver_order_listup_delay_sec);
            groupControl11.Controls.Add(labelControl54);
            groupControl11.Location = new System.Drawing.Point(3, 3);
            groupControl11.Name = "groupControl11";
            groupControl11.ShowCaption = false;
            groupControl11.Size = new System.Drawing.Size(871, 301);
            groupControl11.TabIndex = 1;
            groupControl11.Text = "◈ 라이더옵션 ( ▶ 라이더 재접속 후 적용 )";
            //
            // ctr_chk_driver_app_config_flag_hide_driver_order_fee
            //
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Location = new System.Drawing.Point(14, 162);
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Name = "ctr_chk_driver_app_config_flag_hide_driver_order_fee";
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties.Appearance.Options.UseFont = true;
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties.AutoHeight = false;
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties.Caption = "라이더 수수료 숨김";
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.Size = new System.Drawing.Size(127, 20);
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.TabIndex = 92;
            ctr_chk_driver_app_config_flag_hide_driver_order_fee.TabStop = false;
            //
            // ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo
            //
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Location = new System.Drawing.Point(693, 142);
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Name = "ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo";
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties.Appearance.Options.UseFont = true;
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties.AutoHeight = false;
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties.Caption = "요청사항(배송메모) 숨김";
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Size = new System.Drawing.Size(163, 20);
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.TabIndex = 91;
            ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.TabStop = false;
            //
            // ctr_btn_driver_setup_batch
            //
            ctr_btn_driver_setup_batch.AllowFocus = false;
            ctr_btn_driver_setup_batch.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            ctr_btn_driver_setup_batch.Location = new System.Drawing.Point(512, 5);
            ctr_btn_driver_setup_batch.Name = "ctr_btn_driver_setup_batch";
            ctr_btn_driver_setup_batch.Size = new System.Drawing.Size(164, 27);
            ctr_btn_driver_setup_batch.TabIndex = 90;
            ctr_btn_driver_setup_batch.Text = "라이더 설정 일괄 적용";
            ctr_btn_driver_setup_batch.Click += new System.EventHandler(this.ctr_btn_driver_setup_batch_Click);
            //
            // ctr_chk_use_only_direct_run
            //
            ctr_chk_use_only_direct_run.Location = new System.Drawing.Point(489, 142);
            ctr_chk_use_only_direct_run.Name = "ctr_chk_use_only_direct_run";
            ctr_chk_use_only_direct_run.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_use_only_direct_run.Properties.Appearance.Options.UseFont = true;
            ctr_chk_use_only_direct_run.Properties.AutoHeight = false;
            ctr_chk_use_only_direct_run.Properties.Caption = "스와이프 배차만 허용";
            ctr_chk_use_only_direct_run.Size = new System.Drawing.Size(149, 20);
            ctr_chk_use_only_direct_run.TabIndex = 90;
            ctr_chk_use_only_direct_run.TabStop = false;
            //
            // ctr_tbx_driver_reset_timer_on_touch_within_limit
            //
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Location = new System.Drawing.Point(489, 192);
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Name = "ctr_tbx_driver_reset_timer_on_touch_within_limit";
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties.AutoHeight = false;
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties.Caption = "제한 내 터치 시 경과 시간 초기화";
            ctr_tbx_driver_reset_timer_on_touch_within_limit.Size = new System.Drawing.Size(199, 20);
            ctr_tbx_driver_reset_timer_on_touch_within_limit.TabIndex = 89;
            ctr_tbx_driver_reset_timer_on_touch_within_limit.TabStop = false;
            //
            // ChkOrderAlwaysVisible
            //
            ChkOrderAlwaysVisible.Location = new System.Drawing.Point(693, 122);
            ChkOrderAlwaysVisible.Name = "ChkOrderAlwaysVisible";
            ChkOrderAlwaysVisible.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ChkOrderAlwaysVisible.Properties.Appearance.Options.UseFont = true;
            ChkOrderAlwaysVisible.Properties.AutoHeight = false;
            ChkOrderAlwaysVisible.Properties.Caption = "소속대리점 오더 강제 노출";
            ChkOrderAlwaysVisible.Size = new System.Drawing.Size(166, 20);
            ChkOrderAlwaysVisible.TabIndex = 88;
            ChkOrderAlwaysVisible.TabStop = false;
            //
            // labelControl90
            //
            labelControl90.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl90.Appearance.Options.UseFont = true;
            labelControl90.Appearance.Options.UseTextOptions = true;
            labelControl90.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl90.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl90.Location = new System.Drawing.Point(391, 192);
            labelControl90.Name = "labelControl90";
            labelControl90.Size = new System.Drawing.Size(90, 20);
            labelControl90.TabIndex = 87;
            labelControl90.Text = "※ 미사용시 0";
            //
            // ChkOrderShopCostDiscountUse
            //
            ChkOrderShopCostDiscountUse.Location = new System.Drawing.Point(489, 84);
            ChkOrderShopCostDiscountUse.Name = "ChkOrderShopCostDiscountUse";
            ChkOrderShopCostDiscountUse.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ChkOrderShopCostDiscountUse.Properties.Appearance.Options.UseFont = true;
            ChkOrderShopCostDiscountUse.Properties.AutoHeight = false;
            ChkOrderShopCostDiscountUse.Properties.Caption = "라이더 배달요금 인하 기능 사용";
            ChkOrderShopCostDiscountUse.Size = new System.Drawing.Size(199, 20);
            ChkOrderShopCostDiscountUse.TabIndex = 86;
            ChkOrderShopCostDiscountUse.TabStop = false;
            //
            // chkIsIncludeShareOrderMinusCallPriority
            //
            chkIsIncludeShareOrderMinusCallPriority.Location = new System.Drawing.Point(489, 122);
            chkIsIncludeShareOrderMinusCallPriority.Name = "chkIsIncludeShareOrderMinusCallPriority";
            chkIsIncludeShareOrderMinusCallPriority.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            chkIsIncludeShareOrderMinusCallPriority.Properties.Appearance.Options.UseFont = true;
            chkIsIncludeShareOrderMinusCallPriority.Properties.AutoHeight = false;
            chkIsIncludeShareOrderMinusCallPriority.Properties.Caption = "타사콜 포함(상위회사 설정 가능)";
            chkIsIncludeShareOrderMinusCallPriority.Size = new System.Drawing.Size(202, 20);
            chkIsIncludeShareOrderMinusCallPriority.TabIndex = 85;
            chkIsIncludeShareOrderMinusCallPriority.TabStop = false;
            //
            // groupControl8
            //
            groupControl8.Controls.Add(labelControl105);
            groupControl8.Controls.Add(labelControl64);
            groupControl8.Controls.Add(ctr_btn_driver_call_setup);
            groupControl8.Location = new System.Drawing.Point(689, 194);
            groupControl8.Name = "groupControl8";
            groupControl8.ShowCaption = false;
            groupControl8.Size = new System.Drawing.Size(177, 99);
            groupControl8.TabIndex = 51;
            groupControl8.Text = "개별 라이더설정 일괄적용";
            //
            // labelControl105
            //
            labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl105.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl105.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl105.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            labelControl105.Location = new System.Drawing.Point(4, 5);
            labelControl105.Name = "labelControl105";
            labelControl105.Size = new System.Drawing.Size(168, 20);
            labelControl105.TabIndex = 56;
            labelControl105.Text = "     개별 라이더설정 일괄적용";
            //
            // labelControl64
            //
            labelControl64.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl64.Appearance.Options.UseFont = true;
            labelControl64.Appearance.Options.UseTextOptions = true;
            labelControl64.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl64.Location = new System.Drawing.Point(12, 31);
            labelControl64.Name = "labelControl64";
            labelControl64.Size = new System.Drawing.Size(158, 20);
            labelControl64.TabIndex = 54;
            labelControl64.Text = "( 팝업창 저장시 바로적용 )";
            //
            // ctr_btn_driver_call_setup
            //
            ctr_btn_driver_call_setup.AllowFocus = false;
            ctr_btn_driver_call_setup.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.treeview_16x16;
            ctr_btn_driver_call_setup.Location = new System.Drawing.Point(12, 57);
            ctr_btn_driver_call_setup.Name = "ctr_btn_driver_call_setup";
            ctr_btn_driver_call_setup.Size = new System.Drawing.Size(155, 35);
            ctr_btn_driver_call_setup.TabIndex = 53;
            ctr_btn_driver_call_setup.Text = "설정하기";
            ctr_btn_driver_call_setup.Click += new System.EventHandler(this.ctr_btn_driver_call_setup_Click);
            //
            // ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd
            //
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Location = new System.Drawing.Point(14, 103);
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Name = "ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd";
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Properties.Appearance.Options.UseFont = true;
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Properties.AutoHeight = false;
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Properties.Caption = "배차 확정 전까지 결제타입 표시 안함";
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Size = new System.Drawing.Size(227, 18);
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.TabIndex = 84;
            ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.TabStop = false;
            //
            // ctr_btn_shutdown_sub_driver_app
            //
            ctr_btn_shutdown_sub_driver_app.AllowFocus = false;
            ctr_btn_shutdown_sub_driver_app.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            ctr_btn_shutdown_sub_driver_app.Location = new System.Drawing.Point(679, 5);
            ctr_btn_shutdown_sub_driver_app.Name = "ctr_btn_shutdown_sub_driver_app";
            ctr_btn_shutdown_sub_driver_app.Size = new System.Drawing.Size(187, 27);
            ctr_btn_shutdown_sub_driver_app.TabIndex = 56;
            ctr_btn_shutdown_sub_driver_app.Text = "소속라이더 전체 강제 종료";
            ctr_btn_shutdown_sub_driver_app.Visible = false;
            ctr_btn_shutdown_sub_driver_app.Click += new System.EventHandler(this.ctr_btn_shutdown_sub_driver_app_Click);
            //
            // labelControl102
            //
            labelControl102.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl102.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl102.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl102.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            labelControl102.Location = new System.Drawing.Point(4, 5);
            labelControl102.Name = "labelControl102";
            labelControl102.Size = new System.Drawing.Size(259, 20);
            labelControl102.TabIndex = 83;
            labelControl102.Text = "     라이더옵션 ( ▶ 라이더 재접속 후 적용 )";
            //
            // ctr_tbx_driver_call_priority_time_allow_min
            //
            ctr_tbx_driver_call_priority_time_allow_min.EditValue = "0";
            ctr_tbx_driver_call_priority_time_allow_min.Location = new System.Drawing.Point(256, 122);
            ctr_tbx_driver_call_priority_time_allow_min.Name = "ctr_tbx_driver_call_priority_time_allow_min";
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_call_priority_time_allow_min.Properties.AutoHeight = false;
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_call_priority_time_allow_min.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_call_priority_time_allow_min.Size = new System.Drawing.Size(44, 20);
            ctr_tbx_driver_call_priority_time_allow_min.TabIndex = 81;
            //
            // ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option
            //
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Location = new System.Drawing.Point(14, 142);
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Name = "ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option";
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Properties.Appearance.Options.UseFont = true;
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Properties.AutoHeight = false;
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Properties.Caption = "라이더앱 적립금 이동 시 접속 중 라이더만 보기 옵션 활성화";
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Size = new System.Drawing.Size(351, 20);
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.TabIndex = 80;
            ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.TabStop = false;
            //
            // ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay
            //
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Location = new System.Drawing.Point(14, 84);
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Name = "ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay";
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Properties.Appearance.Options.UseFont = true;
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Properties.AutoHeight = false;
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Properties.Caption = "라이더앱 가배차 창 클릭 딜레이 사용 안함";
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Size = new System.Drawing.Size(251, 20);
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.TabIndex = 79;
            ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.TabStop = false;
            //
            // labelControl52
            //
            labelControl52.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl52.Appearance.Options.UseFont = true;
            labelControl52.Appearance.Options.UseTextOptions = true;
            labelControl52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl52.Location = new System.Drawing.Point(349, 192);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(60, 20);
            labelControl52.TabIndex = 64;
            labelControl52.Text = "초 제한";
            //
            // ctr_tbx_driver_order_click_lock_limit
            //
            ctr_tbx_driver_order_click_lock_limit.EditValue = "0";
            ctr_tbx_driver_order_click_lock_limit.Location = new System.Drawing.Point(314, 192);
            ctr_tbx_driver_order_click_lock_limit.Name = "ctr_tbx_driver_order_click_lock_limit";
            ctr_tbx_driver_order_click_lock_limit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_order_click_lock_limit.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_order_click_lock_limit.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_order_click_lock_limit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_order_click_lock_limit.Properties.AutoHeight = false;
            ctr_tbx_driver_order_click_lock_limit.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_order_click_lock_limit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_order_click_lock_limit.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_order_click_lock_limit.Size = new System.Drawing.Size(30, 20);
            ctr_tbx_driver_order_click_lock_limit.TabIndex = 63;
            //
            // labelControl49
            //
            labelControl49.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl49.Appearance.Options.UseFont = true;
            labelControl49.Appearance.Options.UseTextOptions = true;
            labelControl49.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl49.Location = new System.Drawing.Point(246, 192);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(60, 20);
            labelControl49.TabIndex = 62;
            labelControl49.Text = "번 클릭 시";
            //
            // ctr_tbx_driver_order_click_count_limit
            //
            ctr_tbx_driver_order_click_count_limit.EditValue = "0";
            ctr_tbx_driver_order_click_count_limit.Location = new System.Drawing.Point(211, 192);
            ctr_tbx_driver_order_click_count_limit.Name = "ctr_tbx_driver_order_click_count_limit";
            ctr_tbx_driver_order_click_count_limit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_order_click_count_limit.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_order_click_count_limit.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_order_click_count_limit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_order_click_count_limit.Properties.AutoHeight = false;
            ctr_tbx_driver_order_click_count_limit.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_order_click_count_limit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_order_click_count_limit.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_order_click_count_limit.Size = new System.Drawing.Size(30, 20);
            ctr_tbx_driver_order_click_count_limit.TabIndex = 61;
            //
            // labelControl48
            //
            labelControl48.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl48.Appearance.Options.UseFont = true;
            labelControl48.Appearance.Options.UseTextOptions = true;
            labelControl48.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl48.Location = new System.Drawing.Point(164, 192);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(60, 20);
            labelControl48.TabIndex = 60;
            labelControl48.Text = "초 이내";
            //
            // ctr_tbx_driver_order_click_sec_limit
            //
            ctr_tbx_driver_order_click_sec_limit.EditValue = "0";
            ctr_tbx_driver_order_click_sec_limit.Location = new System.Drawing.Point(131, 192);
            ctr_tbx_driver_order_click_sec_limit.Name = "ctr_tbx_driver_order_click_sec_limit";
            ctr_tbx_driver_order_click_sec_limit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_order_click_sec_limit.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_order_click_sec_limit.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_order_click_sec_limit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_order_click_sec_limit.Properties.AutoHeight = false;
            ctr_tbx_driver_order_click_sec_limit.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_order_click_sec_limit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_order_click_sec_limit.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_order_click_sec_limit.Size = new System.Drawing.Size(30, 20);
            ctr_tbx_driver_order_click_sec_limit.TabIndex = 58;
            //
            // labelControl47
            //
            labelControl47.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl47.Appearance.Options.UseFont = true;
            labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl47.Location = new System.Drawing.Point(14, 191);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(119, 20);
            labelControl47.TabIndex = 59;
            labelControl47.Text = "무작위클릭 제한 설정";
            //
            // ctr_tbx_driver_call_priority_time_minute
            //
            ctr_tbx_driver_call_priority_time_minute.EditValue = "0";
            ctr_tbx_driver_call_priority_time_minute.Location = new System.Drawing.Point(104, 122);
            ctr_tbx_driver_call_priority_time_minute.Name = "ctr_tbx_driver_call_priority_time_minute";
            ctr_tbx_driver_call_priority_time_minute.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_driver_call_priority_time_minute.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_driver_call_priority_time_minute.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_call_priority_time_minute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_call_priority_time_minute.Properties.AutoHeight = false;
            ctr_tbx_driver_call_priority_time_minute.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_call_priority_time_minute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_call_priority_time_minute.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_call_priority_time_minute.Size = new System.Drawing.Size(44, 20);
            ctr_tbx_driver_call_priority_time_minute.TabIndex = 78;
            //
            // ctr_check_driver_config_flag_reorder_view_fix
            //
            ctr_check_driver_config_flag_reorder_view_fix.Location = new System.Drawing.Point(693, 66);
            ctr_check_driver_config_flag_reorder_view_fix.Name = "ctr_check_driver_config_flag_reorder_view_fix";
            ctr_check_driver_config_flag_reorder_view_fix.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_reorder_view_fix.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_reorder_view_fix.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_reorder_view_fix.Properties.Caption = "라이더 재접수 보기 강제";
            ctr_check_driver_config_flag_reorder_view_fix.Size = new System.Drawing.Size(159, 20);
            ctr_check_driver_config_flag_reorder_view_fix.TabIndex = 72;
            ctr_check_driver_config_flag_reorder_view_fix.TabStop = false;
            //
            // ctr_check_driver_config_flag_minus_call_priority
            //
            ctr_check_driver_config_flag_minus_call_priority.Location = new System.Drawing.Point(14, 122);
            ctr_check_driver_config_flag_minus_call_priority.Name = "ctr_check_driver_config_flag_minus_call_priority";
            ctr_check_driver_config_flag_minus_call_priority.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_minus_call_priority.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_minus_call_priority.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_minus_call_priority.Properties.Caption = "자사콜 경과              분 미만 콜 존재 시             분 미만 콜만 배차 가능";
            ctr_check_driver_config_flag_minus_call_priority.Size = new System.Drawing.Size(427, 20);
            ctr_check_driver_config_flag_minus_call_priority.TabIndex = 70;
            ctr_check_driver_config_flag_minus_call_priority.TabStop = false;
            ctr_check_driver_config_flag_minus_call_priority.CheckedChanged += new System.EventHandler(this.ctr_check_driver_config_flag_minus_call_priority_CheckedChanged);
            //
            // ctr_check_driver_config_flag_allow_select_order_company
            //
            ctr_check_driver_config_flag_allow_select_order_company.Location = new System.Drawing.Point(693, 84);
            ctr_check_driver_config_flag_allow_select_order_company.Name = "ctr_check_driver_config_flag_allow_select_order_company";
            ctr_check_driver_config_flag_allow_select_order_company.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_allow_select_order_company.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_allow_select_order_company.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_allow_select_order_company.Properties.Caption = "라이더 콜대리점 선택 가능";
            ctr_check_driver_config_flag_allow_select_order_company.Size = new System.Drawing.Size(175, 20);
            ctr_check_driver_config_flag_allow_select_order_company.TabIndex = 71;
            ctr_check_driver_config_flag_allow_select_order_company.TabStop = false;
            //
            // ctr_check_driver_config_flag_allocation_notify_replay
            //
            ctr_check_driver_config_flag_allocation_notify_replay.Location = new System.Drawing.Point(266, 66);
            ctr_check_driver_config_flag_allocation_notify_replay.Name = "ctr_check_driver_config_flag_allocation_notify_replay";
            ctr_check_driver_config_flag_allocation_notify_replay.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_allocation_notify_replay.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_allocation_notify_replay.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_allocation_notify_replay.Properties.Caption = "라이더 개별배차 확인 까지 반복 알림";
            ctr_check_driver_config_flag_allocation_notify_replay.Size = new System.Drawing.Size(221, 20);
            ctr_check_driver_config_flag_allocation_notify_replay.TabIndex = 65;
            ctr_check_driver_config_flag_allocation_notify_replay.TabStop = false;
            //
            // ctr_check_driver_config_flag_distance_sort_able
            //
            ctr_check_driver_config_flag_distance_sort_able.Location = new System.Drawing.Point(1009, 213);
            ctr_check_driver_config_flag_distance_sort_able.Name = "ctr_check_driver_config_flag_distance_sort_able";
            ctr_check_driver_config_flag_distance_sort_able.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_distance_sort_able.Properties.Caption = "거리순보기 가능";
            ctr_check_driver_config_flag_distance_sort_able.Size = new System.Drawing.Size(140, 20);
            ctr_check_driver_config_flag_distance_sort_able.TabIndex = 44;
            ctr_check_driver_config_flag_distance_sort_able.TabStop = false;
            ctr_check_driver_config_flag_distance_sort_able.Visible = false;
            //
            // ctr_check_driver_config_flag_customer_pay_type_edit_block
            //
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Location = new System.Drawing.Point(693, 48);
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Name = "ctr_check_driver_config_flag_customer_pay_type_edit_block";
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Properties.Caption = "결제타입 변경불가";
            ctr_check_driver_config_flag_customer_pay_type_edit_block.Size = new System.Drawing.Size(140, 20);
            ctr_check_driver_config_flag_customer_pay_type_edit_block.TabIndex = 44;
            ctr_check_driver_config_flag_customer_pay_type_edit_block.TabStop = false;
            //
            // ctr_check_driver_config_flag_new_order_cost_display
            //
            ctr_check_driver_config_flag_new_order_cost_display.Location = new System.Drawing.Point(489, 30);
            ctr_check_driver_config_flag_new_order_cost_display.Name = "ctr_check_driver_config_flag_new_order_cost_display";
            ctr_check_driver_config_flag_new_order_cost_display.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_new_order_cost_display.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_new_order_cost_display.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_new_order_cost_display.Properties.Caption = "신규콜 요금표시";
            ctr_check_driver_config_flag_new_order_cost_display.Size = new System.Drawing.Size(140, 20);
            ctr_check_driver_config_flag_new_order_cost_display.TabIndex = 44;
            ctr_check_driver_config_flag_new_order_cost_display.TabStop = false;
            //
            // ctr_check_driver_config_flag_dpt_locate_edit_able
            //
            ctr_check_driver_config_flag_dpt_locate_edit_able.Location = new System.Drawing.Point(14, 48);
            ctr_check_driver_config_flag_dpt_locate_edit_able.Name = "ctr_check_driver_config_flag_dpt_locate_edit_able";
            ctr_check_driver_config_flag_dpt_locate_edit_able.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_dpt_locate_edit_able.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_dpt_locate_edit_able.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_dpt_locate_edit_able.Properties.Caption = "라이더 도착지 수정 사용";
            ctr_check_driver_config_flag_dpt_locate_edit_able.Size = new System.Drawing.Size(175, 20);
            ctr_check_driver_config_flag_dpt_locate_edit_able.TabIndex = 44;
            ctr_check_driver_config_flag_dpt_locate_edit_able.TabStop = false;
            //
            // ctr_check_driver_config_flag_direct_run_able
            //
            ctr_check_driver_config_flag_direct_run_able.Location = new System.Drawing.Point(266, 30);
            ctr_check_driver_config_flag_direct_run_able.Name = "ctr_check_driver_config_flag_direct_run_able";
            ctr_check_driver_config_flag_direct_run_able.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_direct_run_able.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_direct_run_able.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_direct_run_able.Properties.Caption = "바로진행(스와이프) 사용가능";
            ctr_check_driver_config_flag_direct_run_able.Size = new System.Drawing.Size(187, 20);
            ctr_check_driver_config_flag_direct_run_able.TabIndex = 44;
            ctr_check_driver_config_flag_direct_run_able.TabStop = false;
            //
            // ctr_check_driver_config_flag_disable_app_plan_pick_time
            //
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Location = new System.Drawing.Point(266, 84);
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Name = "ctr_check_driver_config_flag_disable_app_plan_pick_time";
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Properties.Appearance.Options.UseFont = true;
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Properties.AutoHeight = false;
            ctr_check_driver_config_flag_disable_app_plan_pick_time.Properties.Caption = "가배차 시 픽업예정시간 선택 숨김";
        }
    }
}
