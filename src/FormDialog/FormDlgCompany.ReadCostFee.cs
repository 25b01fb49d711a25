using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using static TelsaVan.CompanyUserPc.Object.ObjCompany;

namespace TelsaVan.CompanyUserPc.FormDialog {
    /// <summary>
    /// 修改商家
    /// </summary>
    public partial class FormDlgCompany : FormDlgBase {
        #region 用户方法
        /***
        * 功能：设置对话框数据对象数据，基础设置、折扣服务费，附加费，商家费用配置，骑手费用配置，补贴给投诉单位设置
        * 集团编号	company_id	int
        * 基础设置
        * 基础运费	basic_order_cost	int	
        * 商家费用计算方式		0:订单金额*费率 1:订单金额-基础运费*费率
        * 加价费	basic_order_additional_cost	int	
        * 扶持费	basic_order_support_cost	int	
        * 骑手餐费	basic_driver_order_fee	int	
        * 商家餐费	basic_shop_order_fee	int
        * 商家餐费单位	basic_shop_order_fee_measure	int	0:元 1:%
        * 折扣服务费
        * 折扣服务费用	bind_order_discount_cost	int	
        * 折扣服务费单选	bind_order_flag_discount_cost_set_all_shop	int	0:平台绑定订单设置 1:所有商家通用设置
        * 附加费
        * 附加费	route_order_additional_cost	int	引导单商家附加费
        * 附加费单选	route_order_flag_additional_cost_set_all_shop	int	
        * 商家月费分级:指标		1, 200/2000/5000
        * 商家月费分级:单位	shop_monthly_fee_to_level_1_measure	int	0:单 1:Y
        * 商家日费分级:指标		1, 20/200/800
        * 商家日费分级:单位	shop_daily_fee_to_level_1_measure	int	0:单 1:Y
        * 商家单费分级:指标		1, 1/5/20
        * 商家单费分级:单位	shop_order_fee_to_level_1_measure	int	0:元 1:%
        * 骑手单费分级:指标		1, 1/5/20
        * 骑手单费分级:单位	driver_order_fee_to_level_1_measure	int	0:元 1:%
        * 给投诉单位	prog_fee_to_parent	int	
        * 收益为0不扣除返佣	company_parent_fee_config_flag_not_deduct_when_benifit_zero	int	0:不起作用 1:商家和骑手收益为0时不扣除返佣
        ***/
        private void setDlgObjectData_Cost_Fee() {
            // 基础定义
            if (0 >= m_obj_company.company_id) {
                // An id of zero or below returns before anything is read, so the record keeps all
                // its earlier pricing values and none of the editors below need to hold a value.
                return;
            }

            // Money fields go through formatInt32FromMoneyFormat, while tier thresholds and the
            // parent share further down use plain parseInt32. Keep each field on its own parser so
            // stored units stay consistent. Every EditValue here must be non-null, or ToString
            // throws and the fields after it are left as they were.
            m_obj_company.basic_order_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_cost.EditValue.ToString()); //基础运费 basic_order_cost	int
            // The checkbox state is stored as a company config flag rather than as its own field.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NONE_XY_SET_BASIC_COST, ctr_check_company_config_flag_none_xy_set_basic_cost.Checked); //基础积分积分=基础运费
            // Checked stores 1 (order amount minus basic freight, times the rate). Unchecked
            // stores 0 (order amount times the rate).
            m_obj_company.shop_order_cost_calculate_type_cd = ctr_check_shop_order_cost_calculate_type_cd.Checked ? 1 : 0; //商家费用计算方式		0:订单金额*费率 1:订单金额-基础运费*费率
            m_obj_company.basic_order_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_additional_cost.EditValue.ToString()); //基础附加费 basic_order_additional_cost	int
            m_obj_company.basic_order_support_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_support_cost.EditValue.ToString()); //基础美团运费 basic_order_support_cost	int	
            m_obj_company.basic_driver_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_driver_order_fee.EditValue.ToString()); //基础骑手餐费 basic_driver_order_fee	int	
            m_obj_company.basic_shop_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_shop_order_fee.EditValue.ToString()); //基础商家餐费 basic_shop_order_fee	int
            // The meal-fee unit is the combo key: 0 means the fee is in yuan, 1 means it is a
            // percentage.
            m_obj_company.basic_shop_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_basic_shop_order_fee_measure).ToString()); //基础商家餐费类型 basic_shop_order_fee_measure	int	0:元/日行单 1:%

            //折扣服务费
            m_obj_company.bind_order_discount_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_bind_order_discount_cost.EditValue.ToString()); //  折扣服务费用	bind_order_discount_cost	int	
            // Checked applies the discount service fee to all shops. Unchecked keeps it as the
            // setting for platform-bound orders.
            m_obj_company.setBindOrderFlag(ObjCompany.BIND_ORDER_FLAG.DISCOUNT_COST_SET_ALL_SHOP, ctr_check_bind_order_flag_discount_cost_set_all_shop.Checked); // 折扣服务费单选	bind_order_flag_discount_cost_set_all_shop	int	0:平台绑定订单设置 1:所有商家通用设置

            //附加费
            m_obj_company.route_order_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_route_order_additional_cost.EditValue.ToString()); //  附加费	route_order_additional_cost	int	引导单商家附加费
            // This checkbox works the same way for the route-order surcharge. Checked applies it
            // to all shops.
            m_obj_company.setRouteOrderFlag(ObjCompany.ROUTE_ORDER_FLAG.ADDITIONAL_COST_SET_ALL_SHOP, ctr_check_route_order_flag_additional_cost_set_all_shop.Checked); // 附加费单选	route_order_flag_additional_cost_set_all_shop	int


            // The four monthly thresholds are copied exactly as entered, for example 1, 200, 2000,
            // 5000. Each level's unit comes from its own combo box below, so levels can differ in
            // unit.
            m_obj_company.shop_monthly_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_1.EditValue.ToString());//  商家月费分级:指标		1, 200/2000/5000
            m_obj_company.shop_monthly_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_2.EditValue.ToString());//  商家月费分级:指标		1, 200/2000/5000
            m_obj_company.shop_monthly_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_3.EditValue.ToString());//  商家月费分级:指标		1, 200/2000/5000
            m_obj_company.shop_monthly_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_4.EditValue.ToString());//  商家月费分级:指标		1, 200/2000/5000
            // The unit is the selected item's key parsed as an int: 0 counts orders and 1 is Y, as
            // listed in the method header.
            m_obj_company.shop_monthly_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_1_measure).ToString());//  商家月费分级:单位	shop_monthly_fee_to_level_1_measure	int	0:单 1:Y
            m_obj_company.shop_monthly_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_2_measure).ToString());//  商家月费分级:单位	shop_monthly_fee_to_level_2_measure	int	0:单 1:Y
            m_obj_company.shop_monthly_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_3_measure).ToString());//  商家月费分级:单位	shop_monthly_fee_to_level_3_measure	int	0:单 1:Y
            m_obj_company.shop_monthly_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_4_measure).ToString());//  商家月费分级:单位	shop_monthly_fee_to_level_4_measure	int	0:单 1:Y

            // The daily thresholds follow the same four-level pattern as the monthly ones, for
            // example 1, 20, 200, 800.
            m_obj_company.shop_daily_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_1.EditValue.ToString());//  商家日费分级:指标		1, 20/200/800
            m_obj_company.shop_daily_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_2.EditValue.ToString());//  商家日费分级:指标		1, 20/200/800
            m_obj_company.shop_daily_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_3.EditValue.ToString());//  商家日费分级:指标		1, 20/200/800
            m_obj_company.shop_daily_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_4.EditValue.ToString());//  商家日费分级:指标		1, 20/200/800
            m_obj_company.shop_daily_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_1_measure).ToString()); //  商家日费分级:单位	shop_daily_fee_to_level_1_measure	int	0:单 1:Y
            m_obj_company.shop_daily_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_2_measure).ToString()); //  商家日费分级:单位	shop_daily_fee_to_level_2_measure	int	0:单 1:Y
            m_obj_company.shop_daily_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_3_measure).ToString()); //  商家日费分级:单位	shop_daily_fee_to_level_3_measure	int	0:单 1:Y
            m_obj_company.shop_daily_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_4_measure).ToString()); //  商家日费分级:单位	shop_daily_fee_to_level_4_measure	int	0:单 1:Y

            // The shop per-order fee tiers, for example 1, 5, 20. Each level's unit is 0 for yuan
            // or 1 for percent.
            m_obj_company.shop_order_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_1.EditValue.ToString());//  商家单费分级:指标		1, 1/5/20
            m_obj_company.shop_order_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_2.EditValue.ToString());//  商家单费分级:指标		1, 1/5/20
            m_obj_company.shop_order_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_3.EditValue.ToString());//  商家单费分级:指标		1, 1/5/20
            m_obj_company.shop_order_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_4.EditValue.ToString());//  商家单费分级:指标		1, 1/5/20
            m_obj_company.shop_order_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_1_measure).ToString()); //  商家单费分级:单位	shop_order_fee_to_level_1_measure	int	0:元 1:%
            m_obj_company.shop_order_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_2_measure).ToString()); //  商家单费分级:单位	shop_order_fee_to_level_2_measure	int	0:元 1:%
            m_obj_company.shop_order_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_3_measure).ToString()); //  商家单费分级:单位	shop_order_fee_to_level_3_measure	int	0:元 1:%
            m_obj_company.shop_order_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_4_measure).ToString()); //  商家单费分级:单位	shop_order_fee_to_level_4_measure	int	0:元 1:%

            // The rider per-order fee tiers mirror the shop ones, with their own thresholds and
            // their own yuan or percent units.
            m_obj_company.driver_order_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_1.EditValue.ToString());//  骑手单费分级:指标		1, 1/5/20
            m_obj_company.driver_order_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_2.EditValue.ToString());//  骑手单费分级:指标		1, 1/5/20
            m_obj_company.driver_order_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_3.EditValue.ToString());//  骑手单费分级:指标		1, 1/5/20
            m_obj_company.driver_order_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_4.EditValue.ToString());//  骑手单费分级:指标		1, 1/5/20
            m_obj_company.driver_order_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_1_measure).ToString()); //  骑手单费分级:单位	driver_order_fee_to_level_1_measure	int	0:元 1:%
            m_obj_company.driver_order_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_2_measure).ToString()); //  骑手单费分级:单位	driver_order_fee_to_level_2_measure	int	0:元 1:%
            m_obj_company.driver_order_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_3_measure).ToString()); //  骑手单费分级:单位	driver_order_fee_to_level_3_measure	int	0:元 1:%
            m_obj_company.driver_order_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_4_measure).ToString()); //  骑手单费分级:单位	driver_order_fee_to_level_4_measure	int	0:元 1:%

            //补贴给投诉单位
            m_obj_company.setCompanyParentFeeConfigFlag(ObjCompany.COMPANY_PARENT_FEE_CONFIG_FLAG.ORDER_FEE_NOT_DEDUCT_WHEN_BENIFIT_ZERO, ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Checked);
            // The parent unit's share is read as a plain integer, not through the money parser.
            // The flag set just above means no rebate is deducted when shop and rider earnings are
            // zero.
            m_obj_company.prog_fee_to_parent = KnUtil.parseInt32(ctr_tbx_prog_fee_to_parent.EditValue.ToString()); //  给投诉单位	prog_fee_to_parent	int	
        }
        #endregion
    }
}
