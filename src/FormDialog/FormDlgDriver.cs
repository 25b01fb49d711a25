/*
 * Builds a dialog that adds or edits a driver record and applies the login user's permissions to
 * it. The constructor stores the object key and change callback. It then fills the combo boxes
 * from fixed lists and from database lookups for the login user's company, and finally loads the
 * driver or resets it to blank. A positive key means edit mode, which loads the driver, its
 * license picture and its company, and locks company selection. Button and checkbox visibility
 * depends on the user's authorities and on company levels and config flags. setDlgControlData
 * passes the loaded data to one fill method per section.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraTabbedMdi;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgDriver : FormDlgBase
	{
		#region Member Variable

		/// <summary>
		/// Filled in setDialogData by loadFromDB or initObj; its driver_id later decides which
		/// authority governs the save and picture buttons.
		/// </summary>
		private ObjDriver m_obj_driver = new ObjDriver();
		/// <summary>
		/// Company that owns the loaded driver, loaded only in edit mode; its order config flags
		/// control the reorder-origin checkbox.
		/// </summary>
		private ObjCompany m_obj_driver_comapny = new ObjCompany();
		/// <summary>
		/// Loaded with the login user's company ID in initTabPageBase, not with the driver's
		/// company; it drives the group combos and the tax options.
		/// </summary>
		private ObjCompany m_obj_selected_company = new ObjCompany();
		private ObjVAccount m_obj_vaccount = new ObjVAccount();
		/// <summary>
		/// Zero selects add mode and any positive value selects edit mode; the init and data
		/// methods all branch on it.
		/// </summary>
		private int m_load_object_key = 0;

		private ObjCompanyDriverBohumTypeList m_company_driver_bohum_type_list = new ObjCompanyDriverBohumTypeList();


		private const int m_check_req_authoriry_min_val = 2;
		private DateTime m_dt_last_authority_num_send = DateTime.MinValue;
		//////////////////////////////////////////////////////////////////////////////
		private ObjDriverLicensePicture m_obj_driver_license_picture = new ObjDriverLicensePicture();

		private const double MAX_ZOOM_PERCENT = 200.0;
		private const double MIN_ZOOM_PERCENT = 1.0;

		double m_original_picture_zoom_percent = 0.0f;
		double m_picture_zoom_percent = 0.0f;

		//////////////////////////////////////////////////////////////////////////////////

		private Dictionary<TAB_INDEX_TYPE, FormDlgSubBase> m_dic_tab_sub_form = new Dictionary<TAB_INDEX_TYPE, FormDlgSubBase>();
		/// <summary>
		/// Callback passed to the constructor and kept here.
		/// </summary>
		public OnChangeObjectDelegate m_onChangeObjectDelegate = null;
		#endregion

		//////////////////////////////////////////////////////////////////////////////

		public FormDlgDriver( Form _parent, OnChangeObjectDelegate _callback, int _obj_key = 0 )
		{
			// initDlgControl runs before setDialogData so the combo boxes already hold their items
			// when the dialog data is applied.
			this.InitializeComponent();

			this.ControlBox = true;
			setBaseFormData( _parent, null, DLG_TYPE.DRIVER_ADD );
			// Centers on the parent; in edit mode initControlAuthority later moves the dialog to
			// the mouse position.
			KnUtil.setDlgLocationParentCenter( _parent, this );

			m_load_object_key = _obj_key;
			m_onChangeObjectDelegate = _callback;

			initDlgControl();
			setDialogData();

		}

		//////////////////////////////////////////////////////////////////////////////

		#region Init DlgControl

		private void initDlgControl()
		{
			initTabPageBase();
			initControlAuthority();

		}

		private void initTabPageBase()
		{
			// Must run before setDriverManagementGroup and setOrderFeeGroup, which both need
			// company_id greater than zero to load any entries.
			m_obj_selected_company.loadFromDB( AppCore.Instance.getLoginUserCompanyID() );

			setDriverManagementGroup();

			// Key "0" is a placeholder entry and is selected by default.
			ctr_cbx_gender_type.addItem( "0", "성별" );
			ctr_cbx_gender_type.addItem( "1", "남성" );
			ctr_cbx_gender_type.addItem( "2", "여성" );
			ctr_cbx_gender_type.setSelectedByKey( "0", true );

			ctr_cbx_car_type.addItem( "0", "오토바이" );
			ctr_cbx_car_type.addItem( "1", "1톤 트럭" );
			ctr_cbx_car_type.addItem( "2", "다마스" );
			ctr_cbx_car_type.addItem( "3", "라보" );
			ctr_cbx_car_type.addItem( "4", "벤" );
			ctr_cbx_car_type.addItem( "5", "화물차량" );
			ctr_cbx_car_type.addItem( "6", "도보 및 자전거(PAS형)" );
			ctr_cbx_car_type.addItem( "7", "전기자전거(스로틀형) 및 전동킥보드" );

			ctr_cbx_car_type.setSelectedByKey( "0", true );


			// Lists every STATE_TYPE except DENY, keyed by the enum's integer value as a string,
			// and defaults to CHECK.
			foreach( ObjDriver.STATE_TYPE t_type in Enum.GetValues( typeof( ObjDriver.STATE_TYPE ) ) )
			{
				if( ObjDriver.STATE_TYPE.DENY != t_type )
				{
					ctr_cbx_state_cd.addItem( ( ( int )t_type ).ToString(), ObjDriver.getStateString( t_type ) );
				}
			}
			ctr_cbx_state_cd.setSelectedByKey( ( ( int )ObjDriver.STATE_TYPE.CHECK ).ToString(), true );

			setOrderFeeGroup();
		}

		private void initControlAuthority()
		{
			// Edit mode: the company cannot be changed, and the state combo becomes read-only
			// without DRIVER_OBJ_STATE_CHANGE authority.
			if( 0 < m_load_object_key )
			{
				KnUtil.setDlgLocationMousePosition( Control.MousePosition, this );
				this.Text = "라이더 정보 수정";

				ctr_tbx_company_select.ReadOnly = ( true );

				// Disables every button attached to the company selector, not only the first.
				for( int i = 0; i < ctr_tbx_company_select.Properties.Buttons.Count; ++i )
				{
					ctr_tbx_company_select.Properties.Buttons[i].Enabled = ( false );
				}


				if( !AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_STATE_CHANGE ) )
				{
					ctr_cbx_state_cd.ReadOnly = true;
				}

				ctr_lbl_last_login_datetime.Visible = true;
				ctr_lbl_last_app_version.Visible = true;

				
			}
			else
			{
				// Add mode: employment insurance and authority-number controls are disabled or
				// hidden because no saved driver exists yet.
				ctr_btn_employment_insurance.Visible = false;

				tbxReqAuthorityNumber.Enabled = false;
				btnReqAuthorityNumSend.Enabled = false;

				ctr_lbl_last_login_datetime.Visible = false;
				ctr_lbl_last_app_version.Visible = false;
			}

			// The complaint and save-log tabs are hidden in both modes.
			ctr_tabpage_complaint.PageEnabled = false;
			ctr_tabpage_complaint.PageVisible = false;

			ctr_tabpage_save_log.PageEnabled = false;//저장 탭 hide 기능
			ctr_tabpage_save_log.PageVisible = false;
		}

		private void setDriverManagementGroup()
		{
			// Clearing first means a repeat call rebuilds the list instead of appending
			// duplicates.
			ctr_cbx_driver_group.Properties.Items.Clear();
			ctr_cbx_driver_group.addItem( "0", "- 미지정 -" );

			List<ObjDriverManagementGroup> t_list_group = null;
			// Without a valid company the list stays null, leaving only the unassigned entry.
			if( null != m_obj_selected_company && 0 < m_obj_selected_company.company_id )
			{
				t_list_group = m_obj_selected_company.loadDriverGroupList();
			}

			if( null != t_list_group )
			{
				foreach( var item_obj in t_list_group )
				{
					ctr_cbx_driver_group.addItem( item_obj.group_id.ToString(), item_obj.group_name );
				}
			}

			ctr_cbx_driver_group.setSelectedByKey( "0", true );
		}

		private void setOrderFeeGroup()
		{
			ctr_cbx_order_fee_group.Properties.Items.Clear();
			ctr_cbx_order_fee_group.addItem( "0", "- 미지정 -" );

			// The early return leaves only the placeholder item and skips the final
			// setSelectedByKey call.
			if( m_obj_selected_company == null
				|| m_obj_selected_company.company_id <= 0 )
			{
				return;
			}

			DataTable t_table_result = null;
			// The using block disposes the connection; if openDB fails, the table stays null and
			// only the placeholder remains.
			using( ModelDBServer.MyDbConnection t_conn = ModelDBServer.getConnection() )
			{
				if( t_conn.openDB() )
				{
					#region prepare query

					t_conn.addParameter( "@_login_key", AppCore.Instance.getLoginUserLoginKey() );
					t_conn.addParameter( "@_company_id", m_obj_selected_company.company_id );

					#endregion

					// The stored procedure takes the login key and company ID; each returned row
					// becomes one ObjDriverOrderFeeGroup item.
					t_table_result = t_conn.execDatatableProcedure( "ccp_DriverOrderFeeGroup_List" );
				}
			}

			if( t_table_result != null )
			{
				foreach( DataRow t_row in t_table_result.Rows )
				{
					var obj = new ObjDriverOrderFeeGroup();
					obj.setObj( t_row );
					ctr_cbx_order_fee_group.addItem( obj.group_id.ToString(), obj.group_name );
				}
			}

			ctr_cbx_order_fee_group.setSelectedByKey( "0", true );
		}

		#endregion

		//////////////////////////////////////////////////////////////////////////////

		#region Set DialogData

		public void setDialogData()
		{
			if( 0 < m_load_object_key )
			{
				// Order matters: the driver is loaded first because its company_id is needed to
				// load the driver's company.
				m_obj_driver.loadFromDB( m_load_object_key );

				m_obj_driver_license_picture.loadFromDB(m_load_object_key);

				m_obj_driver_comapny.loadFromDB( m_obj_driver.company_id );

				// The attendance and shutdown buttons require both DRIVER_OBJ_EDIT and
				// ORDER_DRIVER_CONTROL.
				if( AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT )
					&& AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL) )
				{
					btnDriverAttend.Visible = true;
					ctr_btn_driver_shutdown.Visible = true;
				}
				else
				{
					btnDriverAttend.Visible = false;
					ctr_btn_driver_shutdown.Visible = false;
				}
			}
			else
			{
				m_obj_driver.initObj();

				m_obj_driver_license_picture.initObj();

				// A new driver's join date defaults to the current time.
				ctr_dte_join_datetime.DateTime = DateTime.Now;
				btnDriverAttend.Visible = false;
				ctr_btn_driver_shutdown.Visible = false;
			}
			setDlgControlData();

			// Save and picture buttons are hidden for a new driver without DRIVER_OBJ_ADD, or for
			// an existing driver without DRIVER_OBJ_EDIT.
			if( m_obj_driver.driver_id == 0 && false == AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD ) )
			{
				ctr_btn_save.Visible = false;
				ctr_btn_picture_load.Visible = false;
				ctr_btn_picture_delete.Visible = false;
			}
			else if( 0 < m_obj_driver.driver_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT ) )
			{
				ctr_btn_save.Visible = false;
				ctr_btn_picture_load.Visible = false;
				ctr_btn_picture_delete.Visible = false;
			}
			// Level 0 and 1 companies can always change the company. Level 2 and 3 companies can
			// do so only when the user's level-1 config flag has the DRIVER_CHANGE_COMPANY bit, so
			// the AND result is above zero. All other levels cannot.
			if( AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()
				|| AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() )
			{
				ctr_btn_change_company.Visible = true;
			}
			else if( AppCore.Instance.getLoginCompanyObj().isLevel_2_Company()
				|| AppCore.Instance.getLoginCompanyObj().isLevel_3_Company() )
			{
				bool t_flag_change_company_able = 0 < ( AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & ( int )ObjCompany.COMPANY_LEV_1_CONFIG_FLAG.DRIVER_CHANGE_COMPANY );
				ctr_btn_change_company.Visible = t_flag_change_company_able;
			}
			else
			{
				ctr_btn_change_company.Visible = false;
			}

			// When the selected company does not use tax management, both withholding checkboxes
			// are cleared and disabled, whatever the driver's flags are.
			if( m_obj_selected_company.getCompanyConfigFlag( ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_SHOP_COST ) )
			{
				ctr_check_driver_config_flag_tax_withholding_all_shop.Checked = m_obj_driver.getDriverConfigFlag( ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP );
				ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked = m_obj_driver.getDriverConfigFlag( ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP );
				ctr_check_driver_config_flag_tax_withholding_all_shop.Enabled = true;
				ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Enabled = true;
			}
			else
			{
				ctr_check_driver_config_flag_tax_withholding_all_shop.Checked = false;
				ctr_check_driver_config_flag_tax_withholding_all_shop.Enabled = false;
				ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked = false;
				ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Enabled = false;
			}

			// [2026-02-10] 역파견 실행가능 출발지 제거 옵션 처리
			if( ( ( ( int )ObjCompany.COMPANY_LEV_1_CONFIG_FLAG.REORDER_DRIVER_ORIGIN_LOCATION_REMOVED & m_obj_driver_comapny.my_level_1_company_order_config_flag ) > 0 )
				&& ( ( ( int )ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_REORDER_ADDRESS_NOT_SET & m_obj_driver_comapny.company_order_config_flag ) > 0 ) )
			{
				ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Visible = true;
			}
			else
			{
				ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Visible = false;
			}
		}
		/// <summary>
		/// Fills each section in a fixed order, starting with the base data.
		/// </summary>
		public void setDlgControlData()
		{
			setDlgControlData_Base();

			setDlgControlData_VAccountInfo();

			setDlgControlData_BohumInfo();

			setDlgControlData_Complaint();
			setDlgControlData_DriverLog();
			setDlgControlData_SaveLog();
		}

		#endregion
	}
}
