/*
 * A WinForms dialog that lets a user keep, for one selected company, a list of named fee groups,
 * and for each group a list of fee settings keyed by a delivery-fee range. On load it selects the
 * login user's company, and selectCompany fills the group grid through a stored procedure.
 * Focusing a group row loads that group's settings into the second grid, and focusing a setting
 * row copies its values into the editors. The insert, update and delete buttons build model
 * objects from the focused row or the editors, save them, then reload the affected grid when
 * ResultCode is positive. It can also copy all groups from another company and assign the focused
 * group to many drivers in chunks of 100.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	/// <summary>
	/// Both grids are bound to DataTables whose columns come from the makeTableSchema methods of
	/// ObjDriverOrderFeeGroup and ObjDriverOrderFeeGroupSetting. Rows are turned back into objects
	/// with setObj, so the field names used in initView and the draw handlers must match those
	/// schemas.
	/// </summary>
	public class FormDlgDriverOrderFeeGroup : FormDlgBase
	{
		private IContainer components;

		private SimpleButton ctr_btn_close;

		private GroupControl groupControl1;

		private GridControl gridControl_group;

		private GridView gridView_group;

		private TextEdit ctr_tbx_group_name;

		private LabelControl labelControl34;

		private SimpleButton ctr_btn_group_delete;

		private SimpleButton ctr_btn_group_update;

		private SimpleButton ctr_btn_group_insert;

		/// <summary>
		/// Enabled only while the group grid has a focused data row; setGroupFocusedRowChange
		/// switches it.
		/// </summary>
		private GroupControl ctr_group_fee_setting;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private LabelControl labelControl4;

		private GridControl gridControl_fee_setting;

		private GridView gridView_fee_setting;

		private SimpleButton ctr_btn_group_setting_delete;

		private SimpleButton ctr_btn_group_setting_update;

		private SimpleButton ctr_btn_group_setting_insert;

		private LabelControl ctr_label_sel_company;

		private TextEdit ctr_tbx_driver_order_fee_amount;

		private TextEdit ctr_tbx_driver_benefit_to;

		private TextEdit ctr_tbx_driver_benefit_from;

		/// <summary>
		/// Its Ellipsis button, Enter and Tab open the company popup, and its Delete button clears
		/// the selection.
		/// </summary>
		private ButtonEdit ctr_tbx_company_select;

		/// <summary>
		/// Each of the four measure combos holds keys "0" and "1"; key 1 is treated as a percent,
		/// both by the 100 clamp in setControlInputDataToObject and by the "%" suffix in the
		/// settings grid.
		/// </summary>
		private ComboBoxEdit ctr_cbx_driver_order_fee_measure;

		private SimpleButton ctr_btn_copy_from_other;

		private LabelControl ctr_lbl_add_fee_name_b2b;

		private LabelControl ctr_lbl_add_fee_name_fast;

		private LabelControl ctr_lbl_add_fee_name_share;

		private LabelControl labelControl9;

		private ComboBoxEdit ctr_cbx_driver_b2b_order_fee_measure;

		private TextEdit ctr_tbx_driver_b2b_order_fee_amount;

		private LabelControl labelControl15;

		private ComboBoxEdit ctr_cbx_driver_fast_order_fee_measure;

		private TextEdit ctr_tbx_driver_fast_order_fee_amount;

		private ComboBoxEdit ctr_cbx_driver_share_order_fee_measure;

		private TextEdit ctr_tbx_driver_share_order_fee_amount;

		private SimpleButton ctr_btn_show_b2b_order_info;

		private LabelControl labelControl5;

		private LabelControl ctr_lbl_add_fee_title;

		/// <summary>
		/// Key 0 clears and key 1 sets DRIVER_ORDER_FEE_FLAG.IS_USE_ORDER_FEE_SELECT_ONE on the
		/// saved setting; the label texts follow this combo through setOrderFeeLabelContrl.
		/// </summary>
		private ComboBoxEdit ctr_cbx_order_fee_calculate_method;

		private LabelControl ctr_lbl_order_fee_calculate_method_explain;

		private LabelControl labelControl6;

		private LabelControl labelControl8;

		private LabelControl labelControl7;

		private LabelControl labelControl101;

		private LabelControl labelControl10;

		private SimpleButton ctr_btn_driver_batch;

		private LabelControl labelControl13;

		/// <summary>
		/// Stored as share_order_driver_fee_percent; unlike the four fee amounts it is not clamped
		/// at 100.
		/// </summary>
		private TextEdit ctr_tbx_share_order_driver_fee_percent;

		private LabelControl labelControl12;

		private LabelControl labelControl11;

		/// <summary>
		/// The company whose groups are shown. It is created here and only changed in place by
		/// initObj or loadFromDB, and a company_id of zero or below means no company is selected.
		/// </summary>
		private ObjCompany m_obj_selected_company = new ObjCompany();

		/// <summary>
		/// InitializeComponent must run first so the controls exist. The combos are filled before
		/// initView sets up the columns, and no data is queried until the Load event.
		/// </summary>
		public FormDlgDriverOrderFeeGroup(Form _parent)
		{
			InitializeComponent();
			setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_ORDER_FEE_GROUP, false);
			KnUtil.setDlgLocationParentCenter(_parent, this);
			initDlgControl();
			initView();
		}

		/// <summary>
		/// Each change is already saved by its own button, so closing only reports Cancel and
		/// writes nothing.
		/// </summary>
		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void initDlgControl()
		{
			initDlgCombobox();
		}

		/// <summary>
		/// The calculation-method combo and all four measure combos start on key "0";
		/// setFeeSettingFocusedRowChange later selects keys by the same strings.
		/// </summary>
		private void initDlgCombobox()
		{
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_calculate_method, "0", "일반콜 수수료에 각 추가설정 수수료 추가(할증) 하기");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_calculate_method, "1", "입력된 각각의 콜 수수료 중 하나의 수수료만 적용하기");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_calculate_method, "0", true);
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, "0", "원");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, "1", "%");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure, "0", true);
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_share_order_fee_measure, "0", "원");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_share_order_fee_measure, "1", "%");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_share_order_fee_measure, "0", true);
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_fast_order_fee_measure, "0", "원");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_fast_order_fee_measure, "1", "%");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_fast_order_fee_measure, "0", true);
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_b2b_order_fee_measure, "0", "원");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_b2b_order_fee_measure, "1", "%");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_b2b_order_fee_measure, "0", true);
		}

		/// <summary>
		/// Defines the visible columns of both grids. The ID columns carry group_id and setting_id
		/// so setObj can rebuild objects from the focused row, and display_index and
		/// driver_benefit_from get their text from the CustomDrawCell handlers rather than from
		/// stored values.
		/// </summary>
		public void initView()
		{
			if (gridView_group != null)
			{
				KnDevexpressFunc.gridviewSetCommonStyle(gridView_group, Font);
				KnDevexpressFunc.gridviewColumnClearAll(gridView_group);
				KnDevexpressFunc.gridviewColumnAdd(gridView_group, "순번", "display_index", 40, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹ID", "group_id", 10, false, HorzAlignment.Default, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹명", "group_name", 240, true, HorzAlignment.Default, true, false);
			}
			if (gridView_fee_setting != null)
			{
				KnDevexpressFunc.gridviewSetCommonStyle(gridView_fee_setting, Font);
				gridView_fee_setting.OptionsView.ColumnAutoWidth = true;
				KnDevexpressFunc.gridviewColumnClearAll(gridView_fee_setting);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "순번", "display_index", 40, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "적용구간", "driver_benefit_from", 240, true, HorzAlignment.Default, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "일반콜", "order_fee_amount", 85, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "계산방식", "driver_order_fee_flag", 70, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "공유콜", "share_order_fee_amount", 130, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "긴급콜", "fast_order_fee_amount", 85, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView_fee_setting, "B2B콜", "b2b_order_fee_amount", 85, true, HorzAlignment.Far, true, false);
			}
		}

		/// <summary>
		/// With a login company ID of zero or below, selectCompany clears the selection and the
		/// group grid stays empty.
		/// </summary>
		private void FormDlgDriverOrderFeeGroup_Load(object sender, EventArgs e)
		{
			selectCompany(AppCore.Instance.getLoginUserCompanyID());
		}

		private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
		{
			searchData_group();
		}

		/// <summary>
		/// The current table is cleared before anything else, so the grid ends up empty when no
		/// company is selected, the connection fails to open or the procedure returns null. On
		/// success the grid is rebound to the procedure's table.
		/// </summary>
		private void searchData_group()
		{
			getGridView_group_DataSource().Clear();
			if (m_obj_selected_company == null || 0 >= m_obj_selected_company.company_id)
			{
				return;
			}
			int company_id = m_obj_selected_company.company_id;
			DataTable dataTable = null;
			using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
			{
				if (connection.openDB())
				{
					connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					connection.addParameter("@_company_id", company_id);
					dataTable = connection.execDatatableProcedure("ccp_DriverOrderFeeGroup_List");
					if (dataTable != null)
					{
						setGridView_group_DataSource(dataTable);
					}
				}
			}
		}

		/// <summary>
		/// When the grid has no DataTable yet, binds a new empty table built with the group schema,
		/// so callers such as searchData_group can call Clear without a null check.
		/// </summary>
		public DataTable getGridView_group_DataSource()
		{
			DataTable dataTable = gridControl_group.DataSource as DataTable;
			if (dataTable == null)
			{
				dataTable = new DataTable();
				if (dataTable != null)
				{
					ObjDriverOrderFeeGroup.makeTableSchema(ref dataTable);
					gridControl_group.DataSource = dataTable;
				}
			}
			return dataTable;
		}

		/// <summary>
		/// The schema is applied to the procedure's table before binding, so columns that setObj
		/// and the draw handlers read are present.
		/// </summary>
		public void setGridView_group_DataSource(DataTable _dt)
		{
			ObjDriverOrderFeeGroup.makeTableSchema(ref _dt);
			gridControl_group.DataSource = _dt;
		}

		/// <summary>
		/// A negative FocusedRowHandle or a null data row means no real group is focused. In that
		/// case the settings panel is disabled and its grid unbound, and getGridView_fee_DataSource
		/// recreates an empty table on the next query.
		/// </summary>
		private void setGroupFocusedRowChange()
		{
			if (0 <= gridView_group.FocusedRowHandle && gridView_group.GetFocusedDataRow() != null)
			{
				ctr_group_fee_setting.Enabled = true;
				ObjDriverOrderFeeGroup objDriverOrderFeeGroup = new ObjDriverOrderFeeGroup();
				objDriverOrderFeeGroup.setObj(gridView_group.GetFocusedDataRow());
				ctr_tbx_group_name.Text = objDriverOrderFeeGroup.group_name;
				searchData_fee_setting(objDriverOrderFeeGroup.group_id);
			}
			else
			{
				ctr_group_fee_setting.Enabled = false;
				gridControl_fee_setting.DataSource = null;
			}
		}

		/// <summary>
		/// The group id is passed in, but the method still needs a focused group row and returns
		/// without clearing the settings grid when none is focused.
		/// </summary>
		private void searchData_fee_setting(long _group_id)
		{
			if (0 > gridView_group.FocusedRowHandle)
			{
				return;
			}
			getGridView_fee_DataSource().Clear();
			DataTable dataTable = null;
			using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
			{
				if (connection.openDB())
				{
					connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
					connection.addParameter("@_group_id", _group_id);
					dataTable = connection.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_List");
					if (dataTable != null)
					{
						setGridView_fee_DataSource(dataTable);
					}
				}
			}
		}

		/// <summary>
		/// Same lazy creation as getGridView_group_DataSource, using the setting schema.
		/// </summary>
		public DataTable getGridView_fee_DataSource()
		{
			DataTable dataTable = gridControl_fee_setting.DataSource as DataTable;
			if (dataTable == null)
			{
				dataTable = new DataTable();
				if (dataTable != null)
				{
					ObjDriverOrderFeeGroupSetting.makeTableSchema(ref dataTable);
					gridControl_fee_setting.DataSource = dataTable;
				}
			}
			return dataTable;
		}

		public void setGridView_fee_DataSource(DataTable _dt)
		{
			ObjDriverOrderFeeGroupSetting.makeTableSchema(ref _dt);
			gridControl_fee_setting.DataSource = _dt;
		}

		/// <summary>
		/// Copying the focused row into the editors lets a user start a new setting from an
		/// existing one. Measures are turned into strings with ToString so they match the combo
		/// keys "0" and "1". With no focused row, every editor resets to 0 and every combo to key
		/// "0".
		/// </summary>
		private void setFeeSettingFocusedRowChange()
		{
			if (0 <= gridView_fee_setting.FocusedRowHandle && gridView_fee_setting.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroupSetting objDriverOrderFeeGroupSetting = new ObjDriverOrderFeeGroupSetting();
				objDriverOrderFeeGroupSetting.setObj(gridView_fee_setting.GetFocusedDataRow());
				ctr_tbx_driver_benefit_from.EditValue = objDriverOrderFeeGroupSetting.driver_benefit_from;
				ctr_tbx_driver_benefit_to.EditValue = objDriverOrderFeeGroupSetting.driver_benefit_to;
				// The flag maps to the calculation-method key: set gives "1" (pick one fee), clear
				// gives "0" (surcharge on the base fee).
				int select_key = (objDriverOrderFeeGroupSetting.getDriverConfigFlag(ObjDriverOrderFeeGroupSetting.DRIVER_ORDER_FEE_FLAG.IS_USE_ORDER_FEE_SELECT_ONE) ? 1 : 0);
				KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_calculate_method, select_key.ToString(), true);
				ctr_tbx_driver_order_fee_amount.EditValue = objDriverOrderFeeGroupSetting.order_fee_amount;
				KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure, objDriverOrderFeeGroupSetting.order_fee_measure.ToString(), true);
				ctr_tbx_driver_share_order_fee_amount.EditValue = objDriverOrderFeeGroupSetting.share_order_fee_amount;
				KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_share_order_fee_measure, objDriverOrderFeeGroupSetting.share_order_fee_measure.ToString(), true);
				ctr_tbx_share_order_driver_fee_percent.EditValue = objDriverOrderFeeGroupSetting.share_order_driver_fee_percent;
				ctr_tbx_driver_fast_order_fee_amount.EditValue = objDriverOrderFeeGroupSetting.fast_order_fee_amount;
				KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_fast_order_fee_measure, objDriverOrderFeeGroupSetting.fast_order_fee_measure.ToString(), true);
				ctr_tbx_driver_b2b_order_fee_amount.EditValue = objDriverOrderFeeGroupSetting.b2b_order_fee_amount;
				KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_b2b_order_fee_measure, objDriverOrderFeeGroupSetting.b2b_order_fee_measure.ToString(), true);
				return;
			}
			ctr_tbx_driver_benefit_from.EditValue = 0;
			ctr_tbx_driver_benefit_to.EditValue = 0;
			ctr_tbx_driver_order_fee_amount.EditValue = 0;
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_calculate_method, "0", true);
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure, "0", true);
			ctr_tbx_driver_share_order_fee_amount.EditValue = 0;
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_share_order_fee_measure, "0", true);
			ctr_tbx_share_order_driver_fee_percent.EditValue = 0;
			ctr_tbx_driver_fast_order_fee_amount.EditValue = 0;
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_fast_order_fee_measure, "0", true);
			ctr_tbx_driver_b2b_order_fee_amount.EditValue = 0;
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_b2b_order_fee_measure, "0", true);
		}

		/// <summary>
		/// Needs a selected company and a group name that is not blank after trimming. The new
		/// object carries only company_id and the trimmed name. A failure message appears only when
		/// the procedure returns a non-blank ResultMessage.
		/// </summary>
		private void ctr_btn_group_insert_Click(object sender, EventArgs e)
		{
			if (m_obj_selected_company == null || 0 >= m_obj_selected_company.company_id)
			{
				KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
				return;
			}
			if ("" == ctr_tbx_group_name.Text.Trim())
			{
				KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
				return;
			}
			int company_id = m_obj_selected_company.company_id;
			ObjDriverOrderFeeGroup objDriverOrderFeeGroup = new ObjDriverOrderFeeGroup();
			objDriverOrderFeeGroup.company_id = company_id;
			objDriverOrderFeeGroup.group_name = ctr_tbx_group_name.Text.Trim();
			ObjProcedureResult objProcedureResult = objDriverOrderFeeGroup.saveToDB();
			if (0 < objProcedureResult.ResultCode)
			{
				searchData_group();
			}
			else if (!string.IsNullOrWhiteSpace(objProcedureResult.ResultMessage))
			{
				KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The object is loaded from the focused row, so it keeps that row's group_id and other
		/// values, and only group_name is replaced before the save.
		/// </summary>
		private void ctr_btn_group_update_Click(object sender, EventArgs e)
		{
			if (0 > gridView_group.FocusedRowHandle)
			{
				KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
			}
			else if ("" == ctr_tbx_group_name.Text.Trim())
			{
				KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
			}
			else if (gridView_group.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroup objDriverOrderFeeGroup = new ObjDriverOrderFeeGroup();
				objDriverOrderFeeGroup.setObj(gridView_group.GetFocusedDataRow());
				objDriverOrderFeeGroup.group_name = ctr_tbx_group_name.Text.Trim();
				ObjProcedureResult objProcedureResult = objDriverOrderFeeGroup.saveToDB();
				if (0 < objProcedureResult.ResultCode)
				{
					searchData_group();
				}
				else if (!string.IsNullOrWhiteSpace(objProcedureResult.ResultMessage))
				{
					KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Deletes the focused group without a confirmation prompt and reloads the list only when
		/// ResultCode is positive.
		/// </summary>
		private void ctr_btn_group_delete_Click(object sender, EventArgs e)
		{
			if (0 > gridView_group.FocusedRowHandle)
			{
				KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
			}
			else if (gridView_group.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroup objDriverOrderFeeGroup = new ObjDriverOrderFeeGroup();
				objDriverOrderFeeGroup.setObj(gridView_group.GetFocusedDataRow());
				ObjProcedureResult objProcedureResult = objDriverOrderFeeGroup.deleteToDB();
				if (0 < objProcedureResult.ResultCode)
				{
					searchData_group();
				}
			}
		}

		/// <summary>
		/// The target group comes from the focused group row. The editor values are read into a new
		/// setting and written to the database only after the user answers Yes.
		/// </summary>
		private void ctr_btn_group_setting_insert_Click(object sender, EventArgs e)
		{
			long group_id = 0;
			if (0 <= gridView_group.FocusedRowHandle && gridView_group.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroup objDriverOrderFeeGroup = new ObjDriverOrderFeeGroup();
				objDriverOrderFeeGroup.setObj(gridView_group.GetFocusedDataRow());
				group_id = objDriverOrderFeeGroup.group_id;
			}
			else
			{
				KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.");
				return;
			}
			ObjDriverOrderFeeGroupSetting objDriverOrderFeeGroupSetting = new ObjDriverOrderFeeGroupSetting();
			objDriverOrderFeeGroupSetting.group_id = group_id;
			// Runs before the confirmation prompt, so any clamping to 100 is already visible in
			// the text boxes while the user decides.
			setControlInputDataToObject(ref objDriverOrderFeeGroupSetting);
			DialogResult dialogResult = KnDevexpressFunc.showMessage("위의 입력내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (DialogResult.Yes != dialogResult)
			{
				return;
			}
			ObjProcedureResult objProcedureResult = objDriverOrderFeeGroupSetting.saveToDB();
			if (0 < objProcedureResult.ResultCode)
			{
				searchData_fee_setting(group_id);
			}
			else if (!string.IsNullOrWhiteSpace(objProcedureResult.ResultMessage))
			{
				KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Starting from the focused settings row keeps its setting_id and group_id. The editor
		/// values then overwrite the fee fields before the confirmed save, and the reload uses the
		/// group_id taken from the row.
		/// </summary>
		private void ctr_btn_group_setting_update_Click(object sender, EventArgs e)
		{
			if (0 <= gridView_fee_setting.FocusedRowHandle && gridView_fee_setting.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroupSetting objDriverOrderFeeGroupSetting = new ObjDriverOrderFeeGroupSetting();
				objDriverOrderFeeGroupSetting.setObj(gridView_fee_setting.GetFocusedDataRow());
				setControlInputDataToObject(ref objDriverOrderFeeGroupSetting);
				DialogResult dialogResult = KnDevexpressFunc.showMessage("아래 선택항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DialogResult.Yes != dialogResult)
				{
					return;
				}
				ObjProcedureResult objProcedureResult = objDriverOrderFeeGroupSetting.saveToDB();
				if (0 < objProcedureResult.ResultCode)
				{
					searchData_fee_setting(objDriverOrderFeeGroupSetting.group_id);
				}
				else if (!string.IsNullOrWhiteSpace(objProcedureResult.ResultMessage))
				{
					KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.");
			}
		}

		/// <summary>
		/// Fills obj from the editors. The benefit range editors use an "n0" numeric mask, so their
		/// text is read with formatInt32FromMoneyFormat, while the fee amounts are read with
		/// parseFloat. A calculation-method key other than 0 or 1 leaves the flag as it already was
		/// on obj.
		/// </summary>
		private void setControlInputDataToObject(ref ObjDriverOrderFeeGroupSetting obj)
		{
			obj.driver_benefit_from = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_benefit_from.Text);
			obj.driver_benefit_to = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_benefit_to.Text);
			int value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_calculate_method));
			switch (value)
			{
				case 0:
					obj.setDriverConfigFlag(ObjDriverOrderFeeGroupSetting.DRIVER_ORDER_FEE_FLAG.IS_USE_ORDER_FEE_SELECT_ONE, false);
					break;
				case 1:
					obj.setDriverConfigFlag(ObjDriverOrderFeeGroupSetting.DRIVER_ORDER_FEE_FLAG.IS_USE_ORDER_FEE_SELECT_ONE, true);
					break;
			}
			obj.order_fee_amount = KnUtil.parseFloat(ctr_tbx_driver_order_fee_amount.Text);
			obj.order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_measure));
			// A percent fee above 100 is capped and written back to the text box, e.g. amount 150
			// with key 1 becomes 100. Amounts with key 0 are not bounded here, and the same rule
			// repeats for the share, fast and B2B fees below.
			if (1 == obj.order_fee_measure && 100f < obj.order_fee_amount)
			{
				obj.order_fee_amount = 100f;
				ctr_tbx_driver_order_fee_amount.Text = obj.order_fee_amount.ToString();
			}
			obj.share_order_fee_amount = KnUtil.parseFloat(ctr_tbx_driver_share_order_fee_amount.Text);
			obj.share_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_share_order_fee_measure));
			if (1 == obj.share_order_fee_measure && 100f < obj.share_order_fee_amount)
			{
				obj.share_order_fee_amount = 100f;
				ctr_tbx_driver_share_order_fee_amount.Text = obj.share_order_fee_amount.ToString();
			}
			obj.share_order_driver_fee_percent = KnUtil.parseFloat(ctr_tbx_share_order_driver_fee_percent.Text);
			obj.fast_order_fee_amount = KnUtil.parseFloat(ctr_tbx_driver_fast_order_fee_amount.Text);
			obj.fast_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_fast_order_fee_measure));
			if (1 == obj.fast_order_fee_measure && 100f < obj.fast_order_fee_amount)
			{
				obj.fast_order_fee_amount = 100f;
				ctr_tbx_driver_fast_order_fee_amount.Text = obj.fast_order_fee_amount.ToString();
			}
			obj.b2b_order_fee_amount = KnUtil.parseFloat(ctr_tbx_driver_b2b_order_fee_amount.Text);
			obj.b2b_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_b2b_order_fee_measure));
			if (1 == obj.b2b_order_fee_measure && 100f < obj.b2b_order_fee_amount)
			{
				obj.b2b_order_fee_amount = 100f;
				ctr_tbx_driver_b2b_order_fee_amount.Text = obj.b2b_order_fee_amount.ToString();
			}
		}

		/// <summary>
		/// Asks for confirmation, deletes the focused setting, and on a positive ResultCode reloads
		/// using the group_id read from the deleted row.
		/// </summary>
		private void ctr_btn_group_setting_delete_Click(object sender, EventArgs e)
		{
			if (0 <= gridView_fee_setting.FocusedRowHandle && gridView_fee_setting.GetFocusedDataRow() != null)
			{
				ObjDriverOrderFeeGroupSetting objDriverOrderFeeGroupSetting = new ObjDriverOrderFeeGroupSetting();
				objDriverOrderFeeGroupSetting.setObj(gridView_fee_setting.GetFocusedDataRow());
				DialogResult dialogResult = KnDevexpressFunc.showMessage("아래 선택항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (DialogResult.Yes != dialogResult)
				{
					return;
				}
				ObjProcedureResult objProcedureResult = objDriverOrderFeeGroupSetting.deleteToDB();
				if (0 < objProcedureResult.ResultCode)
				{
					searchData_fee_setting(objDriverOrderFeeGroupSetting.group_id);
				}
			}
			else
			{
				KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.");
			}
		}

		/// <summary>
		/// Shows a running number instead of the stored display_index: row handle 0 becomes "1",
		/// handle 4 becomes "5", following the grid's current row order. Negative handles are
		/// skipped, and exceptions are logged so drawing continues.
		/// </summary>
		private void gridView_group_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle < 0 || !(sender.GetType() == typeof(GridView)))
			{
				return;
			}
			try
			{
				if (e.Column.FieldName == "display_index")
				{
					e.DisplayText = (e.RowHandle + 1).ToString();
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// Builds display text from sibling columns of the same row. The (int) and (float) casts
		/// need those columns to hold exactly those boxed types; any other type throws, and the
		/// catch logs the error and leaves the default text.
		/// </summary>
		private void gridView_fee_setting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle < 0 || !(sender.GetType() == typeof(GridView)))
			{
				return;
			}
			try
			{
				switch (e.Column.FieldName)
				{
					case "display_index":
						e.DisplayText = (e.RowHandle + 1).ToString();
						break;
					// Shows the range as from and to, both run through KnUtil.formatMoney and
					// parseInt32, with the lower bound labelled inclusive and the upper bound
					// exclusive.
					case "driver_benefit_from":
					{
						string value3 = ((e.CellValue == null) ? "0" : e.CellValue.ToString());
						string s2 = gridView_fee_setting.GetRowCellValue(e.RowHandle, "driver_benefit_to").ToString();
						e.DisplayText = $"{KnUtil.formatMoney(KnUtil.parseInt32(value3))} 이상 ~ {KnUtil.formatMoney(KnUtil.parseInt32(s2))} 미만";
						break;
					}
					case "driver_order_fee_flag":
					{
						int num = KnUtil.parseInt32((e.CellValue == null) ? "0" : e.CellValue.ToString());
						// Only bit 0x1 of the flag column decides which of the two mode labels is
						// shown; other bits are ignored.
						e.DisplayText = $"{((0 < (num & 0x1)) ? "선택" : "할증")}";
						break;
					}
					case "order_fee_amount":
					{
						string value = ((e.CellValue == null) ? "0" : e.CellValue.ToString());
						int num3 = (int)gridView_fee_setting.GetRowCellValue(e.RowHandle, "order_fee_measure");
						// A measure above 0 gives a "%" suffix and 0 or below gives "원", e.g. 3000
						// with measure 0 shows "3000 원".
						e.DisplayText = $"{value.ToString()} {((0 < num3) ? "%" : "원")}";
						break;
					}
					case "share_order_fee_amount":
					{
						string value2 = ((e.CellValue == null) ? "0" : e.CellValue.ToString());
						int num4 = (int)gridView_fee_setting.GetRowCellValue(e.RowHandle, "share_order_fee_measure");
						float num5 = (float)gridView_fee_setting.GetRowCellValue(e.RowHandle, "share_order_driver_fee_percent");
						// The extra percent is appended only when it is non-zero: amount 500,
						// measure 0, percent 3 gives "500 원  + 3%", and percent 0 gives "500 원 "
						// with a trailing space.
						string text2 = ((0f == num5) ? "" : $" + {num5}%");
						e.DisplayText = $"{value2.ToString()} {((0 < num4) ? "%" : "원")} {text2}";
						break;
					}
					case "fast_order_fee_amount":
					{
						string value4 = ((e.CellValue == null) ? "0" : e.CellValue.ToString());
						int num6 = (int)gridView_fee_setting.GetRowCellValue(e.RowHandle, "fast_order_fee_measure");
						e.DisplayText = $"{value4.ToString()} {((0 < num6) ? "%" : "원")}";
						break;
					}
					case "b2b_order_fee_amount":
					{
						string value5 = ((e.CellValue == null) ? "0" : e.CellValue.ToString());
						int num7 = (int)gridView_fee_setting.GetRowCellValue(e.RowHandle, "b2b_order_fee_measure");
						e.DisplayText = $"{value5.ToString()} {((0 < num7) ? "%" : "원")}";
						break;
					}
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		private void gridView_fee_setting_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (gridView_fee_setting.FocusedRowHandle < 0)
			{
				return;
			}
		}

		/// <summary>
		/// The two cases match the Ellipsis and Delete buttons added to this ButtonEdit in
		/// InitializeComponent; selectCompany(0) clears the company and empties the group grid.
		/// </summary>
		private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			switch (e.Button.Kind)
			{
				case ButtonPredefines.Ellipsis:
					searchCompany();
					break;
				case ButtonPredefines.Delete:
					selectCompany(0);
					break;
			}
		}

		private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
			{
				searchCompany();
			}
		}

		/// <summary>
		/// The popup opens at the text box's position converted to screen coordinates and is
		/// filtered by the trimmed text. Only a popup result with a positive company_id changes the
		/// selection, so Cancel keeps the current company.
		/// </summary>
		private void searchCompany()
		{
			string filter = "";
			filter = ctr_tbx_company_select.Text.Trim();
			FormPopupCompanySelect formPopupCompanySelect = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
			Point loc = PointToScreen(ctr_tbx_company_select.Location);
			formPopupCompanySelect.Location = loc;
			formPopupCompanySelect.setFilterInfo(filter);
			if (DialogResult.OK == formPopupCompanySelect.ShowDialog() && formPopupCompanySelect.SelectedCompany != null && 0 < formPopupCompanySelect.SelectedCompany.company_id)
			{
				selectCompany(formPopupCompanySelect.SelectedCompany.company_id);
			}
		}

		/// <summary>
		/// Every call ends in searchData_group, so clearing or changing the company always
		/// refreshes the group grid. The shared object is reset or reloaded in place, not replaced.
		/// </summary>
		private void selectCompany(int _company_id)
		{
			if (0 >= _company_id)
			{
				m_obj_selected_company.initObj();
				ctr_tbx_company_select.Text = "";
			}
			else
			{
				m_obj_selected_company.loadFromDB(_company_id);
				ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
			}
			searchData_group();
		}

		private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
		{
			if (m_obj_selected_company == null || 0 >= m_obj_selected_company.company_id)
			{
				KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Asterisk);
				return;
			}
			FormPopupCompanySelect formPopupCompanySelect = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
			Point loc = PointToScreen(ctr_btn_copy_from_other.Location);
			formPopupCompanySelect.Location = loc;
			if (DialogResult.OK != formPopupCompanySelect.ShowDialog())
			{
				return;
			}
			if (formPopupCompanySelect.SelectedCompany != null && 0 < formPopupCompanySelect.SelectedCompany.company_id)
			{
				string text = string.Format("[{0}] 대리점의 그룹 설정을 [{1}] 대리점으로 복사 하시겠습니까?\n※ [{1}] 대리점의 기존 그룹은 삭제 됩니다.", formPopupCompanySelect.SelectedCompany.company_name, m_obj_selected_company.company_name);
				if (DialogResult.Yes == KnDevexpressFunc.showMessage(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
					try
					{
						using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
						{
							if (connection.openDB())
							{
								connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
								connection.addParameter("@_from_company_id", formPopupCompanySelect.SelectedCompany.company_id);
								connection.addParameter("@_to_company_id", m_obj_selected_company.company_id);
								DataTable result = connection.execDatatableProcedure("ccp_DriverOrderFeeGroup_CopyOtherCompany");
								objProcedureResult.setResult(result);
							}
						}
					}
					catch (Exception exception)
					{
						AppCore.detectException(exception.Message, false, false);
					}
				}
			}
			// Runs after any OK from the popup, including when the user answers No or picks a
			// company without a positive id, so the group list is always requeried.
			searchData_group();
		}

		/// <summary>
		/// Focus changes drive the panel state and the settings query through
		/// setGroupFocusedRowChange.
		/// </summary>
		private void gridView_group_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			setGroupFocusedRowChange();
		}

		/// <summary>
		/// Focus changes copy the focused setting into the editors.
		/// </summary>
		private void gridView_fee_setting_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			setFeeSettingFocusedRowChange();
		}

		/// <summary>
		/// The wait cursor covers only the database load and is restored before the message box
		/// shows the loaded title and content.
		/// </summary>
		private void ctr_btn_show_b2b_order_info_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			ObjDriverOrderFeeB2BInfo objDriverOrderFeeB2BInfo = new ObjDriverOrderFeeB2BInfo();
			objDriverOrderFeeB2BInfo.loadFromDB();
			Cursor = Cursors.Default;
			KnDevexpressFunc.showMessage(objDriverOrderFeeB2BInfo.info_content, objDriverOrderFeeB2BInfo.info_title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Key 0 gives the surcharge labels. Any other value, including text that does not parse,
		/// gives the pick-one labels. It is called only from the combo's SelectedIndexChanged
		/// handler.
		/// </summary>
		private void setOrderFeeLabelContrl()
		{
			int value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_calculate_method));
			switch (value)
			{
				case 0:
					ctr_lbl_order_fee_calculate_method_explain.Text = " ( 일반콜 수수료 + 각각의 추가할증 수수료 )";
					ctr_lbl_add_fee_title.Text = "추가할증";
					ctr_lbl_add_fee_name_share.Text = "공유 받은콜 수수료 할증";
					ctr_lbl_add_fee_name_fast.Text = "긴급 배송콜 수수료 할증";
					ctr_lbl_add_fee_name_b2b.Text = "B2B콜 수수료 할증";
					break;
				default:
					ctr_lbl_order_fee_calculate_method_explain.Text = " B2B, 긴급, 공유, 일반콜 순으로 맞는 것 하나만 적용";
					ctr_lbl_add_fee_title.Text = "추가설정";
					ctr_lbl_add_fee_name_share.Text = "공유 받은콜 수수료";
					ctr_lbl_add_fee_name_fast.Text = "긴급 배송콜 수수료";
					ctr_lbl_add_fee_name_b2b.Text = "B2B콜 수수료";
					break;
			}
		}

		private void ctr_cbx_order_fee_calculate_method_SelectedIndexChanged(object sender, EventArgs e)
		{
			setOrderFeeLabelContrl();
		}

		/// <summary>
		/// Needs a focused group row. The driver popup is scoped to the selected company and
		/// ObjDriver.STATE_TYPE.RUNNING, and the chosen drivers are saved only when the popup
		/// returns OK.
		/// </summary>
		private void ctr_btn_driver_batch_Click(object sender, EventArgs e)
		{
			if (gridView_group.FocusedRowHandle < 0)
			{
				KnDevexpressFunc.showMessage("선택된 그룹이 없습니다.");
				return;
			}
			FormPopupDriverSelect formPopupDriverSelect = new FormPopupDriverSelect(this, m_obj_selected_company.company_id, ObjDriver.STATE_TYPE.RUNNING, false, false, false, false, true);
			if (formPopupDriverSelect != null)
			{
				formPopupDriverSelect.Location = PointToScreen(gridControl_group.Location);
				if (DialogResult.OK == formPopupDriverSelect.ShowDialog())
				{
					saveDriverOrderFeeGroupBatch(formPopupDriverSelect.SelectedDriverList);
				}
			}
		}

		/// <summary>
		/// A null or empty list returns silently. The prompt shows the group name text box, but the
		/// saved group_id comes from the focused group row, so an unsaved name edit shows in the
		/// prompt only.
		/// </summary>
		private void saveDriverOrderFeeGroupBatch(List<ObjDriver> drivers)
		{
			if (drivers == null || 0 >= drivers.Count)
			{
				return;
			}
			string text = $"[{ctr_tbx_group_name.Text}] 수수료 그룹을 {drivers.Count}명의 라이더에 일괄적으로 설정하시겠습니까?";
			if (DialogResult.Yes != KnDevexpressFunc.showMessage(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				List<int> driver_ids = drivers.Select((ObjDriver d) => d.driver_id).ToList();
				long group_id = KnUtil.getDataRowInt64(gridView_group.GetFocusedDataRow(), "group_id");
				int chunk_size = 100;
				// Splits ids into chunks of at most chunk_size by integer division of the index:
				// 250 drivers give indexes 0–99, 100–199 and 200–249, i.e. three chunks of 100,
				// 100 and 50.
				List<List<int>> chunks = driver_ids.Select((int id, int idx) => new { id, idx })
					.GroupBy(x => x.idx / chunk_size)
					.Select(g => g.Select(x => x.id).ToList())
					.ToList();
				// Each chunk uses its own connection and procedure call. Work stops at the first
				// failing chunk, and chunks saved before it stay saved, which is why the messages
				// ask the user to check the result. A chunk whose connection does not open is
				// passed over without a message.
				foreach (List<int> chunk in chunks)
				{
					ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
					using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
					{
						if (myDbConnection.openDB())
						{
							myDbConnection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
							myDbConnection.addParameter("@_driver_ids", formatDriverIds(chunk));
							myDbConnection.addParameter("@_group_id", group_id);
							DataTable result = myDbConnection.execDatatableProcedure("ccp_DriverOrderFeeGroup_Batch_ObjSave");
							if (!objProcedureResult.setResult(result))
							{
								KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								myDbConnection.getLastError();
								return;
							}
							// Only a ResultCode of exactly 1 counts as success here, unlike the
							// single-row saves, which accept any positive code.
							if (1 != objProcedureResult.ResultCode)
							{
								string text2 = ((!string.IsNullOrEmpty(objProcedureResult.ResultMessage)) ? objProcedureResult.ResultMessage : "저장에 실패했습니다.");
								KnDevexpressFunc.showMessage(text2 + " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
				}
				KnDevexpressFunc.showMessage("그룹 일괄 설정이 완료되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception exception)
			{
				AppCore.detectException(exception.Message, false, false);
			}
			finally
			{
				// Runs on every exit, including the early returns inside the loop, so the wait
				// cursor is always cleared.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Joins ids with commas, e.g. [1, 2, 3] gives "1,2,3"; a single id gets a trailing comma,
		/// so [42] gives "42,".
		/// </summary>
		private string formatDriverIds(List<int> _driver_list)
		{
			if (1 != _driver_list.Count)
			{
				return string.Join(",", _driver_list);
			}
			return _driver_list[0] + ",";
		}

		/// <summary>
		/// Disposes the designer container when present, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. Handlers such as the grid CustomDrawCell and
		/// FocusedRowObjectChanged handlers, the calculation-method SelectedIndexChanged handler
		/// and Load take effect only because they are attached here.
		/// </summary>
		private void InitializeComponent()
		{
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_group_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_group_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_group = new DevExpress.XtraGrid.GridControl();
            this.gridView_group = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_group_fee_setting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_order_driver_fee_percent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_order_fee_calculate_method_explain = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_fee_calculate_method = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_show_b2b_order_info = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_driver_b2b_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_b2b_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_fast_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_fast_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_driver_share_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_share_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_benefit_to = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_benefit_from = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_add_fee_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_add_fee_name_b2b = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_add_fee_name_fast = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_add_fee_name_share = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_fee_setting = new DevExpress.XtraGrid.GridControl();
            this.gridView_fee_setting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_group_setting_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_insert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_batch = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_fee_setting)).BeginInit();
            this.ctr_group_fee_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_order_driver_fee_percent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_calculate_method.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_b2b_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_b2b_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_fast_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fast_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_share_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_share_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_fee_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_fee_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            this.SuspendLayout();
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(637, 551);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(381, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            this.groupControl1.Controls.Add(this.labelControl101);
            this.groupControl1.Controls.Add(this.ctr_btn_group_delete);
            this.groupControl1.Controls.Add(this.ctr_btn_group_update);
            this.groupControl1.Controls.Add(this.ctr_btn_group_insert);
            this.groupControl1.Controls.Add(this.ctr_tbx_group_name);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.gridControl_group);
            this.groupControl1.Location = new System.Drawing.Point(12, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(300, 503);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "라이더 배달대행 수수료 그룹 설정";
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl101.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl101.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl101.Location = new System.Drawing.Point(5, 4);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(290, 20);
            this.labelControl101.TabIndex = 43;
            this.labelControl101.Text = "     라이더 배달대행 수수료 그룹 설정";
            this.ctr_btn_group_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_delete.Location = new System.Drawing.Point(203, 54);
            this.ctr_btn_group_delete.Name = "ctr_btn_group_delete";
            this.ctr_btn_group_delete.Size = new System.Drawing.Size(92, 22);
            this.ctr_btn_group_delete.TabIndex = 3;
            this.ctr_btn_group_delete.Text = "그룹 삭제";
            this.ctr_btn_group_delete.Click += new System.EventHandler(this.ctr_btn_group_delete_Click);
            this.ctr_btn_group_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_group_update.Location = new System.Drawing.Point(104, 54);
            this.ctr_btn_group_update.Name = "ctr_btn_group_update";
            this.ctr_btn_group_update.Size = new System.Drawing.Size(93, 22);
            this.ctr_btn_group_update.TabIndex = 2;
            this.ctr_btn_group_update.Text = "그룹 수정";
            this.ctr_btn_group_update.Click += new System.EventHandler(this.ctr_btn_group_update_Click);
            this.ctr_btn_group_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_group_insert.Location = new System.Drawing.Point(5, 54);
            this.ctr_btn_group_insert.Name = "ctr_btn_group_insert";
            this.ctr_btn_group_insert.Size = new System.Drawing.Size(93, 22);
            this.ctr_btn_group_insert.TabIndex = 1;
            this.ctr_btn_group_insert.Text = "그룹 추가";
            this.ctr_btn_group_insert.Click += new System.EventHandler(this.ctr_btn_group_insert_Click);
            this.ctr_tbx_group_name.Location = new System.Drawing.Point(75, 30);
            this.ctr_tbx_group_name.Name = "ctr_tbx_group_name";
            this.ctr_tbx_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_group_name.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_group_name.TabIndex = 0;
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 30);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(68, 20);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";
            this.gridControl_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_group.Location = new System.Drawing.Point(5, 78);
            this.gridControl_group.MainView = this.gridView_group;
            this.gridControl_group.Name = "gridControl_group";
            this.gridControl_group.Size = new System.Drawing.Size(290, 420);
            this.gridControl_group.TabIndex = 4;
            this.gridControl_group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_group});
            this.gridView_group.GridControl = this.gridControl_group;
            this.gridView_group.Name = "gridView_group";
            this.gridView_group.OptionsView.ShowGroupPanel = false;
            this.gridView_group.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_group_CustomDrawCell);
            this.gridView_group.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_group_FocusedRowObjectChanged);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl13);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_share_order_driver_fee_percent);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl12);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl11);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl10);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl8);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_lbl_order_fee_calculate_method_explain);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl6);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_order_fee_calculate_method);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl5);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_show_b2b_order_info);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_driver_b2b_order_fee_measure);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_b2b_order_fee_amount);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl15);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_driver_fast_order_fee_measure);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_fast_order_fee_amount);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_driver_share_order_fee_measure);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_share_order_fee_amount);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_benefit_to);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_benefit_from);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl3);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl2);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_lbl_add_fee_title);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_lbl_add_fee_name_b2b);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_lbl_add_fee_name_fast);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_lbl_add_fee_name_share);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_driver_order_fee_measure);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_order_fee_amount);
            this.ctr_group_fee_setting.Controls.Add(this.gridControl_fee_setting);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_delete);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_update);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_insert);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl4);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl9);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl1);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl7);
            this.ctr_group_fee_setting.Location = new System.Drawing.Point(318, 38);
            this.ctr_group_fee_setting.Name = "ctr_group_fee_setting";
            this.ctr_group_fee_setting.ShowCaption = false;
            this.ctr_group_fee_setting.Size = new System.Drawing.Size(700, 503);
            this.ctr_group_fee_setting.TabIndex = 21;
            this.ctr_group_fee_setting.Text = "선택 그룹 내용 설정";
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(604, 161);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(18, 20);
            this.labelControl13.TabIndex = 77;
            this.labelControl13.Text = "%";
            this.ctr_tbx_share_order_driver_fee_percent.Location = new System.Drawing.Point(543, 162);
            this.ctr_tbx_share_order_driver_fee_percent.Name = "ctr_tbx_share_order_driver_fee_percent";
            this.ctr_tbx_share_order_driver_fee_percent.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_share_order_driver_fee_percent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_share_order_driver_fee_percent.Properties.AutoHeight = false;
            this.ctr_tbx_share_order_driver_fee_percent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_share_order_driver_fee_percent.Properties.NullText = "0";
            this.ctr_tbx_share_order_driver_fee_percent.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_share_order_driver_fee_percent.TabIndex = 76;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(392, 163);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(18, 20);
            this.labelControl12.TabIndex = 75;
            this.labelControl12.Text = "+";
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(414, 163);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(123, 20);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "배달요금의";
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl10.Location = new System.Drawing.Point(5, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(439, 20);
            this.labelControl10.TabIndex = 73;
            this.labelControl10.Text = "     선택 그룹 내용 설정";
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(97, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(172, 20);
            this.labelControl8.TabIndex = 71;
            this.labelControl8.Text = "배달요금 적용구간";
            this.ctr_lbl_order_fee_calculate_method_explain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_order_fee_calculate_method_explain.Location = new System.Drawing.Point(97, 124);
            this.ctr_lbl_order_fee_calculate_method_explain.Name = "ctr_lbl_order_fee_calculate_method_explain";
            this.ctr_lbl_order_fee_calculate_method_explain.Size = new System.Drawing.Size(363, 20);
            this.ctr_lbl_order_fee_calculate_method_explain.TabIndex = 70;
            this.ctr_lbl_order_fee_calculate_method_explain.Text = " ( 일반콜 수수료 + 각각의 추가할증 수수료 )";
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 54);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "콜수수료 \r\n계산방식";
            this.ctr_cbx_order_fee_calculate_method.Location = new System.Drawing.Point(97, 104);
            this.ctr_cbx_order_fee_calculate_method.Name = "ctr_cbx_order_fee_calculate_method";
            this.ctr_cbx_order_fee_calculate_method.Properties.AutoHeight = false;
            this.ctr_cbx_order_fee_calculate_method.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_fee_calculate_method.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_fee_calculate_method.Size = new System.Drawing.Size(592, 20);
            this.ctr_cbx_order_fee_calculate_method.TabIndex = 68;
            this.ctr_cbx_order_fee_calculate_method.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_order_fee_calculate_method_SelectedIndexChanged);
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 63);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "기본설정";
            this.ctr_btn_show_b2b_order_info.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.help_16x16;
            this.ctr_btn_show_b2b_order_info.Location = new System.Drawing.Point(582, 207);
            this.ctr_btn_show_b2b_order_info.Name = "ctr_btn_show_b2b_order_info";
            this.ctr_btn_show_b2b_order_info.Size = new System.Drawing.Size(107, 40);
            this.ctr_btn_show_b2b_order_info.TabIndex = 63;
            this.ctr_btn_show_b2b_order_info.Text = "B2B 적용\r\n대상보기";
            this.ctr_btn_show_b2b_order_info.Click += new System.EventHandler(this.ctr_btn_show_b2b_order_info_Click);
            this.ctr_cbx_driver_b2b_order_fee_measure.Location = new System.Drawing.Point(327, 210);
            this.ctr_cbx_driver_b2b_order_fee_measure.Name = "ctr_cbx_driver_b2b_order_fee_measure";
            this.ctr_cbx_driver_b2b_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_b2b_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_b2b_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_b2b_order_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_driver_b2b_order_fee_measure.TabIndex = 34;
            this.ctr_tbx_driver_b2b_order_fee_amount.Location = new System.Drawing.Point(271, 210);
            this.ctr_tbx_driver_b2b_order_fee_amount.Name = "ctr_tbx_driver_b2b_order_fee_amount";
            this.ctr_tbx_driver_b2b_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_b2b_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_b2b_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_b2b_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_b2b_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_b2b_order_fee_amount.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_b2b_order_fee_amount.TabIndex = 32;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(271, 230);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(251, 20);
            this.labelControl15.TabIndex = 35;
            this.labelControl15.Text = "※ B2B 계약으로 인한 정식 연동 콜 대상";
            this.ctr_cbx_driver_fast_order_fee_measure.Location = new System.Drawing.Point(327, 187);
            this.ctr_cbx_driver_fast_order_fee_measure.Name = "ctr_cbx_driver_fast_order_fee_measure";
            this.ctr_cbx_driver_fast_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_fast_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_fast_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_fast_order_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_driver_fast_order_fee_measure.TabIndex = 31;
            this.ctr_tbx_driver_fast_order_fee_amount.Location = new System.Drawing.Point(271, 187);
            this.ctr_tbx_driver_fast_order_fee_amount.Name = "ctr_tbx_driver_fast_order_fee_amount";
            this.ctr_tbx_driver_fast_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_fast_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_fast_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_fast_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_fast_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_fast_order_fee_amount.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_fast_order_fee_amount.TabIndex = 29;
            this.ctr_cbx_driver_share_order_fee_measure.Location = new System.Drawing.Point(327, 162);
            this.ctr_cbx_driver_share_order_fee_measure.Name = "ctr_cbx_driver_share_order_fee_measure";
            this.ctr_cbx_driver_share_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_share_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_share_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_share_order_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_driver_share_order_fee_measure.TabIndex = 28;
            this.ctr_tbx_driver_share_order_fee_amount.Location = new System.Drawing.Point(271, 162);
            this.ctr_tbx_driver_share_order_fee_amount.Name = "ctr_tbx_driver_share_order_fee_amount";
            this.ctr_tbx_driver_share_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_share_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_share_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_share_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_share_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_share_order_fee_amount.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_share_order_fee_amount.TabIndex = 26;
            this.ctr_tbx_driver_benefit_to.Location = new System.Drawing.Point(385, 39);
            this.ctr_tbx_driver_benefit_to.Name = "ctr_tbx_driver_benefit_to";
            this.ctr_tbx_driver_benefit_to.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_benefit_to.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_benefit_to.Properties.AutoHeight = false;
            this.ctr_tbx_driver_benefit_to.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_benefit_to.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_benefit_to.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_benefit_to.Properties.NullText = "0";
            this.ctr_tbx_driver_benefit_to.Size = new System.Drawing.Size(87, 20);
            this.ctr_tbx_driver_benefit_to.TabIndex = 1;
            this.ctr_tbx_driver_benefit_from.Location = new System.Drawing.Point(271, 39);
            this.ctr_tbx_driver_benefit_from.Name = "ctr_tbx_driver_benefit_from";
            this.ctr_tbx_driver_benefit_from.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_benefit_from.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_benefit_from.Properties.AutoHeight = false;
            this.ctr_tbx_driver_benefit_from.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_benefit_from.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_benefit_from.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_benefit_from.Properties.NullText = "0";
            this.ctr_tbx_driver_benefit_from.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_benefit_from.TabIndex = 0;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(476, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 20);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "원 미만인 경우";
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(330, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 20);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "원 이상";
            this.ctr_lbl_add_fee_title.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_lbl_add_fee_title.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_add_fee_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_add_fee_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_add_fee_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_add_fee_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_add_fee_title.Location = new System.Drawing.Point(5, 155);
            this.ctr_lbl_add_fee_title.Name = "ctr_lbl_add_fee_title";
            this.ctr_lbl_add_fee_title.Size = new System.Drawing.Size(82, 101);
            this.ctr_lbl_add_fee_title.TabIndex = 24;
            this.ctr_lbl_add_fee_title.Text = "추가할증";
            this.ctr_lbl_add_fee_name_b2b.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_add_fee_name_b2b.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_add_fee_name_b2b.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_add_fee_name_b2b.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_add_fee_name_b2b.Location = new System.Drawing.Point(97, 210);
            this.ctr_lbl_add_fee_name_b2b.Name = "ctr_lbl_add_fee_name_b2b";
            this.ctr_lbl_add_fee_name_b2b.Size = new System.Drawing.Size(172, 40);
            this.ctr_lbl_add_fee_name_b2b.TabIndex = 22;
            this.ctr_lbl_add_fee_name_b2b.Text = "B2B 콜 수수료 할증";
            this.ctr_lbl_add_fee_name_fast.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_add_fee_name_fast.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_add_fee_name_fast.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_add_fee_name_fast.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_add_fee_name_fast.Location = new System.Drawing.Point(97, 187);
            this.ctr_lbl_add_fee_name_fast.Name = "ctr_lbl_add_fee_name_fast";
            this.ctr_lbl_add_fee_name_fast.Size = new System.Drawing.Size(172, 20);
            this.ctr_lbl_add_fee_name_fast.TabIndex = 21;
            this.ctr_lbl_add_fee_name_fast.Text = "긴급배송 콜 수수료 할증";
            this.ctr_lbl_add_fee_name_share.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_add_fee_name_share.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_add_fee_name_share.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_add_fee_name_share.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_add_fee_name_share.Location = new System.Drawing.Point(97, 163);
            this.ctr_lbl_add_fee_name_share.Name = "ctr_lbl_add_fee_name_share";
            this.ctr_lbl_add_fee_name_share.Size = new System.Drawing.Size(172, 20);
            this.ctr_lbl_add_fee_name_share.TabIndex = 20;
            this.ctr_lbl_add_fee_name_share.Text = "공유 받은콜 수수료 할증";
            this.ctr_cbx_driver_order_fee_measure.Location = new System.Drawing.Point(327, 65);
            this.ctr_cbx_driver_order_fee_measure.Name = "ctr_cbx_driver_order_fee_measure";
            this.ctr_cbx_driver_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_driver_order_fee_measure.TabIndex = 19;
            this.ctr_tbx_driver_order_fee_amount.Location = new System.Drawing.Point(271, 65);
            this.ctr_tbx_driver_order_fee_amount.Name = "ctr_tbx_driver_order_fee_amount";
            this.ctr_tbx_driver_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_order_fee_amount.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_order_fee_amount.TabIndex = 3;
            this.gridControl_fee_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_fee_setting.Location = new System.Drawing.Point(5, 291);
            this.gridControl_fee_setting.MainView = this.gridView_fee_setting;
            this.gridControl_fee_setting.Name = "gridControl_fee_setting";
            this.gridControl_fee_setting.Size = new System.Drawing.Size(690, 207);
            this.gridControl_fee_setting.TabIndex = 11;
            this.gridControl_fee_setting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_fee_setting});
            this.gridView_fee_setting.GridControl = this.gridControl_fee_setting;
            this.gridView_fee_setting.Name = "gridView_fee_setting";
            this.gridView_fee_setting.OptionsView.ShowGroupPanel = false;
            this.gridView_fee_setting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_fee_setting_CustomDrawCell);
            this.gridView_fee_setting.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_fee_setting_FocusedRowObjectChanged);
            this.gridView_fee_setting.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_fee_setting_CustomColumnDisplayText);
            this.ctr_btn_group_setting_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_setting_delete.Location = new System.Drawing.Point(319, 261);
            this.ctr_btn_group_setting_delete.Name = "ctr_btn_group_setting_delete";
            this.ctr_btn_group_setting_delete.Size = new System.Drawing.Size(153, 28);
            this.ctr_btn_group_setting_delete.TabIndex = 10;
            this.ctr_btn_group_setting_delete.Text = "아래 선택항목 삭제";
            this.ctr_btn_group_setting_delete.Click += new System.EventHandler(this.ctr_btn_group_setting_delete_Click);
            this.ctr_btn_group_setting_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_group_setting_update.Location = new System.Drawing.Point(162, 261);
            this.ctr_btn_group_setting_update.Name = "ctr_btn_group_setting_update";
            this.ctr_btn_group_setting_update.Size = new System.Drawing.Size(153, 28);
            this.ctr_btn_group_setting_update.TabIndex = 9;
            this.ctr_btn_group_setting_update.Text = "아래 선택항목 수정";
            this.ctr_btn_group_setting_update.Click += new System.EventHandler(this.ctr_btn_group_setting_update_Click);
            this.ctr_btn_group_setting_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_group_setting_insert.Location = new System.Drawing.Point(5, 261);
            this.ctr_btn_group_setting_insert.Name = "ctr_btn_group_setting_insert";
            this.ctr_btn_group_setting_insert.Size = new System.Drawing.Size(153, 28);
            this.ctr_btn_group_setting_insert.TabIndex = 8;
            this.ctr_btn_group_setting_insert.Text = "위의 입력내용 추가";
            this.ctr_btn_group_setting_insert.Click += new System.EventHandler(this.ctr_btn_group_setting_insert_Click);
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(97, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(172, 20);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "일반콜 수수료";
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl9.Location = new System.Drawing.Point(90, 155);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(605, 101);
            this.labelControl9.TabIndex = 23;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl1.Location = new System.Drawing.Point(90, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(605, 63);
            this.labelControl1.TabIndex = 11;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl7.Location = new System.Drawing.Point(90, 97);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(605, 54);
            this.labelControl7.TabIndex = 72;
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(73, 20);
            this.ctr_label_sel_company.TabIndex = 22;
            this.ctr_label_sel_company.Text = "대리점선택";
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(91, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(221, 20);
            this.ctr_tbx_company_select.TabIndex = 61;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(842, 8);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 62;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            this.ctr_btn_driver_batch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            this.ctr_btn_driver_batch.Location = new System.Drawing.Point(660, 8);
            this.ctr_btn_driver_batch.Name = "ctr_btn_driver_batch";
            this.ctr_btn_driver_batch.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_driver_batch.TabIndex = 63;
            this.ctr_btn_driver_batch.Text = "라이더 그룹 일괄 설정";
            this.ctr_btn_driver_batch.Click += new System.EventHandler(this.ctr_btn_driver_batch_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1030, 603);
            this.Controls.Add(this.ctr_btn_driver_batch);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.ctr_group_fee_setting);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDriverOrderFeeGroup";
            this.Text = "라이더 수수료 그룹";
            this.Load += new System.EventHandler(this.FormDlgDriverOrderFeeGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_fee_setting)).EndInit();
            this.ctr_group_fee_setting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_order_driver_fee_percent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_calculate_method.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_b2b_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_b2b_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_fast_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fast_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_share_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_share_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_fee_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_fee_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
