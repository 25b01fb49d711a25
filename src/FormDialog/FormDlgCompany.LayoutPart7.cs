/*
 * Lays out two setting groups of the company dialog: the rider reorder-penalty group, which starts
 * disabled, and the per-rider app group, whose whole-number editors start at "0".
 */
using System;
using System.Device.Location;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Json;
using TelsaVan.CompanyUserPc.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Only sets properties and wires three CheckedChanged handlers, so every control it
        /// touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_penalty_point);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_penalty_lock_sec);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl50);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl44);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl60);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl56);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl23);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl58);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_reorder_penalty_amount_use);
            this.groupcontrol_driver_state_3_reorder_penalty.Enabled = false;
            this.groupcontrol_driver_state_3_reorder_penalty.Location = new System.Drawing.Point(3, 432);
            this.groupcontrol_driver_state_3_reorder_penalty.Name = "groupcontrol_driver_state_3_reorder_penalty";
            this.groupcontrol_driver_state_3_reorder_penalty.ShowCaption = false;
            this.groupcontrol_driver_state_3_reorder_penalty.Size = new System.Drawing.Size(871, 68);
            this.groupcontrol_driver_state_3_reorder_penalty.TabIndex = 2;
            this.groupcontrol_driver_state_3_reorder_penalty.Text = "◈ 라이더 재접수 패널티 설정 ( 자사 가배차건 취소 해당 ) ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(500, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(350, 20);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "※ 패널티 적용 재접수 횟수, 제한시간, 벌금은 미사용시 0 입력";
            // 
            // labelControl104
            // 
            this.labelControl104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl104.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl104.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl104.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl104.Location = new System.Drawing.Point(4, 5);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(672, 20);
            this.labelControl104.TabIndex = 52;
            this.labelControl104.Text = "     라이더 가배차 재접수 패널티 설정 ( 자사 가배차건 취소만 해당, 가배차 사용 시 설정가능 ) ";
            // 
            // ctr_check_driver_config_flag_penalty_count_reset_after_penalty
            // 
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Location = new System.Drawing.Point(586, 45);
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Name = "ctr_check_driver_config_flag_penalty_count_reset_after_penalty";
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties.Caption = "벌금 발생 시 가배차 재접수(취소) 횟수 초기화";
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Size = new System.Drawing.Size(283, 20);
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.TabIndex = 51;
            this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.TabStop = false;
            // 
            // ctr_check_driver_config_flag_penalty_point_to_company_support_amount
            // 
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Location = new System.Drawing.Point(312, 45);
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Name = "ctr_check_driver_config_flag_penalty_point_to_company_support_amount";
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties.Caption = "벌금 발생 시 해당 오더대리점 지원금액에 추가";
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Size = new System.Drawing.Size(276, 20);
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.TabIndex = 50;
            this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.TabStop = false;
            // 
            // ctr_tbx_driver_reorder_penalty_count
            // 
            this.ctr_tbx_driver_reorder_penalty_count.EditValue = "0";
            this.ctr_tbx_driver_reorder_penalty_count.Location = new System.Drawing.Point(91, 25);
            this.ctr_tbx_driver_reorder_penalty_count.Name = "ctr_tbx_driver_reorder_penalty_count";
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_penalty_count.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_penalty_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_penalty_count.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_penalty_count.TabIndex = 47;
            // 
            // ctr_tbx_driver_reorder_penalty_point
            // 
            this.ctr_tbx_driver_reorder_penalty_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_penalty_point.Location = new System.Drawing.Point(406, 25);
            this.ctr_tbx_driver_reorder_penalty_point.Name = "ctr_tbx_driver_reorder_penalty_point";
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_penalty_point.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_penalty_point.TabIndex = 47;
            // 
            // ctr_tbx_driver_reorder_penalty_lock_sec
            // 
            this.ctr_tbx_driver_reorder_penalty_lock_sec.EditValue = "0";
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Location = new System.Drawing.Point(292, 25);
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Name = "ctr_tbx_driver_reorder_penalty_lock_sec";
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_penalty_lock_sec.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_penalty_lock_sec.TabIndex = 47;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.Location = new System.Drawing.Point(143, 25);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(65, 20);
            this.labelControl50.TabIndex = 49;
            this.labelControl50.Text = "회 이상 시";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(14, 25);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(76, 20);
            this.labelControl44.TabIndex = 48;
            this.labelControl44.Text = "라이더 재접수";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl60.Appearance.Options.UseFont = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.Location = new System.Drawing.Point(372, 25);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(72, 20);
            this.labelControl60.TabIndex = 48;
            this.labelControl60.Text = "벌금";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl56.Appearance.Options.UseFont = true;
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.Location = new System.Drawing.Point(214, 25);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(72, 20);
            this.labelControl56.TabIndex = 48;
            this.labelControl56.Text = "콜 제한 시간";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(458, 25);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(23, 20);
            this.labelControl23.TabIndex = 49;
            this.labelControl23.Text = "원";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl58.Appearance.Options.UseFont = true;
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.Location = new System.Drawing.Point(344, 25);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(22, 20);
            this.labelControl58.TabIndex = 49;
            this.labelControl58.Text = "초";
            // 
            // ctr_check_driver_config_flag_reorder_penalty_amount_use
            // 
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Location = new System.Drawing.Point(14, 45);
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Name = "ctr_check_driver_config_flag_reorder_penalty_amount_use";
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties.Caption = "벌금 사용 ( 금액은 가배차 취소 패널티 벌금 우선 )";
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Size = new System.Drawing.Size(300, 20);
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.TabIndex = 44;
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.TabStop = false;
            this.ctr_check_driver_config_flag_reorder_penalty_amount_use.CheckedChanged += new System.EventHandler(this.ctr_check_driver_config_flag_reorder_penalty_amount_use_CheckedChanged);
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_gps_permission_always_able);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use);
            this.groupControl10.Controls.Add(this.ctr_check_driver_config_flag_penalty_fix);
            this.groupControl10.Controls.Add(this.chkDriverAppConfigFlagOrderArvLocateMemoHide);
            this.groupControl10.Controls.Add(this.chkDriverAppConfigFlagShopCostCompanySupportAmountView);
            this.groupControl10.Controls.Add(this.labelControl103);
            this.groupControl10.Controls.Add(this.ctr_tbx_o_diff_distance);
            this.groupControl10.Controls.Add(this.ctr_tbx_o_max_distance);
            this.groupControl10.Controls.Add(this.ctr_tbx_o_min_distance);
            this.groupControl10.Controls.Add(this.labelControl86);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_disable_order_done_one_touch);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_driver_rest_disable);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_show_only_all_order);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_show_only_jasa_order);
            this.groupControl10.Controls.Add(this.labelControl85);
            this.groupControl10.Controls.Add(this.labelControl84);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc);
            this.groupControl10.Controls.Add(this.ctr_check_driver_config_flag_distance_circle_lock);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_urgency);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_distance);
            this.groupControl10.Controls.Add(this.ctr_check_driver_app_config_flag_hide_sort_date_2_asc);
            this.groupControl10.Location = new System.Drawing.Point(3, 305);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.ShowCaption = false;
            this.groupControl10.Size = new System.Drawing.Size(871, 126);
            this.groupControl10.TabIndex = 54;
            this.groupControl10.Text = "개별 라이더앱 설정 - ( ▶ 라이더 재접속 후 적용 )";
            // 
            // ctr_check_driver_app_config_flag_gps_permission_always_able
            // 
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Location = new System.Drawing.Point(280, 106);
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Name = "ctr_check_driver_app_config_flag_gps_permission_always_able";
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties.Caption = "위치 권한 항상 허용 강제";
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.Size = new System.Drawing.Size(164, 20);
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.TabIndex = 62;
            this.ctr_check_driver_app_config_flag_gps_permission_always_able.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use
            // 
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Location = new System.Drawing.Point(415, 86);
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Name = "ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use";
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties.Caption = "라이더 위치 기준 도착지 추천 색상 지정 사용 안함";
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Size = new System.Drawing.Size(303, 20);
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.TabIndex = 61;
            this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.TabStop = false;
            // 
            // ctr_check_driver_config_flag_penalty_fix
            // 
            this.ctr_check_driver_config_flag_penalty_fix.Location = new System.Drawing.Point(14, 106);
            this.ctr_check_driver_config_flag_penalty_fix.Name = "ctr_check_driver_config_flag_penalty_fix";
            this.ctr_check_driver_config_flag_penalty_fix.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_penalty_fix.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_penalty_fix.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_penalty_fix.Properties.Caption = "소속 라이더 배차 페널티 공유 상관 없이 고정";
            this.ctr_check_driver_config_flag_penalty_fix.Size = new System.Drawing.Size(270, 20);
            this.ctr_check_driver_config_flag_penalty_fix.TabIndex = 60;
            this.ctr_check_driver_config_flag_penalty_fix.TabStop = false;
            // 
            // chkDriverAppConfigFlagOrderArvLocateMemoHide
            // 
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Location = new System.Drawing.Point(14, 66);
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Name = "chkDriverAppConfigFlagOrderArvLocateMemoHide";
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties.Appearance.Options.UseFont = true;
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties.AutoHeight = false;
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties.Caption = "라이더앱에 도착지명, 상세 주소 표시 안함";
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Size = new System.Drawing.Size(259, 20);
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.TabIndex = 59;
            this.chkDriverAppConfigFlagOrderArvLocateMemoHide.TabStop = false;
            // 
            // chkDriverAppConfigFlagShopCostCompanySupportAmountView
            // 
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Location = new System.Drawing.Point(415, 47);
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Name = "chkDriverAppConfigFlagShopCostCompanySupportAmountView";
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties.Appearance.Options.UseFont = true;
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties.AutoHeight = false;
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties.Caption = "지원금액 표시";
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Size = new System.Drawing.Size(99, 20);
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.TabIndex = 58;
            this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.TabStop = false;
            // 
            // labelControl103
            // 
            this.labelControl103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl103.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl103.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl103.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl103.Location = new System.Drawing.Point(4, 5);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(490, 20);
            this.labelControl103.TabIndex = 57;
            this.labelControl103.Text = "     개별 라이더앱 설정 - ( ▶ 라이더 재접속 후 적용 )";
            // 
            // ctr_tbx_o_diff_distance
            // 
            this.ctr_tbx_o_diff_distance.EditValue = "0";
            this.ctr_tbx_o_diff_distance.Location = new System.Drawing.Point(298, 86);
            this.ctr_tbx_o_diff_distance.Name = "ctr_tbx_o_diff_distance";
            this.ctr_tbx_o_diff_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_o_diff_distance.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_o_diff_distance.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_o_diff_distance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_o_diff_distance.Properties.AutoHeight = false;
            this.ctr_tbx_o_diff_distance.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_o_diff_distance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_o_diff_distance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_o_diff_distance.Size = new System.Drawing.Size(40, 20);
            this.ctr_tbx_o_diff_distance.TabIndex = 47;
            // 
            // ctr_tbx_o_max_distance
            // 
            this.ctr_tbx_o_max_distance.EditValue = "0";
            this.ctr_tbx_o_max_distance.Location = new System.Drawing.Point(213, 86);
            this.ctr_tbx_o_max_distance.Name = "ctr_tbx_o_max_distance";
            this.ctr_tbx_o_max_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_o_max_distance.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_o_max_distance.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_o_max_distance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_o_max_distance.Properties.AutoHeight = false;
            this.ctr_tbx_o_max_distance.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_o_max_distance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_o_max_distance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_o_max_distance.Size = new System.Drawing.Size(40, 20);
            this.ctr_tbx_o_max_distance.TabIndex = 47;
            // 
            // ctr_tbx_o_min_distance
            // 
            this.ctr_tbx_o_min_distance.EditValue = "0";
            this.ctr_tbx_o_min_distance.Location = new System.Drawing.Point(130, 86);
            this.ctr_tbx_o_min_distance.Name = "ctr_tbx_o_min_distance";
            this.ctr_tbx_o_min_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_o_min_distance.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_o_min_distance.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_o_min_distance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_o_min_distance.Properties.AutoHeight = false;
            this.ctr_tbx_o_min_distance.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_o_min_distance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_o_min_distance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_o_min_distance.Size = new System.Drawing.Size(40, 20);
            this.ctr_tbx_o_min_distance.TabIndex = 47;
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl86.Appearance.Options.UseFont = true;
            this.labelControl86.Appearance.Options.UseTextOptions = true;
            this.labelControl86.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl86.AutoEllipsis = true;
            this.labelControl86.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl86.Location = new System.Drawing.Point(341, 86);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(68, 20);
            this.labelControl86.TabIndex = 54;
            this.labelControl86.Text = "m 단위 설정";
            // 
            // ctr_check_driver_app_config_flag_disable_order_done_one_touch
            // 
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Location = new System.Drawing.Point(280, 66);
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Name = "ctr_check_driver_app_config_flag_disable_order_done_one_touch";
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties.Caption = "라이더앱 선불 오더 완료 시 원터치 차단";
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Size = new System.Drawing.Size(236, 20);
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.TabIndex = 54;
            this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_driver_rest_disable
            // 
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Location = new System.Drawing.Point(635, 47);
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Name = "ctr_check_driver_app_config_flag_driver_rest_disable";
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties.Caption = "라이더 휴식상태 사용안함";
            this.ctr_check_driver_app_config_flag_driver_rest_disable.Size = new System.Drawing.Size(163, 20);
            this.ctr_check_driver_app_config_flag_driver_rest_disable.TabIndex = 54;
            this.ctr_check_driver_app_config_flag_driver_rest_disable.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_show_only_all_order
            // 
            this.ctr_check_driver_app_config_flag_show_only_all_order.Location = new System.Drawing.Point(533, 66);
            this.ctr_check_driver_app_config_flag_show_only_all_order.Name = "ctr_check_driver_app_config_flag_show_only_all_order";
            this.ctr_check_driver_app_config_flag_show_only_all_order.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_show_only_all_order.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_show_only_all_order.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_show_only_all_order.Properties.Caption = "전체콜 표시고정(자사콜만 보기 설정이 우선)";
            this.ctr_check_driver_app_config_flag_show_only_all_order.Size = new System.Drawing.Size(271, 20);
            this.ctr_check_driver_app_config_flag_show_only_all_order.TabIndex = 54;
            this.ctr_check_driver_app_config_flag_show_only_all_order.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_show_only_jasa_order
            // 
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Location = new System.Drawing.Point(533, 47);
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Name = "ctr_check_driver_app_config_flag_show_only_jasa_order";
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties.Caption = "자사콜만 보기";
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.Size = new System.Drawing.Size(96, 20);
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.TabIndex = 54;
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.TabStop = false;
            this.ctr_check_driver_app_config_flag_show_only_jasa_order.CheckedChanged += new System.EventHandler(this.ctr_check_driver_app_config_flag_show_only_jasa_order_CheckedChanged);
            // 
            // labelControl85
            // 
            this.labelControl85.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl85.Appearance.Options.UseFont = true;
            this.labelControl85.Appearance.Options.UseTextOptions = true;
            this.labelControl85.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl85.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl85.Location = new System.Drawing.Point(256, 86);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(39, 20);
            this.labelControl85.TabIndex = 54;
            this.labelControl85.Text = "m 까지";
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl84.Appearance.Options.UseFont = true;
            this.labelControl84.Appearance.Options.UseTextOptions = true;
            this.labelControl84.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl84.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl84.Location = new System.Drawing.Point(172, 86);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(39, 20);
            this.labelControl84.TabIndex = 54;
            this.labelControl84.Text = "m 부터";
            // 
            // ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Location = new System.Drawing.Point(730, 28);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Name = "ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties.Caption = "자사-접수순▲ 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Size = new System.Drawing.Size(129, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.TabIndex = 50;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_date_2_desc
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Location = new System.Drawing.Point(143, 28);
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Name = "ctr_check_driver_app_config_flag_hide_sort_date_2_desc";
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties.Caption = "접수순▼ 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.TabIndex = 46;
            this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Location = new System.Drawing.Point(280, 47);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Name = "ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties.Caption = "자사-긴급순 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.TabIndex = 56;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_ganada_desc
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Location = new System.Drawing.Point(533, 28);
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Name = "ctr_check_driver_app_config_flag_hide_sort_ganada_desc";
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties.Caption = "가나다▼ 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Size = new System.Drawing.Size(96, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.TabIndex = 55;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.TabStop = false;
            // 
            // ctr_check_driver_config_flag_distance_circle_lock
            // 
            this.ctr_check_driver_config_flag_distance_circle_lock.Location = new System.Drawing.Point(14, 86);
            this.ctr_check_driver_config_flag_distance_circle_lock.Name = "ctr_check_driver_config_flag_distance_circle_lock";
            this.ctr_check_driver_config_flag_distance_circle_lock.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_distance_circle_lock.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_distance_circle_lock.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_distance_circle_lock.Properties.Caption = "거리순 반경고정";
            this.ctr_check_driver_config_flag_distance_circle_lock.Size = new System.Drawing.Size(110, 20);
            this.ctr_check_driver_config_flag_distance_circle_lock.TabIndex = 44;
            this.ctr_check_driver_config_flag_distance_circle_lock.TabStop = false;
            this.ctr_check_driver_config_flag_distance_circle_lock.CheckedChanged += new System.EventHandler(this.ctr_check_driver_config_flag_distance_circle_lock_CheckedChanged);
            // 
            // ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Location = new System.Drawing.Point(143, 47);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Name = "ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties.Caption = "자사-거리순 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.TabIndex = 52;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Location = new System.Drawing.Point(14, 47);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Name = "ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties.Caption = "자사-접수순▼ 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.TabIndex = 51;
            this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_urgency
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Location = new System.Drawing.Point(635, 28);
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Name = "ctr_check_driver_app_config_flag_hide_sort_urgency";
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties.Caption = "긴급순 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.TabIndex = 49;
            this.ctr_check_driver_app_config_flag_hide_sort_urgency.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_hide_sort_ganada_asc
            // 
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Location = new System.Drawing.Point(415, 28);
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Name = "ctr_check_driver_app_config_flag_hide_sort_ganada_asc";
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties.Caption = "가나다▲ 숨김";
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Size = new System.Drawing.Size(134, 20);
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.TabIndex = 48;
            this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.TabStop = false;
        }
    }
}
