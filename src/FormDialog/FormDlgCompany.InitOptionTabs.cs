/*
 * Fills the option-tab combo boxes with fixed key and label pairs, and shows, hides, enables or
 * disables option checkboxes based on the logged-in company's level code and one bit of its
 * level-1 extend flag. Both methods read the login company from AppCore.Instance on each check,
 * keep no state of their own, and only set control properties.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using System.Web;
using DevExpress.XtraEditors.Repository;
using TelsaVan.CompanyUserPc.AppMain;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	/// <summary>
	/// FormDlgCompany에 대한 요약 설명입니다.
	/// </summary>
	public partial class FormDlgCompany : FormDlgBase
	{
        private void initTabCompanyOption()
		{
			// Keys are hour numbers 0 through 8 as strings, and each label is the two-digit hour
			// followed by the hour suffix.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "0", "00시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "1", "01시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "2", "02시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "3", "03시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "4", "04시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "5", "05시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "6", "06시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "7", "07시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_list_open_time, "8", "08시");
			// Selects key "0" (the first item, 00시) as the default. The trailing true is passed
			// through as given.
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_list_open_time, "0", true);

			// Keys are minutes in steps of 5 from 0 to 90, which makes 19 items. Key "0" carries
			// the label for "immediately" rather than a minute count.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "0", "즉시");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "5", "5분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "10", "10분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "15", "15분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "20", "20분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "25", "25분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "30", "30분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "35", "35분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "40", "40분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "45", "45분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "50", "50분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "55", "55분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "60", "60분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "65", "65분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "70", "70분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "75", "75분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "80", "80분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "85", "85분");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_order_time, "90", "90분");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_basic_order_time, "0", true);


			// The fast-delivery checkbox appears for a level-0 company. For any other company it
			// appears only when bit 32 of the level-1 extend flag is set and the level code is 2
			// or less. For example, a flag of 33 at level 2 gives 33 & 32 = 32 > 0, so the
			// checkbox shows; the same flag at level 3 hides it.
			bool enabled_fast = false;
			if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
				enabled_fast = true;
			} else {
                if((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) > 0L && (2 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)){
					enabled_fast = true;
				}
			}
			this.ctr_check_shop_config_flag_is_use_fast_delivery.Enabled = enabled_fast;
			this.ctr_check_shop_config_flag_is_use_fast_delivery.Visible = enabled_fast;


			//레벨1부터 산하 지점, 산하 업체 항목 잠시 막음
            if (2 < AppCore.Instance.getLoginCompanyObj().company_level_cd){
				// Level codes above 2 have both sub-company checkboxes hidden and disabled, while
				// codes 2 and below get them visible and enabled.
				this.ctr_check_company_config_flag_sub_company_shop_search.Enabled = false;
				this.ctr_check_company_config_flag_sub_company_shop_search.Visible = false;
				this.ctr_check_company_config_flag_sub_company_charge.Enabled = false;
				this.ctr_check_company_config_flag_sub_company_charge.Visible = false;
			}else{
				this.ctr_check_company_config_flag_sub_company_shop_search.Enabled = true;
				this.ctr_check_company_config_flag_sub_company_shop_search.Visible = true;
				this.ctr_check_company_config_flag_sub_company_charge.Enabled = true;
				this.ctr_check_company_config_flag_sub_company_charge.Visible = true;
			}

            // The security checkbox is only disabled, not hidden, so companies with a level code
            // above 1 still see it but cannot change it.
            if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd){
                this.ctr_check_company_user_account_security_enhancement.Enabled = false;
            }else{
                this.ctr_check_company_user_account_security_enhancement.Enabled = true;
            }
		}

        /// <summary>
        /// Enables the share-order call-priority checkbox only for level codes 2 or lower. Its
        /// Visible property is not changed here.
        /// </summary>
        private void initTabDriverOption()
        {
            if (2 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                this.chkIsIncludeShareOrderMinusCallPriority.Enabled = true;
            }
            else
            {
                this.chkIsIncludeShareOrderMinusCallPriority.Enabled = false;
            }
        }
    }
}
