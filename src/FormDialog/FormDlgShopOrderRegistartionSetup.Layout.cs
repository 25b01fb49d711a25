/*
 * Builds the dialog's DevExpress editors, groups and grid, sets their layout and masks, and wires
 * their events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using TelsaVan.CompanyUserPc.UserControl;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        /// <summary>
        /// Each control's setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout, so
        /// layout applies once after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ctr_group_monthly = new DevExpress.XtraEditors.GroupControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_monthly_discount_per_order = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_monthly_discount_max = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_monthly_fee_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_monthly_order_count_end = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_monthly_order_count_start = new DevExpress.XtraEditors.TextEdit();
            ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_update = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_insert = new DevExpress.XtraEditors.SimpleButton();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            ctr_check_shop_order_registration_use = new DevExpress.XtraEditors.CheckEdit();
            ctr_group_shop_call = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ctr_check_shop_order_registration_flag_self = new DevExpress.XtraEditors.CheckEdit();
            ctr_check_shop_order_registration_flag_cancel = new DevExpress.XtraEditors.CheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ctr_radio_order_cost_pay_type_cd_2 = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_order_cost_pay_type_cd_1 = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_order_cost_pay_type_cd_0 = new DevExpress.XtraEditors.CheckEdit();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_obtain_company_order_recv_fee = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_running_company_id = new DevExpress.XtraEditors.ButtonEdit();
            ctr_tbx_running_company_order_fee = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            DateDayStartDatetime = new DevExpress.XtraEditors.DateEdit();
            labelControl54 = new DevExpress.XtraEditors.LabelControl();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            DateMonthStartDatetime = new DevExpress.XtraEditors.DateEdit();
            ctr_cbx_monthly_deduct_day = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_daily_fee_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_radio_shop_management_fee_type_1 = new DevExpress.XtraEditors.CheckEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ctr_radio_shop_management_fee_type_2 = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_shop_management_fee_type_0 = new DevExpress.XtraEditors.CheckEdit();
            ctr_tbx_shop_tel = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            ctr_tbx_order_daily_max_count = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_order_monthly_max_count = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_order_daily_remain_count = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_order_monthly_remain_count = new DevExpress.XtraEditors.TextEdit();
            ctr_check_shop_order_registration_order_count_limit = new DevExpress.XtraEditors.CheckEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_order_fee_fix_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_order_fee_charge_start_day = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_order_fee_charge_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_order_fee_charge_start_order_count = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_order_fee_percent_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_is_use_driver_fee_fix = new DevExpress.XtraEditors.CheckEdit();
            ctr_tbx_driver_fee_percent_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_driver_fee_fix_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ctr_tbx_profit_share_shop_cost_company_take_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_profit_share_shop_cost_company_take_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_profit_share_driver_order_fee_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_profit_share_driver_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_profit_share_shop_management_fee_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_profit_share_shop_management_fee_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_profit_share_shop_order_fee_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_profit_share_shop_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_biz_person_del = new DevExpress.XtraEditors.SimpleButton();
            ctr_lbl_profit_share_biz_person_type_name = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_profit_share_biz_person_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_lbl_profit_share_biz_person_name = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_biz_person_change = new DevExpress.XtraEditors.SimpleButton();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            groupControlTakeAmount = new DevExpress.XtraEditors.GroupControl();
            ctr_cbx_shop_cost_company_take_flag_share_order = new DevExpress.XtraEditors.CheckEdit();
            ctr_cbx_shop_cost_company_take_flag_order_origin_location = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_shop_cost_company_take_additional_amount_measure_won = new DevExpress.XtraEditors.CheckEdit();
            ctr_tbx_shop_cost_company_take_additional_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            ctr_radio_shop_cost_company_take_amount_measure_percent = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_shop_cost_company_take_amount_measure_won = new DevExpress.XtraEditors.CheckEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_shop_cost_company_take_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            ctr_lbl_shop_order_count_info = new DevExpress.XtraEditors.LabelControl();
            groupControl9 = new DevExpress.XtraEditors.GroupControl();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_shop_cost_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_shop_cost_refund_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_shop_cost_refund_amount_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            groupControl10 = new DevExpress.XtraEditors.GroupControl();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            ctr_check_shop_order_registration_flag_vat = new DevExpress.XtraEditors.CheckEdit();
            ctr_btn_copy_to_other = new DevExpress.XtraEditors.SimpleButton();
            ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            LbTargetTitle = new DevExpress.XtraEditors.LabelControl();
            CbTargetSelect = new UCGridComboCompany();
            ((System.ComponentModel.ISupportInitialize)ctr_group_monthly).BeginInit();
            ctr_group_monthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_discount_per_order.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_discount_max.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_fee_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_order_count_end.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_order_count_start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_use.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_group_shop_call).BeginInit();
            ctr_group_shop_call.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_self.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_cancel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_obtain_company_order_recv_fee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_running_company_id.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_running_company_order_fee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DateDayStartDatetime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateDayStartDatetime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateMonthStartDatetime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateMonthStartDatetime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_monthly_deduct_day.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_daily_fee_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_tel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_daily_max_count.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_monthly_max_count.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_daily_remain_count.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_monthly_remain_count.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_order_count_limit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_fix_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_charge_start_day.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_order_fee_charge_type_cd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_charge_start_order_count.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_percent_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_is_use_driver_fee_fix.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_driver_fee_percent_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_driver_fee_fix_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_cost_company_take_measure_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_cost_company_take_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_driver_order_fee_measure_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_driver_order_fee_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_shop_management_fee_measure_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_management_fee_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_shop_order_fee_measure_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_order_fee_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_biz_person_type_cd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlTakeAmount).BeginInit();
            groupControlTakeAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_company_take_flag_share_order.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_company_take_flag_order_origin_location.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_additional_amount_measure_won.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_take_additional_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_amount_measure_percent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_amount_measure_won.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_take_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_support_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_refund_amount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_refund_amount_measure.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl10).BeginInit();
            groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_vat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkIsIncludeSub.Properties).BeginInit();
            SuspendLayout();
            // 
            // ctr_btn_close
            // 
            ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ctr_btn_close.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            ctr_btn_close.Location = new System.Drawing.Point(1014, 717);
            ctr_btn_close.Name = "ctr_btn_close";
            ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            ctr_btn_close.TabIndex = 23;
            ctr_btn_close.Text = "취소닫기";
            ctr_btn_close.Click += new System.EventHandler(ctr_btn_close_Click);
            // 
            // ctr_group_monthly
            // 
            ctr_group_monthly.Controls.Add(labelControl21);
            ctr_group_monthly.Controls.Add(labelControl22);
            ctr_group_monthly.Controls.Add(labelControl37);
            ctr_group_monthly.Controls.Add(labelControl36);
            ctr_group_monthly.Controls.Add(labelControl17);
            ctr_group_monthly.Controls.Add(labelControl20);
            ctr_group_monthly.Controls.Add(labelControl16);
            ctr_group_monthly.Controls.Add(ctr_tbx_monthly_discount_per_order);
            ctr_group_monthly.Controls.Add(ctr_tbx_monthly_discount_max);
            ctr_group_monthly.Controls.Add(ctr_tbx_monthly_fee_amount);
            ctr_group_monthly.Controls.Add(ctr_tbx_monthly_order_count_end);
            ctr_group_monthly.Controls.Add(ctr_tbx_monthly_order_count_start);
            ctr_group_monthly.Location = new System.Drawing.Point(22, 89);
            ctr_group_monthly.Name = "ctr_group_monthly";
            ctr_group_monthly.ShowCaption = false;
            ctr_group_monthly.Size = new System.Drawing.Size(427, 56);
            ctr_group_monthly.TabIndex = 24;
            // 
            // labelControl21
            // 
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.Location = new System.Drawing.Point(164, 29);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(90, 20);
            labelControl21.TabIndex = 38;
            labelControl21.Text = "원 할인 (최대";
            // 
            // labelControl22
            // 
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.Location = new System.Drawing.Point(318, 29);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(57, 20);
            labelControl22.TabIndex = 38;
            labelControl22.Text = "원 할인)";
            // 
            // labelControl37
            // 
            labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl37.Location = new System.Drawing.Point(397, 6);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(22, 20);
            labelControl37.TabIndex = 38;
            labelControl37.Text = "원";
            // 
            // labelControl36
            // 
            labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl36.Location = new System.Drawing.Point(282, 6);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(50, 20);
            labelControl36.TabIndex = 38;
            labelControl36.Text = "건 미만";
            // 
            // labelControl17
            // 
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(164, 6);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(50, 20);
            labelControl17.TabIndex = 38;
            labelControl17.Text = "건 이상";
            // 
            // labelControl20
            // 
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(10, 29);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(90, 20);
            labelControl20.TabIndex = 38;
            labelControl20.Text = "월 주문 콜당";
            // 
            // labelControl16
            // 
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.Location = new System.Drawing.Point(10, 6);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(70, 20);
            labelControl16.TabIndex = 38;
            labelControl16.Text = "월별 건수";
            // 
            // ctr_tbx_monthly_discount_per_order
            // 
            ctr_tbx_monthly_discount_per_order.Location = new System.Drawing.Point(102, 29);
            ctr_tbx_monthly_discount_per_order.Name = "ctr_tbx_monthly_discount_per_order";
            ctr_tbx_monthly_discount_per_order.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_monthly_discount_per_order.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_monthly_discount_per_order.Properties.AutoHeight = false;
            ctr_tbx_monthly_discount_per_order.Properties.Mask.EditMask = "n0";
            ctr_tbx_monthly_discount_per_order.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_monthly_discount_per_order.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_monthly_discount_per_order.Properties.NullText = "0";
            ctr_tbx_monthly_discount_per_order.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_monthly_discount_per_order.TabIndex = 101;
            // 
            // ctr_tbx_monthly_discount_max
            // 
            ctr_tbx_monthly_discount_max.Location = new System.Drawing.Point(256, 29);
            ctr_tbx_monthly_discount_max.Name = "ctr_tbx_monthly_discount_max";
            ctr_tbx_monthly_discount_max.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_monthly_discount_max.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_monthly_discount_max.Properties.AutoHeight = false;
            ctr_tbx_monthly_discount_max.Properties.Mask.EditMask = "n0";
            ctr_tbx_monthly_discount_max.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_monthly_discount_max.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_monthly_discount_max.Properties.NullText = "0";
            ctr_tbx_monthly_discount_max.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_monthly_discount_max.TabIndex = 101;
            // 
            // ctr_tbx_monthly_fee_amount
            // 
            ctr_tbx_monthly_fee_amount.Location = new System.Drawing.Point(335, 6);
            ctr_tbx_monthly_fee_amount.Name = "ctr_tbx_monthly_fee_amount";
            ctr_tbx_monthly_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_monthly_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_monthly_fee_amount.Properties.AutoHeight = false;
            ctr_tbx_monthly_fee_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_monthly_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_monthly_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_monthly_fee_amount.Properties.NullText = "0";
            ctr_tbx_monthly_fee_amount.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_monthly_fee_amount.TabIndex = 101;
            // 
            // ctr_tbx_monthly_order_count_end
            // 
            ctr_tbx_monthly_order_count_end.Location = new System.Drawing.Point(220, 6);
            ctr_tbx_monthly_order_count_end.Name = "ctr_tbx_monthly_order_count_end";
            ctr_tbx_monthly_order_count_end.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_monthly_order_count_end.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_monthly_order_count_end.Properties.AutoHeight = false;
            ctr_tbx_monthly_order_count_end.Properties.Mask.EditMask = "n0";
            ctr_tbx_monthly_order_count_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_monthly_order_count_end.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_monthly_order_count_end.Properties.NullText = "0";
            ctr_tbx_monthly_order_count_end.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_monthly_order_count_end.TabIndex = 101;
            // 
            // ctr_tbx_monthly_order_count_start
            // 
            ctr_tbx_monthly_order_count_start.Location = new System.Drawing.Point(102, 6);
            ctr_tbx_monthly_order_count_start.Name = "ctr_tbx_monthly_order_count_start";
            ctr_tbx_monthly_order_count_start.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_monthly_order_count_start.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_monthly_order_count_start.Properties.AutoHeight = false;
            ctr_tbx_monthly_order_count_start.Properties.Mask.EditMask = "n0";
            ctr_tbx_monthly_order_count_start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_monthly_order_count_start.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_monthly_order_count_start.Properties.NullText = "0";
            ctr_tbx_monthly_order_count_start.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_monthly_order_count_start.TabIndex = 101;
            // 
            // ctr_btn_delete
            // 
            ctr_btn_delete.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            ctr_btn_delete.Location = new System.Drawing.Point(452, 123);
            ctr_btn_delete.Name = "ctr_btn_delete";
            ctr_btn_delete.Size = new System.Drawing.Size(93, 24);
            ctr_btn_delete.TabIndex = 13;
            ctr_btn_delete.Text = "조건 삭제";
            ctr_btn_delete.Click += new System.EventHandler(ctr_btn_delete_Click);
            // 
            // ctr_btn_update
            // 
            ctr_btn_update.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            ctr_btn_update.Location = new System.Drawing.Point(452, 97);
            ctr_btn_update.Name = "ctr_btn_update";
            ctr_btn_update.Size = new System.Drawing.Size(93, 24);
            ctr_btn_update.TabIndex = 13;
            ctr_btn_update.Text = "조건 수정";
            ctr_btn_update.Click += new System.EventHandler(ctr_btn_update_Click);
            // 
            // ctr_btn_insert
            // 
            ctr_btn_insert.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            ctr_btn_insert.Location = new System.Drawing.Point(452, 71);
            ctr_btn_insert.Name = "ctr_btn_insert";
            ctr_btn_insert.Size = new System.Drawing.Size(93, 24);
            ctr_btn_insert.TabIndex = 13;
            ctr_btn_insert.Text = "조건 추가";
            ctr_btn_insert.Click += new System.EventHandler(ctr_btn_insert_Click);
            // 
            // gridControl
            // 
            gridControl.Location = new System.Drawing.Point(22, 149);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(523, 112);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(gridView_FocusedRowObjectChanged);
            gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            // 
            // ctr_btn_save
            // 
            ctr_btn_save.AllowFocus = false;
            ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ctr_btn_save.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            ctr_btn_save.Location = new System.Drawing.Point(848, 717);
            ctr_btn_save.Name = "ctr_btn_save";
            ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            ctr_btn_save.TabIndex = 101;
            ctr_btn_save.Text = "저장하기";
            ctr_btn_save.Click += new System.EventHandler(ctr_btn_save_Click);
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl4.Location = new System.Drawing.Point(7, 8);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(100, 23);
            labelControl4.TabIndex = 102;
            labelControl4.Text = "대상 가맹점";
            // 
            // ctr_tbx_shop_name
            // 
            ctr_tbx_shop_name.Location = new System.Drawing.Point(109, 8);
            ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            ctr_tbx_shop_name.Properties.AutoHeight = false;
            ctr_tbx_shop_name.Properties.ReadOnly = true;
            ctr_tbx_shop_name.Size = new System.Drawing.Size(203, 23);
            ctr_tbx_shop_name.TabIndex = 103;
            // 
            // ctr_check_shop_order_registration_use
            // 
            ctr_check_shop_order_registration_use.EditValue = true;
            ctr_check_shop_order_registration_use.Location = new System.Drawing.Point(12, 40);
            ctr_check_shop_order_registration_use.Name = "ctr_check_shop_order_registration_use";
            ctr_check_shop_order_registration_use.Properties.AutoHeight = false;
            ctr_check_shop_order_registration_use.Properties.Caption = "가맹점직접 콜 사용(※ 체크 해제시, 가맹점에서 콜접수 사용 불가)";
            ctr_check_shop_order_registration_use.Size = new System.Drawing.Size(442, 20);
            ctr_check_shop_order_registration_use.TabIndex = 105;
            ctr_check_shop_order_registration_use.TabStop = false;
            ctr_check_shop_order_registration_use.CheckedChanged += new System.EventHandler(ctr_check_shop_order_registration_use_CheckedChanged);
            // 
            // ctr_group_shop_call
            // 
            ctr_group_shop_call.Controls.Add(labelControl1);
            ctr_group_shop_call.Controls.Add(labelControl8);
            ctr_group_shop_call.Controls.Add(ctr_check_shop_order_registration_flag_self);
            ctr_group_shop_call.Controls.Add(ctr_check_shop_order_registration_flag_cancel);
            ctr_group_shop_call.Location = new System.Drawing.Point(7, 49);
            ctr_group_shop_call.Name = "ctr_group_shop_call";
            ctr_group_shop_call.ShowCaption = false;
            ctr_group_shop_call.Size = new System.Drawing.Size(610, 59);
            ctr_group_shop_call.TabIndex = 106;
            ctr_group_shop_call.Text = "VAN 결제 정보";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(181, 35);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(281, 20);
            labelControl1.TabIndex = 38;
            labelControl1.Text = "※ 가맹점에서 자체배달 기능 사용 가능여부";
            // 
            // labelControl8
            // 
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(181, 16);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(281, 20);
            labelControl8.TabIndex = 38;
            labelControl8.Text = "※ 가맹점에서 진행중인 콜 취소 가능여부";
            // 
            // ctr_check_shop_order_registration_flag_self
            // 
            ctr_check_shop_order_registration_flag_self.Location = new System.Drawing.Point(15, 36);
            ctr_check_shop_order_registration_flag_self.Name = "ctr_check_shop_order_registration_flag_self";
            ctr_check_shop_order_registration_flag_self.Properties.AutoHeight = false;
            ctr_check_shop_order_registration_flag_self.Properties.Caption = "가맹점 자체배달 사용";
            ctr_check_shop_order_registration_flag_self.Size = new System.Drawing.Size(160, 20);
            ctr_check_shop_order_registration_flag_self.TabIndex = 0;
            ctr_check_shop_order_registration_flag_self.TabStop = false;
            // 
            // ctr_check_shop_order_registration_flag_cancel
            // 
            ctr_check_shop_order_registration_flag_cancel.Location = new System.Drawing.Point(15, 16);
            ctr_check_shop_order_registration_flag_cancel.Name = "ctr_check_shop_order_registration_flag_cancel";
            ctr_check_shop_order_registration_flag_cancel.Properties.AutoHeight = false;
            ctr_check_shop_order_registration_flag_cancel.Properties.Caption = "진행 콜 취소 가능";
            ctr_check_shop_order_registration_flag_cancel.Size = new System.Drawing.Size(160, 20);
            ctr_check_shop_order_registration_flag_cancel.TabIndex = 0;
            ctr_check_shop_order_registration_flag_cancel.TabStop = false;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(ctr_radio_order_cost_pay_type_cd_2);
            groupControl2.Controls.Add(ctr_radio_order_cost_pay_type_cd_1);
            groupControl2.Controls.Add(ctr_radio_order_cost_pay_type_cd_0);
            groupControl2.Location = new System.Drawing.Point(7, 113);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(610, 50);
            groupControl2.TabIndex = 107;
            groupControl2.Text = "배달대행료 지불방법";
            // 
            // ctr_radio_order_cost_pay_type_cd_2
            // 
            ctr_radio_order_cost_pay_type_cd_2.Location = new System.Drawing.Point(317, 27);
            ctr_radio_order_cost_pay_type_cd_2.Name = "ctr_radio_order_cost_pay_type_cd_2";
            ctr_radio_order_cost_pay_type_cd_2.Properties.AutoHeight = false;
            ctr_radio_order_cost_pay_type_cd_2.Properties.Caption = "충전 마일리지 차감";
            ctr_radio_order_cost_pay_type_cd_2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_order_cost_pay_type_cd_2.Properties.RadioGroupIndex = 0;
            ctr_radio_order_cost_pay_type_cd_2.Size = new System.Drawing.Size(170, 20);
            ctr_radio_order_cost_pay_type_cd_2.TabIndex = 0;
            ctr_radio_order_cost_pay_type_cd_2.TabStop = false;
            // 
            // ctr_radio_order_cost_pay_type_cd_1
            // 
            ctr_radio_order_cost_pay_type_cd_1.Location = new System.Drawing.Point(191, 27);
            ctr_radio_order_cost_pay_type_cd_1.Name = "ctr_radio_order_cost_pay_type_cd_1";
            ctr_radio_order_cost_pay_type_cd_1.Properties.AutoHeight = false;
            ctr_radio_order_cost_pay_type_cd_1.Properties.Caption = "현장 현금지불";
            ctr_radio_order_cost_pay_type_cd_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_order_cost_pay_type_cd_1.Properties.RadioGroupIndex = 0;
            ctr_radio_order_cost_pay_type_cd_1.Size = new System.Drawing.Size(120, 20);
            ctr_radio_order_cost_pay_type_cd_1.TabIndex = 0;
            ctr_radio_order_cost_pay_type_cd_1.TabStop = false;
            ctr_radio_order_cost_pay_type_cd_1.CheckedChanged += new System.EventHandler(ctr_radio_order_cost_pay_type_cd_1_CheckedChanged);
            // 
            // ctr_radio_order_cost_pay_type_cd_0
            // 
            ctr_radio_order_cost_pay_type_cd_0.Location = new System.Drawing.Point(15, 27);
            ctr_radio_order_cost_pay_type_cd_0.Name = "ctr_radio_order_cost_pay_type_cd_0";
            ctr_radio_order_cost_pay_type_cd_0.Properties.AutoHeight = false;
            ctr_radio_order_cost_pay_type_cd_0.Properties.Caption = "충전 적립금포인트 차감";
            ctr_radio_order_cost_pay_type_cd_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_order_cost_pay_type_cd_0.Properties.RadioGroupIndex = 0;
            ctr_radio_order_cost_pay_type_cd_0.Size = new System.Drawing.Size(170, 20);
            ctr_radio_order_cost_pay_type_cd_0.TabIndex = 0;
            ctr_radio_order_cost_pay_type_cd_0.TabStop = false;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(labelControl34);
            groupControl3.Controls.Add(labelControl38);
            groupControl3.Controls.Add(labelControl35);
            groupControl3.Controls.Add(labelControl24);
            groupControl3.Controls.Add(ctr_tbx_obtain_company_order_recv_fee);
            groupControl3.Controls.Add(labelControl23);
            groupControl3.Controls.Add(ctr_tbx_running_company_id);
            groupControl3.Controls.Add(ctr_tbx_running_company_order_fee);
            groupControl3.Controls.Add(labelControl6);
            groupControl3.Controls.Add(labelControl5);
            groupControl3.Controls.Add(labelControl3);
            groupControl3.Location = new System.Drawing.Point(7, 169);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(610, 101);
            groupControl3.TabIndex = 107;
            groupControl3.Text = "배달대행 배차(가맹점공유)대리점 지정";
            // 
            // labelControl34
            // 
            labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl34.Location = new System.Drawing.Point(317, 27);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(284, 20);
            labelControl34.TabIndex = 116;
            labelControl34.Text = "※ 가맹점 소속과 다른 배달대행 사 지정 시 사용";
            // 
            // labelControl38
            // 
            labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl38.Location = new System.Drawing.Point(282, 73);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new System.Drawing.Size(328, 20);
            labelControl38.TabIndex = 115;
            labelControl38.Text = "※ 배차대리점(콜 수행 라이더 대리점) ▶ 가맹점 소속사";
            // 
            // labelControl35
            // 
            labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl35.Location = new System.Drawing.Point(282, 50);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(324, 20);
            labelControl35.TabIndex = 114;
            labelControl35.Text = "※ 가맹점 소속사 ▶ 배차대리점(콜 수행 라이더 대리점)";
            // 
            // labelControl24
            // 
            labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl24.Location = new System.Drawing.Point(226, 73);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(73, 20);
            labelControl24.TabIndex = 112;
            labelControl24.Text = "원 / 콜당";
            // 
            // ctr_tbx_obtain_company_order_recv_fee
            // 
            ctr_tbx_obtain_company_order_recv_fee.Location = new System.Drawing.Point(107, 73);
            ctr_tbx_obtain_company_order_recv_fee.Name = "ctr_tbx_obtain_company_order_recv_fee";
            ctr_tbx_obtain_company_order_recv_fee.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_obtain_company_order_recv_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_obtain_company_order_recv_fee.Properties.AutoHeight = false;
            ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.EditMask = "n0";
            ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_obtain_company_order_recv_fee.Properties.NullText = "0";
            ctr_tbx_obtain_company_order_recv_fee.Size = new System.Drawing.Size(113, 20);
            ctr_tbx_obtain_company_order_recv_fee.TabIndex = 111;
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl23.Location = new System.Drawing.Point(10, 73);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(95, 20);
            labelControl23.TabIndex = 110;
            labelControl23.Text = "수주수수료";
            // 
            // ctr_tbx_running_company_id
            // 
            ctr_tbx_running_company_id.Location = new System.Drawing.Point(107, 27);
            ctr_tbx_running_company_id.Name = "ctr_tbx_running_company_id";
            ctr_tbx_running_company_id.Properties.AutoHeight = false;
            ctr_tbx_running_company_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            ctr_tbx_running_company_id.Properties.NullValuePrompt = "선택 없음";
            ctr_tbx_running_company_id.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_tbx_running_company_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_tbx_running_company_id.Size = new System.Drawing.Size(204, 20);
            ctr_tbx_running_company_id.TabIndex = 109;
            ctr_tbx_running_company_id.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ctr_tbx_running_company_id_ButtonClick);
            ctr_tbx_running_company_id.KeyDown += new System.Windows.Forms.KeyEventHandler(ctr_tbx_running_company_id_KeyDown);
            // 
            // ctr_tbx_running_company_order_fee
            // 
            ctr_tbx_running_company_order_fee.Location = new System.Drawing.Point(107, 50);
            ctr_tbx_running_company_order_fee.Name = "ctr_tbx_running_company_order_fee";
            ctr_tbx_running_company_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_running_company_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_running_company_order_fee.Properties.AutoHeight = false;
            ctr_tbx_running_company_order_fee.Properties.Mask.EditMask = "n0";
            ctr_tbx_running_company_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_running_company_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_running_company_order_fee.Properties.NullText = "0";
            ctr_tbx_running_company_order_fee.Size = new System.Drawing.Size(113, 20);
            ctr_tbx_running_company_order_fee.TabIndex = 101;
            // 
            // labelControl6
            // 
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(226, 50);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(73, 20);
            labelControl6.TabIndex = 38;
            labelControl6.Text = "원 / 콜당";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl5.Location = new System.Drawing.Point(10, 50);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(95, 20);
            labelControl5.TabIndex = 100;
            labelControl5.Text = "배차수수료";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl3.Location = new System.Drawing.Point(10, 27);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(95, 20);
            labelControl3.TabIndex = 100;
            labelControl3.Text = "배차대리점명";
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(labelControl52);
            groupControl4.Controls.Add(labelControl14);
            groupControl4.Controls.Add(DateDayStartDatetime);
            groupControl4.Controls.Add(labelControl54);
            groupControl4.Controls.Add(labelControl53);
            groupControl4.Controls.Add(DateMonthStartDatetime);
            groupControl4.Controls.Add(ctr_cbx_monthly_deduct_day);
            groupControl4.Controls.Add(labelControl15);
            groupControl4.Controls.Add(labelControl25);
            groupControl4.Controls.Add(ctr_tbx_daily_fee_amount);
            groupControl4.Controls.Add(ctr_btn_delete);
            groupControl4.Controls.Add(ctr_radio_shop_management_fee_type_1);
            groupControl4.Controls.Add(ctr_btn_update);
            groupControl4.Controls.Add(labelControl13);
            groupControl4.Controls.Add(ctr_radio_shop_management_fee_type_2);
            groupControl4.Controls.Add(ctr_radio_shop_management_fee_type_0);
            groupControl4.Controls.Add(ctr_btn_insert);
            groupControl4.Controls.Add(gridControl);
            groupControl4.Controls.Add(ctr_group_monthly);
            groupControl4.Location = new System.Drawing.Point(624, 113);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(550, 318);
            groupControl4.TabIndex = 107;
            groupControl4.Text = "가맹점 관리비 설정";
            // 
            // labelControl52
            // 
            labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl52.Location = new System.Drawing.Point(40, 291);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(247, 20);
            labelControl52.TabIndex = 108;
            labelControl52.Text = "※ 시작날짜부터 매일 설정 일자에 차감됨";
            // 
            // labelControl14
            // 
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Location = new System.Drawing.Point(307, 269);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(57, 20);
            labelControl14.TabIndex = 107;
            labelControl14.Text = "부터 매일";
            // 
            // DateDayStartDatetime
            // 
            DateDayStartDatetime.EditValue = null;
            DateDayStartDatetime.Location = new System.Drawing.Point(212, 269);
            DateDayStartDatetime.Name = "DateDayStartDatetime";
            DateDayStartDatetime.Properties.AutoHeight = false;
            DateDayStartDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateDayStartDatetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateDayStartDatetime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DateDayStartDatetime.Size = new System.Drawing.Size(89, 20);
            DateDayStartDatetime.TabIndex = 106;
            DateDayStartDatetime.EditValueChanged += DateDayStartDatetime_EditValueChanged;
            // 
            // labelControl54
            // 
            labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl54.Location = new System.Drawing.Point(219, 46);
            labelControl54.Name = "labelControl54";
            labelControl54.Size = new System.Drawing.Size(57, 20);
            labelControl54.TabIndex = 105;
            labelControl54.Text = "부터 매달";
            // 
            // labelControl53
            // 
            labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl53.Location = new System.Drawing.Point(22, 67);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(419, 20);
            labelControl53.TabIndex = 104;
            labelControl53.Text = "※ 시작날짜부터 매달 설정 일자에 차감됨(31일 지정시, 매월 말일 차감)";
            // 
            // DateMonthStartDatetime
            // 
            DateMonthStartDatetime.EditValue = null;
            DateMonthStartDatetime.Location = new System.Drawing.Point(124, 46);
            DateMonthStartDatetime.Name = "DateMonthStartDatetime";
            DateMonthStartDatetime.Properties.AutoHeight = false;
            DateMonthStartDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateMonthStartDatetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateMonthStartDatetime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            DateMonthStartDatetime.Size = new System.Drawing.Size(89, 20);
            DateMonthStartDatetime.TabIndex = 102;
            DateMonthStartDatetime.EditValueChanged += DateStartDatetime_EditValueChanged;
            // 
            // ctr_cbx_monthly_deduct_day
            // 
            ctr_cbx_monthly_deduct_day.Location = new System.Drawing.Point(279, 46);
            ctr_cbx_monthly_deduct_day.Name = "ctr_cbx_monthly_deduct_day";
            ctr_cbx_monthly_deduct_day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_monthly_deduct_day.Properties.DropDownRows = 15;
            ctr_cbx_monthly_deduct_day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_monthly_deduct_day.Size = new System.Drawing.Size(70, 20);
            ctr_cbx_monthly_deduct_day.TabIndex = 39;
            // 
            // labelControl15
            // 
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.Location = new System.Drawing.Point(355, 46);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(90, 20);
            labelControl15.TabIndex = 38;
            labelControl15.Text = "적립금 차감";
            // 
            // labelControl25
            // 
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl25.Location = new System.Drawing.Point(432, 269);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(47, 20);
            labelControl25.TabIndex = 38;
            labelControl25.Text = "원 차감";
            // 
            // ctr_tbx_daily_fee_amount
            // 
            ctr_tbx_daily_fee_amount.Location = new System.Drawing.Point(370, 269);
            ctr_tbx_daily_fee_amount.Name = "ctr_tbx_daily_fee_amount";
            ctr_tbx_daily_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_daily_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_daily_fee_amount.Properties.AutoHeight = false;
            ctr_tbx_daily_fee_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_daily_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_daily_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_daily_fee_amount.Properties.NullText = "0";
            ctr_tbx_daily_fee_amount.Size = new System.Drawing.Size(60, 20);
            ctr_tbx_daily_fee_amount.TabIndex = 101;
            // 
            // ctr_radio_shop_management_fee_type_1
            // 
            ctr_radio_shop_management_fee_type_1.Location = new System.Drawing.Point(7, 46);
            ctr_radio_shop_management_fee_type_1.Name = "ctr_radio_shop_management_fee_type_1";
            ctr_radio_shop_management_fee_type_1.Properties.AutoHeight = false;
            ctr_radio_shop_management_fee_type_1.Properties.Caption = "월 관리비 사용 :";
            ctr_radio_shop_management_fee_type_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_management_fee_type_1.Properties.RadioGroupIndex = 1;
            ctr_radio_shop_management_fee_type_1.Size = new System.Drawing.Size(115, 20);
            ctr_radio_shop_management_fee_type_1.TabIndex = 0;
            ctr_radio_shop_management_fee_type_1.TabStop = false;
            ctr_radio_shop_management_fee_type_1.CheckedChanged += new System.EventHandler(ctr_radio_shop_management_fee_type_1_CheckedChanged);
            // 
            // labelControl13
            // 
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(136, 268);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(90, 20);
            labelControl13.TabIndex = 38;
            labelControl13.Text = "일일 관리비";
            // 
            // ctr_radio_shop_management_fee_type_2
            // 
            ctr_radio_shop_management_fee_type_2.Location = new System.Drawing.Point(10, 269);
            ctr_radio_shop_management_fee_type_2.Name = "ctr_radio_shop_management_fee_type_2";
            ctr_radio_shop_management_fee_type_2.Properties.AutoHeight = false;
            ctr_radio_shop_management_fee_type_2.Properties.Caption = "일 관리비 사용 : ";
            ctr_radio_shop_management_fee_type_2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_management_fee_type_2.Properties.RadioGroupIndex = 1;
            ctr_radio_shop_management_fee_type_2.Size = new System.Drawing.Size(120, 20);
            ctr_radio_shop_management_fee_type_2.TabIndex = 0;
            ctr_radio_shop_management_fee_type_2.TabStop = false;
            ctr_radio_shop_management_fee_type_2.CheckedChanged += new System.EventHandler(ctr_radio_shop_management_fee_type_2_CheckedChanged);
            // 
            // ctr_radio_shop_management_fee_type_0
            // 
            ctr_radio_shop_management_fee_type_0.Location = new System.Drawing.Point(7, 25);
            ctr_radio_shop_management_fee_type_0.Name = "ctr_radio_shop_management_fee_type_0";
            ctr_radio_shop_management_fee_type_0.Properties.AutoHeight = false;
            ctr_radio_shop_management_fee_type_0.Properties.Caption = "관리비 없음";
            ctr_radio_shop_management_fee_type_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_management_fee_type_0.Properties.RadioGroupIndex = 1;
            ctr_radio_shop_management_fee_type_0.Size = new System.Drawing.Size(100, 20);
            ctr_radio_shop_management_fee_type_0.TabIndex = 0;
            ctr_radio_shop_management_fee_type_0.TabStop = false;
            ctr_radio_shop_management_fee_type_0.CheckedChanged += new System.EventHandler(ctr_radio_shop_management_fee_type_0_CheckedChanged);
            // 
            // ctr_tbx_shop_tel
            // 
            ctr_tbx_shop_tel.Location = new System.Drawing.Point(420, 8);
            ctr_tbx_shop_tel.Name = "ctr_tbx_shop_tel";
            ctr_tbx_shop_tel.Properties.AutoHeight = false;
            ctr_tbx_shop_tel.Properties.ReadOnly = true;
            ctr_tbx_shop_tel.Size = new System.Drawing.Size(197, 23);
            ctr_tbx_shop_tel.TabIndex = 103;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl9.Location = new System.Drawing.Point(318, 8);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(100, 23);
            labelControl9.TabIndex = 102;
            labelControl9.Text = "가맹점 전화번호";
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(ctr_tbx_order_daily_max_count);
            groupControl5.Controls.Add(labelControl2);
            groupControl5.Controls.Add(labelControl12);
            groupControl5.Controls.Add(ctr_tbx_order_monthly_max_count);
            groupControl5.Controls.Add(labelControl11);
            groupControl5.Controls.Add(labelControl10);
            groupControl5.Controls.Add(ctr_tbx_order_daily_remain_count);
            groupControl5.Controls.Add(ctr_tbx_order_monthly_remain_count);
            groupControl5.Location = new System.Drawing.Point(7, 287);
            groupControl5.Name = "groupControl5";
            groupControl5.ShowCaption = false;
            groupControl5.Size = new System.Drawing.Size(610, 69);
            groupControl5.TabIndex = 106;
            groupControl5.Text = "VAN 결제 정보";
            // 
            // ctr_tbx_order_daily_max_count
            // 
            ctr_tbx_order_daily_max_count.Location = new System.Drawing.Point(107, 42);
            ctr_tbx_order_daily_max_count.Name = "ctr_tbx_order_daily_max_count";
            ctr_tbx_order_daily_max_count.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_daily_max_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_daily_max_count.Properties.AutoHeight = false;
            ctr_tbx_order_daily_max_count.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_daily_max_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_daily_max_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_daily_max_count.Properties.NullText = "0";
            ctr_tbx_order_daily_max_count.Size = new System.Drawing.Size(90, 20);
            ctr_tbx_order_daily_max_count.TabIndex = 101;
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(311, 19);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(294, 20);
            labelControl2.TabIndex = 38;
            labelControl2.Text = "※ 일/월 최대 콜수는 취소 제외 건수";
            // 
            // labelControl12
            // 
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(311, 42);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(294, 20);
            labelControl12.TabIndex = 38;
            labelControl12.Text = "※ 일일 건수는 오전 00시를 기준으로 적용";
            // 
            // ctr_tbx_order_monthly_max_count
            // 
            ctr_tbx_order_monthly_max_count.Location = new System.Drawing.Point(107, 19);
            ctr_tbx_order_monthly_max_count.Name = "ctr_tbx_order_monthly_max_count";
            ctr_tbx_order_monthly_max_count.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_monthly_max_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_monthly_max_count.Properties.AutoHeight = false;
            ctr_tbx_order_monthly_max_count.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_monthly_max_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_monthly_max_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_monthly_max_count.Properties.NullText = "0";
            ctr_tbx_order_monthly_max_count.Size = new System.Drawing.Size(90, 20);
            ctr_tbx_order_monthly_max_count.TabIndex = 101;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl11.Location = new System.Drawing.Point(10, 42);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(95, 20);
            labelControl11.TabIndex = 100;
            labelControl11.Text = "일 최대 콜수";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl10.Location = new System.Drawing.Point(10, 19);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(95, 20);
            labelControl10.TabIndex = 100;
            labelControl10.Text = "월 최대 콜수";
            // 
            // ctr_tbx_order_daily_remain_count
            // 
            ctr_tbx_order_daily_remain_count.EditValue = "잔여: 0";
            ctr_tbx_order_daily_remain_count.Location = new System.Drawing.Point(199, 42);
            ctr_tbx_order_daily_remain_count.Name = "ctr_tbx_order_daily_remain_count";
            ctr_tbx_order_daily_remain_count.Properties.AutoHeight = false;
            ctr_tbx_order_daily_remain_count.Properties.ReadOnly = true;
            ctr_tbx_order_daily_remain_count.Size = new System.Drawing.Size(106, 20);
            ctr_tbx_order_daily_remain_count.TabIndex = 103;
            // 
            // ctr_tbx_order_monthly_remain_count
            // 
            ctr_tbx_order_monthly_remain_count.EditValue = "잔여: 0";
            ctr_tbx_order_monthly_remain_count.Location = new System.Drawing.Point(199, 19);
            ctr_tbx_order_monthly_remain_count.Name = "ctr_tbx_order_monthly_remain_count";
            ctr_tbx_order_monthly_remain_count.Properties.AutoHeight = false;
            ctr_tbx_order_monthly_remain_count.Properties.ReadOnly = true;
            ctr_tbx_order_monthly_remain_count.Size = new System.Drawing.Size(106, 20);
            ctr_tbx_order_monthly_remain_count.TabIndex = 103;
            // 
            // ctr_check_shop_order_registration_order_count_limit
            // 
            ctr_check_shop_order_registration_order_count_limit.Location = new System.Drawing.Point(12, 277);
            ctr_check_shop_order_registration_order_count_limit.Name = "ctr_check_shop_order_registration_order_count_limit";
            ctr_check_shop_order_registration_order_count_limit.Properties.AutoHeight = false;
            ctr_check_shop_order_registration_order_count_limit.Properties.Caption = "가맹점콜 제한 사용";
            ctr_check_shop_order_registration_order_count_limit.Size = new System.Drawing.Size(135, 20);
            ctr_check_shop_order_registration_order_count_limit.TabIndex = 105;
            ctr_check_shop_order_registration_order_count_limit.TabStop = false;
            ctr_check_shop_order_registration_order_count_limit.CheckedChanged += new System.EventHandler(ctr_check_shop_order_registration_order_count_limit_CheckedChanged);
            // 
            // labelControl18
            // 
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(11, 28);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(60, 20);
            labelControl18.TabIndex = 38;
            labelControl18.Text = "고정금액";
            // 
            // ctr_tbx_order_fee_fix_amount
            // 
            ctr_tbx_order_fee_fix_amount.Location = new System.Drawing.Point(73, 28);
            ctr_tbx_order_fee_fix_amount.Name = "ctr_tbx_order_fee_fix_amount";
            ctr_tbx_order_fee_fix_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_fee_fix_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_fee_fix_amount.Properties.AutoHeight = false;
            ctr_tbx_order_fee_fix_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_fee_fix_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_fee_fix_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_fee_fix_amount.Properties.NullText = "0";
            ctr_tbx_order_fee_fix_amount.Size = new System.Drawing.Size(55, 20);
            ctr_tbx_order_fee_fix_amount.TabIndex = 101;
            // 
            // labelControl19
            // 
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.Location = new System.Drawing.Point(135, 28);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(20, 20);
            labelControl19.TabIndex = 38;
            labelControl19.Text = "원";
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(labelControl46);
            groupControl6.Controls.Add(ctr_tbx_order_fee_charge_start_day);
            groupControl6.Controls.Add(ctr_cbx_order_fee_charge_type_cd);
            groupControl6.Controls.Add(ctr_tbx_order_fee_charge_start_order_count);
            groupControl6.Controls.Add(labelControl26);
            groupControl6.Controls.Add(labelControl44);
            groupControl6.Controls.Add(ctr_tbx_order_fee_percent_amount);
            groupControl6.Controls.Add(labelControl27);
            groupControl6.Controls.Add(labelControl28);
            groupControl6.Controls.Add(labelControl18);
            groupControl6.Controls.Add(ctr_tbx_order_fee_fix_amount);
            groupControl6.Controls.Add(labelControl19);
            groupControl6.Location = new System.Drawing.Point(7, 363);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(610, 86);
            groupControl6.TabIndex = 108;
            groupControl6.Text = "가맹점 수수료 설정(콜 완료시 건당 가맹점에서 차감) ";
            // 
            // labelControl46
            // 
            labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl46.Location = new System.Drawing.Point(475, 29);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(109, 20);
            labelControl46.TabIndex = 110;
            labelControl46.Text = "일 기준 한달 간";
            // 
            // ctr_tbx_order_fee_charge_start_day
            // 
            ctr_tbx_order_fee_charge_start_day.Location = new System.Drawing.Point(419, 29);
            ctr_tbx_order_fee_charge_start_day.Name = "ctr_tbx_order_fee_charge_start_day";
            ctr_tbx_order_fee_charge_start_day.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_fee_charge_start_day.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_fee_charge_start_day.Properties.AutoHeight = false;
            ctr_tbx_order_fee_charge_start_day.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_fee_charge_start_day.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_fee_charge_start_day.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_fee_charge_start_day.Properties.NullText = "0";
            ctr_tbx_order_fee_charge_start_day.Size = new System.Drawing.Size(51, 20);
            ctr_tbx_order_fee_charge_start_day.TabIndex = 109;
            // 
            // ctr_cbx_order_fee_charge_type_cd
            // 
            ctr_cbx_order_fee_charge_type_cd.Location = new System.Drawing.Point(338, 29);
            ctr_cbx_order_fee_charge_type_cd.Name = "ctr_cbx_order_fee_charge_type_cd";
            ctr_cbx_order_fee_charge_type_cd.Properties.AutoHeight = false;
            ctr_cbx_order_fee_charge_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_order_fee_charge_type_cd.Properties.DropDownRows = 15;
            ctr_cbx_order_fee_charge_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_order_fee_charge_type_cd.Size = new System.Drawing.Size(79, 20);
            ctr_cbx_order_fee_charge_type_cd.TabIndex = 108;
            ctr_cbx_order_fee_charge_type_cd.SelectedIndexChanged += new System.EventHandler(ctr_cbx_order_fee_charge_type_cd_SelectedIndexChanged);
            // 
            // ctr_tbx_order_fee_charge_start_order_count
            // 
            ctr_tbx_order_fee_charge_start_order_count.Location = new System.Drawing.Point(419, 51);
            ctr_tbx_order_fee_charge_start_order_count.Name = "ctr_tbx_order_fee_charge_start_order_count";
            ctr_tbx_order_fee_charge_start_order_count.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_fee_charge_start_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_fee_charge_start_order_count.Properties.AutoHeight = false;
            ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_fee_charge_start_order_count.Properties.NullText = "0";
            ctr_tbx_order_fee_charge_start_order_count.Size = new System.Drawing.Size(51, 20);
            ctr_tbx_order_fee_charge_start_order_count.TabIndex = 106;
            // 
            // labelControl26
            // 
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl26.Location = new System.Drawing.Point(475, 51);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(109, 20);
            labelControl26.TabIndex = 107;
            labelControl26.Text = "건 이상 시 과금";
            // 
            // labelControl44
            // 
            labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl44.Location = new System.Drawing.Point(294, 28);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(43, 20);
            labelControl44.TabIndex = 105;
            labelControl44.Text = "%   >> ";
            // 
            // ctr_tbx_order_fee_percent_amount
            // 
            ctr_tbx_order_fee_percent_amount.Location = new System.Drawing.Point(237, 28);
            ctr_tbx_order_fee_percent_amount.Name = "ctr_tbx_order_fee_percent_amount";
            ctr_tbx_order_fee_percent_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_order_fee_percent_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_order_fee_percent_amount.Properties.AutoHeight = false;
            ctr_tbx_order_fee_percent_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_order_fee_percent_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_order_fee_percent_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_order_fee_percent_amount.Properties.NullText = "0";
            ctr_tbx_order_fee_percent_amount.Size = new System.Drawing.Size(53, 20);
            ctr_tbx_order_fee_percent_amount.TabIndex = 101;
            // 
            // labelControl27
            // 
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl27.Location = new System.Drawing.Point(153, 28);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(90, 20);
            labelControl27.TabIndex = 38;
            labelControl27.Text = "+  배달요금의";
            // 
            // labelControl28
            // 
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl28.Location = new System.Drawing.Point(29, 62);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(472, 20);
            labelControl28.TabIndex = 38;
            labelControl28.Text = "※ 콜 완료시 본 가맹점이 적용받는 가맹점 수수료를 설정합니다.";
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(labelControl31);
            groupControl7.Controls.Add(ctr_cbx_is_use_driver_fee_fix);
            groupControl7.Controls.Add(ctr_tbx_driver_fee_percent_amount);
            groupControl7.Controls.Add(labelControl29);
            groupControl7.Controls.Add(labelControl30);
            groupControl7.Controls.Add(labelControl32);
            groupControl7.Controls.Add(ctr_tbx_driver_fee_fix_amount);
            groupControl7.Controls.Add(labelControl33);
            groupControl7.Location = new System.Drawing.Point(7, 457);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(610, 82);
            groupControl7.TabIndex = 108;
            groupControl7.Text = "라이더 콜수수료 설정";
            // 
            // labelControl31
            // 
            labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl31.Location = new System.Drawing.Point(181, 25);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(60, 20);
            labelControl31.TabIndex = 38;
            labelControl31.Text = "고정금액";
            // 
            // ctr_cbx_is_use_driver_fee_fix
            // 
            ctr_cbx_is_use_driver_fee_fix.Location = new System.Drawing.Point(11, 26);
            ctr_cbx_is_use_driver_fee_fix.Name = "ctr_cbx_is_use_driver_fee_fix";
            ctr_cbx_is_use_driver_fee_fix.Properties.AutoHeight = false;
            ctr_cbx_is_use_driver_fee_fix.Properties.Caption = "라이더 콜수수료 사용  >>";
            ctr_cbx_is_use_driver_fee_fix.Size = new System.Drawing.Size(174, 20);
            ctr_cbx_is_use_driver_fee_fix.TabIndex = 113;
            ctr_cbx_is_use_driver_fee_fix.TabStop = false;
            ctr_cbx_is_use_driver_fee_fix.CheckedChanged += new System.EventHandler(ctr_cbx_is_use_driver_fee_fix_CheckedChanged);
            // 
            // ctr_tbx_driver_fee_percent_amount
            // 
            ctr_tbx_driver_fee_percent_amount.Location = new System.Drawing.Point(402, 25);
            ctr_tbx_driver_fee_percent_amount.Name = "ctr_tbx_driver_fee_percent_amount";
            ctr_tbx_driver_fee_percent_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_fee_percent_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_fee_percent_amount.Properties.AutoHeight = false;
            ctr_tbx_driver_fee_percent_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_fee_percent_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_fee_percent_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_fee_percent_amount.Properties.NullText = "0";
            ctr_tbx_driver_fee_percent_amount.Size = new System.Drawing.Size(53, 20);
            ctr_tbx_driver_fee_percent_amount.TabIndex = 101;
            // 
            // labelControl29
            // 
            labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl29.Location = new System.Drawing.Point(318, 25);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(90, 20);
            labelControl29.TabIndex = 38;
            labelControl29.Text = "+  배달요금의";
            // 
            // labelControl30
            // 
            labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl30.Location = new System.Drawing.Point(29, 49);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(556, 30);
            labelControl30.TabIndex = 38;
            labelControl30.Text = "※ 본 가맹점의 콜을 배차받는 라이더가 강제 적용받는 수수료를 설정합니다.\r\n※ 사용 체크 시 콜의 라이더콜수수료 고정이 아닌경우 다른 라이더 설정보다 우선 적용";
            // 
            // labelControl32
            // 
            labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl32.Location = new System.Drawing.Point(459, 25);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(20, 20);
            labelControl32.TabIndex = 38;
            labelControl32.Text = "%";
            // 
            // ctr_tbx_driver_fee_fix_amount
            // 
            ctr_tbx_driver_fee_fix_amount.Location = new System.Drawing.Point(243, 25);
            ctr_tbx_driver_fee_fix_amount.Name = "ctr_tbx_driver_fee_fix_amount";
            ctr_tbx_driver_fee_fix_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_driver_fee_fix_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_driver_fee_fix_amount.Properties.AutoHeight = false;
            ctr_tbx_driver_fee_fix_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_driver_fee_fix_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_driver_fee_fix_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_driver_fee_fix_amount.Properties.NullText = "0";
            ctr_tbx_driver_fee_fix_amount.Size = new System.Drawing.Size(55, 20);
            ctr_tbx_driver_fee_fix_amount.TabIndex = 101;
            // 
            // labelControl33
            // 
            labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl33.Location = new System.Drawing.Point(300, 25);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(20, 20);
            labelControl33.TabIndex = 38;
            labelControl33.Text = "원";
            // 
            // ctr_btn_copy_from_other
            // 
            ctr_btn_copy_from_other.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            ctr_btn_copy_from_other.Location = new System.Drawing.Point(752, 75);
            ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            ctr_btn_copy_from_other.Size = new System.Drawing.Size(195, 23);
            ctr_btn_copy_from_other.TabIndex = 109;
            ctr_btn_copy_from_other.Text = "관리비 설정 복사해 오기";
            ctr_btn_copy_from_other.Click += ctr_btn_copy_from_other_Click;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(ctr_tbx_profit_share_shop_cost_company_take_measure_type);
            groupControl1.Controls.Add(ctr_tbx_profit_share_shop_cost_company_take_amount);
            groupControl1.Controls.Add(ctr_tbx_profit_share_driver_order_fee_measure_type);
            groupControl1.Controls.Add(ctr_tbx_profit_share_driver_order_fee_amount);
            groupControl1.Controls.Add(ctr_cbx_profit_share_shop_management_fee_measure_type);
            groupControl1.Controls.Add(ctr_tbx_profit_share_shop_management_fee_amount);
            groupControl1.Controls.Add(ctr_cbx_profit_share_shop_order_fee_measure_type);
            groupControl1.Controls.Add(ctr_tbx_profit_share_shop_order_fee_amount);
            groupControl1.Controls.Add(labelControl45);
            groupControl1.Controls.Add(labelControl41);
            groupControl1.Controls.Add(ctr_btn_biz_person_del);
            groupControl1.Controls.Add(ctr_lbl_profit_share_biz_person_type_name);
            groupControl1.Controls.Add(ctr_cbx_profit_share_biz_person_type_cd);
            groupControl1.Controls.Add(ctr_lbl_profit_share_biz_person_name);
            groupControl1.Controls.Add(ctr_btn_biz_person_change);
            groupControl1.Controls.Add(labelControl40);
            groupControl1.Controls.Add(labelControl39);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Location = new System.Drawing.Point(624, 505);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(550, 133);
            groupControl1.TabIndex = 110;
            groupControl1.Text = "대리점의 가맹점수익 배분설정 ( 마감시간에 일괄 정산 됩니다 ) ";
            // 
            // ctr_tbx_profit_share_shop_cost_company_take_measure_type
            // 
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Location = new System.Drawing.Point(194, 103);
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Name = "ctr_tbx_profit_share_shop_cost_company_take_measure_type";
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Properties.AutoHeight = false;
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.Size = new System.Drawing.Size(41, 22);
            ctr_tbx_profit_share_shop_cost_company_take_measure_type.TabIndex = 109;
            // 
            // ctr_tbx_profit_share_shop_cost_company_take_amount
            // 
            ctr_tbx_profit_share_shop_cost_company_take_amount.Location = new System.Drawing.Point(151, 103);
            ctr_tbx_profit_share_shop_cost_company_take_amount.Name = "ctr_tbx_profit_share_shop_cost_company_take_amount";
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.AutoHeight = false;
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_profit_share_shop_cost_company_take_amount.Properties.NullText = "0";
            ctr_tbx_profit_share_shop_cost_company_take_amount.Size = new System.Drawing.Size(42, 22);
            ctr_tbx_profit_share_shop_cost_company_take_amount.TabIndex = 107;
            // 
            // ctr_tbx_profit_share_driver_order_fee_measure_type
            // 
            ctr_tbx_profit_share_driver_order_fee_measure_type.Location = new System.Drawing.Point(194, 78);
            ctr_tbx_profit_share_driver_order_fee_measure_type.Name = "ctr_tbx_profit_share_driver_order_fee_measure_type";
            ctr_tbx_profit_share_driver_order_fee_measure_type.Properties.AutoHeight = false;
            ctr_tbx_profit_share_driver_order_fee_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_tbx_profit_share_driver_order_fee_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_tbx_profit_share_driver_order_fee_measure_type.Size = new System.Drawing.Size(41, 22);
            ctr_tbx_profit_share_driver_order_fee_measure_type.TabIndex = 106;
            // 
            // ctr_tbx_profit_share_driver_order_fee_amount
            // 
            ctr_tbx_profit_share_driver_order_fee_amount.Location = new System.Drawing.Point(151, 78);
            ctr_tbx_profit_share_driver_order_fee_amount.Name = "ctr_tbx_profit_share_driver_order_fee_amount";
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.AutoHeight = false;
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_profit_share_driver_order_fee_amount.Properties.NullText = "0";
            ctr_tbx_profit_share_driver_order_fee_amount.Size = new System.Drawing.Size(42, 22);
            ctr_tbx_profit_share_driver_order_fee_amount.TabIndex = 104;
            // 
            // ctr_cbx_profit_share_shop_management_fee_measure_type
            // 
            ctr_cbx_profit_share_shop_management_fee_measure_type.Location = new System.Drawing.Point(194, 53);
            ctr_cbx_profit_share_shop_management_fee_measure_type.Name = "ctr_cbx_profit_share_shop_management_fee_measure_type";
            ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.AutoHeight = false;
            ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_profit_share_shop_management_fee_measure_type.Size = new System.Drawing.Size(41, 22);
            ctr_cbx_profit_share_shop_management_fee_measure_type.TabIndex = 25;
            // 
            // ctr_tbx_profit_share_shop_management_fee_amount
            // 
            ctr_tbx_profit_share_shop_management_fee_amount.Location = new System.Drawing.Point(151, 53);
            ctr_tbx_profit_share_shop_management_fee_amount.Name = "ctr_tbx_profit_share_shop_management_fee_amount";
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.AutoHeight = false;
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_profit_share_shop_management_fee_amount.Properties.NullText = "0";
            ctr_tbx_profit_share_shop_management_fee_amount.Size = new System.Drawing.Size(42, 22);
            ctr_tbx_profit_share_shop_management_fee_amount.TabIndex = 23;
            // 
            // ctr_cbx_profit_share_shop_order_fee_measure_type
            // 
            ctr_cbx_profit_share_shop_order_fee_measure_type.Location = new System.Drawing.Point(194, 28);
            ctr_cbx_profit_share_shop_order_fee_measure_type.Name = "ctr_cbx_profit_share_shop_order_fee_measure_type";
            ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.AutoHeight = false;
            ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_profit_share_shop_order_fee_measure_type.Size = new System.Drawing.Size(41, 22);
            ctr_cbx_profit_share_shop_order_fee_measure_type.TabIndex = 22;
            // 
            // ctr_tbx_profit_share_shop_order_fee_amount
            // 
            ctr_tbx_profit_share_shop_order_fee_amount.Location = new System.Drawing.Point(151, 28);
            ctr_tbx_profit_share_shop_order_fee_amount.Name = "ctr_tbx_profit_share_shop_order_fee_amount";
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.AutoHeight = false;
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_profit_share_shop_order_fee_amount.Properties.NullText = "0";
            ctr_tbx_profit_share_shop_order_fee_amount.Size = new System.Drawing.Size(42, 22);
            ctr_tbx_profit_share_shop_order_fee_amount.TabIndex = 20;
            // 
            // labelControl45
            // 
            labelControl45.Appearance.Options.UseTextOptions = true;
            labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl45.Location = new System.Drawing.Point(5, 103);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(142, 20);
            labelControl45.TabIndex = 108;
            labelControl45.Text = "배달요금 조정금액 건당";
            // 
            // labelControl41
            // 
            labelControl41.Appearance.Options.UseTextOptions = true;
            labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl41.Location = new System.Drawing.Point(5, 78);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(142, 20);
            labelControl41.TabIndex = 105;
            labelControl41.Text = "라이더 콜수수료 건당";
            // 
            // ctr_btn_biz_person_del
            // 
            ctr_btn_biz_person_del.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            ctr_btn_biz_person_del.Location = new System.Drawing.Point(476, 41);
            ctr_btn_biz_person_del.Name = "ctr_btn_biz_person_del";
            ctr_btn_biz_person_del.Size = new System.Drawing.Size(68, 22);
            ctr_btn_biz_person_del.TabIndex = 103;
            ctr_btn_biz_person_del.Text = "삭제";
            ctr_btn_biz_person_del.Click += new System.EventHandler(ctr_btn_biz_person_del_Click);
            // 
            // ctr_lbl_profit_share_biz_person_type_name
            // 
            ctr_lbl_profit_share_biz_person_type_name.Appearance.BackColor = System.Drawing.Color.Linen;
            ctr_lbl_profit_share_biz_person_type_name.Appearance.Options.UseBackColor = true;
            ctr_lbl_profit_share_biz_person_type_name.Appearance.Options.UseTextOptions = true;
            ctr_lbl_profit_share_biz_person_type_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_lbl_profit_share_biz_person_type_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_profit_share_biz_person_type_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_lbl_profit_share_biz_person_type_name.Location = new System.Drawing.Point(271, 68);
            ctr_lbl_profit_share_biz_person_type_name.Name = "ctr_lbl_profit_share_biz_person_type_name";
            ctr_lbl_profit_share_biz_person_type_name.Size = new System.Drawing.Size(72, 44);
            ctr_lbl_profit_share_biz_person_type_name.TabIndex = 101;
            ctr_lbl_profit_share_biz_person_type_name.Text = "대리점";
            // 
            // ctr_cbx_profit_share_biz_person_type_cd
            // 
            ctr_cbx_profit_share_biz_person_type_cd.Location = new System.Drawing.Point(271, 41);
            ctr_cbx_profit_share_biz_person_type_cd.Name = "ctr_cbx_profit_share_biz_person_type_cd";
            ctr_cbx_profit_share_biz_person_type_cd.Properties.AutoHeight = false;
            ctr_cbx_profit_share_biz_person_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_profit_share_biz_person_type_cd.Properties.DropDownRows = 15;
            ctr_cbx_profit_share_biz_person_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_profit_share_biz_person_type_cd.Size = new System.Drawing.Size(72, 22);
            ctr_cbx_profit_share_biz_person_type_cd.TabIndex = 54;
            // 
            // ctr_lbl_profit_share_biz_person_name
            // 
            ctr_lbl_profit_share_biz_person_name.Appearance.BackColor = System.Drawing.Color.Linen;
            ctr_lbl_profit_share_biz_person_name.Appearance.Options.UseBackColor = true;
            ctr_lbl_profit_share_biz_person_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_profit_share_biz_person_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_lbl_profit_share_biz_person_name.Location = new System.Drawing.Point(345, 68);
            ctr_lbl_profit_share_biz_person_name.Name = "ctr_lbl_profit_share_biz_person_name";
            ctr_lbl_profit_share_biz_person_name.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            ctr_lbl_profit_share_biz_person_name.Size = new System.Drawing.Size(200, 44);
            ctr_lbl_profit_share_biz_person_name.TabIndex = 102;
            ctr_lbl_profit_share_biz_person_name.Text = "대리점 이름";
            // 
            // ctr_btn_biz_person_change
            // 
            ctr_btn_biz_person_change.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            ctr_btn_biz_person_change.Location = new System.Drawing.Point(345, 41);
            ctr_btn_biz_person_change.Name = "ctr_btn_biz_person_change";
            ctr_btn_biz_person_change.Size = new System.Drawing.Size(130, 22);
            ctr_btn_biz_person_change.TabIndex = 28;
            ctr_btn_biz_person_change.Text = "적립대상 선택";
            ctr_btn_biz_person_change.Click += new System.EventHandler(ctr_btn_biz_person_change_Click);
            // 
            // labelControl40
            // 
            labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl40.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.forward_32x32;
            labelControl40.Location = new System.Drawing.Point(232, 53);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new System.Drawing.Size(42, 46);
            labelControl40.TabIndex = 26;
            // 
            // labelControl39
            // 
            labelControl39.Appearance.Options.UseTextOptions = true;
            labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl39.Location = new System.Drawing.Point(5, 53);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new System.Drawing.Size(142, 20);
            labelControl39.TabIndex = 24;
            labelControl39.Text = "가맹점 관리비(일,월)";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl7.Location = new System.Drawing.Point(5, 30);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(142, 20);
            labelControl7.TabIndex = 21;
            labelControl7.Text = "가맹점 콜수수료 건당";
            // 
            // groupControlTakeAmount
            // 
            groupControlTakeAmount.Controls.Add(ctr_cbx_shop_cost_company_take_flag_share_order);
            groupControlTakeAmount.Controls.Add(ctr_cbx_shop_cost_company_take_flag_order_origin_location);
            groupControlTakeAmount.Controls.Add(ctr_radio_shop_cost_company_take_additional_amount_measure_percent);
            groupControlTakeAmount.Controls.Add(ctr_radio_shop_cost_company_take_additional_amount_measure_won);
            groupControlTakeAmount.Controls.Add(ctr_tbx_shop_cost_company_take_additional_amount);
            groupControlTakeAmount.Controls.Add(labelControl55);
            groupControlTakeAmount.Controls.Add(ctr_radio_shop_cost_company_take_amount_measure_percent);
            groupControlTakeAmount.Controls.Add(ctr_radio_shop_cost_company_take_amount_measure_won);
            groupControlTakeAmount.Controls.Add(labelControl43);
            groupControlTakeAmount.Controls.Add(ctr_tbx_shop_cost_company_take_amount);
            groupControlTakeAmount.Controls.Add(labelControl42);
            groupControlTakeAmount.Location = new System.Drawing.Point(7, 548);
            groupControlTakeAmount.Name = "groupControlTakeAmount";
            groupControlTakeAmount.Size = new System.Drawing.Size(610, 102);
            groupControlTakeAmount.TabIndex = 109;
            groupControlTakeAmount.Text = "가맹점 배달요금 조정금액";
            // 
            // ctr_cbx_shop_cost_company_take_flag_share_order
            // 
            ctr_cbx_shop_cost_company_take_flag_share_order.Location = new System.Drawing.Point(5, 76);
            ctr_cbx_shop_cost_company_take_flag_share_order.Name = "ctr_cbx_shop_cost_company_take_flag_share_order";
            ctr_cbx_shop_cost_company_take_flag_share_order.Properties.AutoHeight = false;
            ctr_cbx_shop_cost_company_take_flag_share_order.Properties.Caption = "타사 라이더";
            ctr_cbx_shop_cost_company_take_flag_share_order.Size = new System.Drawing.Size(92, 20);
            ctr_cbx_shop_cost_company_take_flag_share_order.TabIndex = 115;
            ctr_cbx_shop_cost_company_take_flag_share_order.TabStop = false;
            ctr_cbx_shop_cost_company_take_flag_share_order.CheckedChanged += ctr_cbx_shop_cost_company_take_flag_CheckedChanged;
            // 
            // ctr_cbx_shop_cost_company_take_flag_order_origin_location
            // 
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Location = new System.Drawing.Point(97, 76);
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Name = "ctr_cbx_shop_cost_company_take_flag_order_origin_location";
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Properties.AutoHeight = false;
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Properties.Caption = "위치 기반 콜";
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Size = new System.Drawing.Size(100, 20);
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.TabIndex = 114;
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.TabStop = false;
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.CheckedChanged += ctr_cbx_shop_cost_company_take_flag_CheckedChanged;
            // 
            // ctr_radio_shop_cost_company_take_additional_amount_measure_percent
            // 
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Enabled = false;
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Location = new System.Drawing.Point(441, 76);
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Name = "ctr_radio_shop_cost_company_take_additional_amount_measure_percent";
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Properties.Caption = "%";
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Properties.RadioGroupIndex = 21;
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Size = new System.Drawing.Size(32, 19);
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.TabIndex = 106;
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.TabStop = false;
            // 
            // ctr_radio_shop_cost_company_take_additional_amount_measure_won
            // 
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Enabled = false;
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Location = new System.Drawing.Point(397, 76);
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Name = "ctr_radio_shop_cost_company_take_additional_amount_measure_won";
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Properties.Caption = "원";
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Properties.RadioGroupIndex = 21;
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Size = new System.Drawing.Size(38, 19);
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.TabIndex = 105;
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.TabStop = false;
            // 
            // ctr_tbx_shop_cost_company_take_additional_amount
            // 
            ctr_tbx_shop_cost_company_take_additional_amount.Enabled = false;
            ctr_tbx_shop_cost_company_take_additional_amount.Location = new System.Drawing.Point(325, 75);
            ctr_tbx_shop_cost_company_take_additional_amount.Name = "ctr_tbx_shop_cost_company_take_additional_amount";
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.AutoHeight = false;
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_shop_cost_company_take_additional_amount.Properties.NullText = "0";
            ctr_tbx_shop_cost_company_take_additional_amount.Size = new System.Drawing.Size(64, 20);
            ctr_tbx_shop_cost_company_take_additional_amount.TabIndex = 104;
            // 
            // labelControl55
            // 
            labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl55.Location = new System.Drawing.Point(203, 75);
            labelControl55.Name = "labelControl55";
            labelControl55.Size = new System.Drawing.Size(118, 20);
            labelControl55.TabIndex = 103;
            labelControl55.Text = "전용 추가 조정금액";
            // 
            // ctr_radio_shop_cost_company_take_amount_measure_percent
            // 
            ctr_radio_shop_cost_company_take_amount_measure_percent.Location = new System.Drawing.Point(182, 28);
            ctr_radio_shop_cost_company_take_amount_measure_percent.Name = "ctr_radio_shop_cost_company_take_amount_measure_percent";
            ctr_radio_shop_cost_company_take_amount_measure_percent.Properties.Caption = "%";
            ctr_radio_shop_cost_company_take_amount_measure_percent.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_cost_company_take_amount_measure_percent.Properties.RadioGroupIndex = 2;
            ctr_radio_shop_cost_company_take_amount_measure_percent.Size = new System.Drawing.Size(41, 19);
            ctr_radio_shop_cost_company_take_amount_measure_percent.TabIndex = 102;
            ctr_radio_shop_cost_company_take_amount_measure_percent.TabStop = false;
            // 
            // ctr_radio_shop_cost_company_take_amount_measure_won
            // 
            ctr_radio_shop_cost_company_take_amount_measure_won.Location = new System.Drawing.Point(138, 28);
            ctr_radio_shop_cost_company_take_amount_measure_won.Name = "ctr_radio_shop_cost_company_take_amount_measure_won";
            ctr_radio_shop_cost_company_take_amount_measure_won.Properties.Caption = "원";
            ctr_radio_shop_cost_company_take_amount_measure_won.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Native;
            ctr_radio_shop_cost_company_take_amount_measure_won.Properties.RadioGroupIndex = 2;
            ctr_radio_shop_cost_company_take_amount_measure_won.Size = new System.Drawing.Size(38, 19);
            ctr_radio_shop_cost_company_take_amount_measure_won.TabIndex = 1;
            ctr_radio_shop_cost_company_take_amount_measure_won.TabStop = false;
            // 
            // labelControl43
            // 
            labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl43.Location = new System.Drawing.Point(8, 27);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(60, 20);
            labelControl43.TabIndex = 38;
            labelControl43.Text = "조정금액";
            // 
            // ctr_tbx_shop_cost_company_take_amount
            // 
            ctr_tbx_shop_cost_company_take_amount.Location = new System.Drawing.Point(68, 27);
            ctr_tbx_shop_cost_company_take_amount.Name = "ctr_tbx_shop_cost_company_take_amount";
            ctr_tbx_shop_cost_company_take_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_shop_cost_company_take_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_shop_cost_company_take_amount.Properties.AutoHeight = false;
            ctr_tbx_shop_cost_company_take_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_shop_cost_company_take_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_shop_cost_company_take_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_shop_cost_company_take_amount.Properties.NullText = "0";
            ctr_tbx_shop_cost_company_take_amount.Size = new System.Drawing.Size(64, 20);
            ctr_tbx_shop_cost_company_take_amount.TabIndex = 101;
            // 
            // labelControl42
            // 
            labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl42.Location = new System.Drawing.Point(5, 51);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(491, 21);
            labelControl42.TabIndex = 38;
            labelControl42.Text = "※ 가맹점배달요금 중 설정된 [ 조정금액 ] 제외하고 라이더에게 노출 및 적립 됩니다";
            // 
            // ctr_lbl_shop_order_count_info
            // 
            ctr_lbl_shop_order_count_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_shop_order_count_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_lbl_shop_order_count_info.Location = new System.Drawing.Point(624, 8);
            ctr_lbl_shop_order_count_info.Name = "ctr_lbl_shop_order_count_info";
            ctr_lbl_shop_order_count_info.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            ctr_lbl_shop_order_count_info.Size = new System.Drawing.Size(550, 23);
            ctr_lbl_shop_order_count_info.TabIndex = 112;
            ctr_lbl_shop_order_count_info.Text = "※ ";
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(labelControl47);
            groupControl9.Controls.Add(ctr_tbx_shop_cost_company_support_amount);
            groupControl9.Controls.Add(labelControl48);
            groupControl9.Location = new System.Drawing.Point(7, 656);
            groupControl9.Name = "groupControl9";
            groupControl9.Size = new System.Drawing.Size(610, 54);
            groupControl9.TabIndex = 109;
            groupControl9.Text = "가맹점 배달요금 대리점 추가 지원금";
            // 
            // labelControl47
            // 
            labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl47.Location = new System.Drawing.Point(8, 27);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(60, 20);
            labelControl47.TabIndex = 38;
            labelControl47.Text = "지원금액";
            // 
            // ctr_tbx_shop_cost_company_support_amount
            // 
            ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(68, 27);
            ctr_tbx_shop_cost_company_support_amount.Name = "ctr_tbx_shop_cost_company_support_amount";
            ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_shop_cost_company_support_amount.Properties.AutoHeight = false;
            ctr_tbx_shop_cost_company_support_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_shop_cost_company_support_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_shop_cost_company_support_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_shop_cost_company_support_amount.Properties.NullText = "0";
            ctr_tbx_shop_cost_company_support_amount.Size = new System.Drawing.Size(55, 20);
            ctr_tbx_shop_cost_company_support_amount.TabIndex = 101;
            // 
            // labelControl48
            // 
            labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl48.Location = new System.Drawing.Point(124, 22);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(481, 30);
            labelControl48.TabIndex = 38;
            labelControl48.Text = "※ 가맹점배달요금+지원금액이 라이더에게 적립 됩니다";
            // 
            // labelControl49
            // 
            labelControl49.Appearance.Options.UseTextOptions = true;
            labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl49.Location = new System.Drawing.Point(629, 648);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(142, 20);
            labelControl49.TabIndex = 108;
            labelControl49.Text = "가맹점 건당 적립금";
            // 
            // ctr_tbx_shop_cost_refund_amount
            // 
            ctr_tbx_shop_cost_refund_amount.Location = new System.Drawing.Point(775, 648);
            ctr_tbx_shop_cost_refund_amount.Name = "ctr_tbx_shop_cost_refund_amount";
            ctr_tbx_shop_cost_refund_amount.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_shop_cost_refund_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_tbx_shop_cost_refund_amount.Properties.AutoHeight = false;
            ctr_tbx_shop_cost_refund_amount.Properties.Mask.EditMask = "n0";
            ctr_tbx_shop_cost_refund_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctr_tbx_shop_cost_refund_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_shop_cost_refund_amount.Properties.NullText = "0";
            ctr_tbx_shop_cost_refund_amount.Size = new System.Drawing.Size(42, 22);
            ctr_tbx_shop_cost_refund_amount.TabIndex = 107;
            // 
            // ctr_cbx_shop_cost_refund_amount_measure
            // 
            ctr_cbx_shop_cost_refund_amount_measure.Location = new System.Drawing.Point(818, 648);
            ctr_cbx_shop_cost_refund_amount_measure.Name = "ctr_cbx_shop_cost_refund_amount_measure";
            ctr_cbx_shop_cost_refund_amount_measure.Properties.AutoHeight = false;
            ctr_cbx_shop_cost_refund_amount_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_shop_cost_refund_amount_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_shop_cost_refund_amount_measure.Size = new System.Drawing.Size(41, 22);
            ctr_cbx_shop_cost_refund_amount_measure.TabIndex = 109;
            // 
            // labelControl50
            // 
            labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl50.Location = new System.Drawing.Point(866, 641);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(303, 44);
            labelControl50.TabIndex = 38;
            labelControl50.Text = "※ 업무 마감시 일괄 처리 됩니다. (자체제외)\r\n  '%'사용 시 완료한 배달요금 합계로 계산됩니다.\r\n  '원'사용 시 완료한 배달건수로 계산됩니다.";
            // 
            // groupControl10
            // 
            groupControl10.Controls.Add(labelControl51);
            groupControl10.Controls.Add(ctr_check_shop_order_registration_flag_vat);
            groupControl10.Location = new System.Drawing.Point(624, 435);
            groupControl10.Name = "groupControl10";
            groupControl10.Size = new System.Drawing.Size(550, 67);
            groupControl10.TabIndex = 113;
            groupControl10.Text = "가맹점 관리비 및 수수료 부가세 설정";
            // 
            // labelControl51
            // 
            labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl51.Location = new System.Drawing.Point(32, 46);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(443, 20);
            labelControl51.TabIndex = 39;
            labelControl51.Text = "※ 설정 하신 금액에서 10%가 부가세로 추가 됩니다";
            // 
            // ctr_check_shop_order_registration_flag_vat
            // 
            ctr_check_shop_order_registration_flag_vat.Location = new System.Drawing.Point(10, 28);
            ctr_check_shop_order_registration_flag_vat.Name = "ctr_check_shop_order_registration_flag_vat";
            ctr_check_shop_order_registration_flag_vat.Properties.Caption = "가맹점 관리비 및 수수료에 대한 부가세 차감 사용";
            ctr_check_shop_order_registration_flag_vat.Size = new System.Drawing.Size(333, 19);
            ctr_check_shop_order_registration_flag_vat.TabIndex = 0;
            // 
            // ctr_btn_copy_to_other
            // 
            ctr_btn_copy_to_other.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            ctr_btn_copy_to_other.Location = new System.Drawing.Point(964, 75);
            ctr_btn_copy_to_other.Name = "ctr_btn_copy_to_other";
            ctr_btn_copy_to_other.Size = new System.Drawing.Size(195, 23);
            ctr_btn_copy_to_other.TabIndex = 116;
            ctr_btn_copy_to_other.Text = "관리비 설정 내보내기";
            ctr_btn_copy_to_other.Click += ctr_btn_copy_to_other_Click;
            // 
            // ChkIsIncludeSub
            // 
            ChkIsIncludeSub.Location = new System.Drawing.Point(1039, 50);
            ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
            ChkIsIncludeSub.Size = new System.Drawing.Size(122, 19);
            ChkIsIncludeSub.TabIndex = 119;
            // 
            // LbTargetTitle
            // 
            LbTargetTitle.Appearance.Options.UseTextOptions = true;
            LbTargetTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LbTargetTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LbTargetTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            LbTargetTitle.Location = new System.Drawing.Point(627, 49);
            LbTargetTitle.Name = "LbTargetTitle";
            LbTargetTitle.Size = new System.Drawing.Size(119, 20);
            LbTargetTitle.TabIndex = 118;
            LbTargetTitle.Text = "대상 대리점";
            // 
            // CbTargetSelect
            // 
            CbTargetSelect.Location = new System.Drawing.Point(752, 49);
            CbTargetSelect.Name = "CbTargetSelect";
            CbTargetSelect.Size = new System.Drawing.Size(281, 20);
            CbTargetSelect.TabIndex = 117;
            CbTargetSelect.UC_DataSouce = null;
            CbTargetSelect.UC_EmptyString = null;
            CbTargetSelect.UC_ReadOnly = false;
            CbTargetSelect.UCEmptySelectAble = false;
            CbTargetSelect.UCMultiSelectAble = false;
            CbTargetSelect.UCOnlyParentAble = false;
            CbTargetSelect.UCSelectedObject = null;
            // 
            // FormDlgShopOrderRegistartionSetup
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1180, 767);
            Controls.Add(ChkIsIncludeSub);
            Controls.Add(LbTargetTitle);
            Controls.Add(CbTargetSelect);
            Controls.Add(ctr_btn_copy_to_other);
            Controls.Add(groupControl10);
            Controls.Add(ctr_cbx_shop_cost_refund_amount_measure);
            Controls.Add(ctr_lbl_shop_order_count_info);
            Controls.Add(labelControl50);
            Controls.Add(ctr_tbx_shop_cost_refund_amount);
            Controls.Add(groupControl9);
            Controls.Add(groupControlTakeAmount);
            Controls.Add(ctr_btn_copy_from_other);
            Controls.Add(groupControl1);
            Controls.Add(groupControl7);
            Controls.Add(groupControl6);
            Controls.Add(groupControl4);
            Controls.Add(labelControl49);
            Controls.Add(groupControl3);
            Controls.Add(groupControl2);
            Controls.Add(ctr_check_shop_order_registration_order_count_limit);
            Controls.Add(groupControl5);
            Controls.Add(ctr_check_shop_order_registration_use);
            Controls.Add(ctr_group_shop_call);
            Controls.Add(labelControl9);
            Controls.Add(ctr_tbx_shop_tel);
            Controls.Add(labelControl4);
            Controls.Add(ctr_tbx_shop_name);
            Controls.Add(ctr_btn_save);
            Controls.Add(ctr_btn_close);
            Name = "FormDlgShopOrderRegistartionSetup";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "가맹점 콜 등록 설정";
            Load += new System.EventHandler(FormDlgShopCallSetup_Load);
            ((System.ComponentModel.ISupportInitialize)ctr_group_monthly).EndInit();
            ctr_group_monthly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_discount_per_order.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_discount_max.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_fee_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_order_count_end.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_monthly_order_count_start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_use.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_group_shop_call).EndInit();
            ctr_group_shop_call.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_self.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_cancel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_order_cost_pay_type_cd_0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_obtain_company_order_recv_fee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_running_company_id.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_running_company_order_fee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DateDayStartDatetime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateDayStartDatetime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateMonthStartDatetime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateMonthStartDatetime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_monthly_deduct_day.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_daily_fee_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_management_fee_type_0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_tel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_daily_max_count.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_monthly_max_count.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_daily_remain_count.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_monthly_remain_count.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_order_count_limit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_fix_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_charge_start_day.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_order_fee_charge_type_cd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_charge_start_order_count.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_order_fee_percent_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_is_use_driver_fee_fix.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_driver_fee_percent_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_driver_fee_fix_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_cost_company_take_measure_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_cost_company_take_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_driver_order_fee_measure_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_driver_order_fee_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_shop_management_fee_measure_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_management_fee_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_shop_order_fee_measure_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_profit_share_shop_order_fee_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_profit_share_biz_person_type_cd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlTakeAmount).EndInit();
            groupControlTakeAmount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_company_take_flag_share_order.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_company_take_flag_order_origin_location.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_additional_amount_measure_won.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_take_additional_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_amount_measure_percent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_shop_cost_company_take_amount_measure_won.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_take_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).EndInit();
            groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_company_support_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_shop_cost_refund_amount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_shop_cost_refund_amount_measure.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl10).EndInit();
            groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_check_shop_order_registration_flag_vat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkIsIncludeSub.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
