/*
 * Provides a base for delivery-setup sub-panels that read the owner's current company, shop-group
 * or shop selection through a callback passed at construction, and that open modal picker popups
 * returning a chosen id. Each getter asks the callback for one selection type and accepts the
 * result only when its runtime type matches exactly. selectObject places the popup at a point
 * given in this form's client coordinates and returns the picked id, or 0 when nothing is chosen.
 * Derived forms draw their data by overriding LoadSettingData.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub {
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class FormSubCompanyDeliverySetupBase : XtraForm {
		/// <summary>
		/// 受け取るコールバックのタイプ
		/// </summary>
		public enum SUB_FORM_CALLBACK_TYPE {
			SELECTED_COMPANY = 0,
			SELECTED_COMPANY_SHOP_GROUP = 1,
			SELECTED_SHOP = 2,
		}

		/// <summary>
		/// The owner returns the object currently selected for the requested type, or null when
		/// there is none.
		/// </summary>
		public delegate object SubFormCallbackFunc(SUB_FORM_CALLBACK_TYPE _type);
		/// <summary>
		/// Stays null when the parameterless constructor is used, and each getter then returns
		/// null.
		/// </summary>
		private SubFormCallbackFunc m_subform_callback;
		private IContainer components;

		public FormSubCompanyDeliverySetupBase() {
			InitializeComponent();
		}

		public FormSubCompanyDeliverySetupBase(SubFormCallbackFunc _dlg_callback) {
			InitializeComponent();
			this.m_subform_callback = _dlg_callback;
		}

		/// <summary>
		/// 選択された会社情報を取得
		/// </summary>
		/// <returns></returns>
		protected TelsaVan.CompanyUserPc.Object.ObjCompany GetSelectedCompany() {
			object obj = this.m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY);
			// The type check is exact, so an instance of a class derived from ObjCompany is
			// treated as no selection and yields null.
			if (obj != null && obj.GetType() == typeof(Object.ObjCompany))
				return (Object.ObjCompany)obj;
			return null;
		}

		/// <summary>
		/// 選択された店舗グループ情報を取得
		/// </summary>
		/// <returns></returns>
		protected TelsaVan.CompanyUserPc.Object.ObjShopManagementGroup GetSelectedShopGroup() {
			object obj = this.m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY_SHOP_GROUP);
			if (obj != null && obj.GetType() == typeof(Object.ObjShopManagementGroup))
				return (Object.ObjShopManagementGroup)obj;
			return null;
		}

		/// <summary>
		/// 選択された店舗情報を取得
		/// </summary>
		/// <returns></returns>
		protected TelsaVan.CompanyUserPc.Object.ObjShop GetSelectedShop() {
			object obj = this.m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_SHOP);
			if (obj != null && obj.GetType() == typeof(Object.ObjShop))
				return (Object.ObjShop)obj;
			return null;
		}

		/// <summary>
		/// _company_id is used only by the shop-group case, to load that company's groups.
		/// </summary>
		protected int selectObject(int _company_id, Controller.ControllerDeliverySetupBase.SETTING_TYPE _setting_type, Point _owner_control_pos) {
			switch (_setting_type) {
				case CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
					Cursor = Cursors.WaitCursor;
					FormPopup.FormPopupCompanySelect m_form_company = new CompanyUserPc.FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default
							, false, false, false, true);
					// Converts _owner_control_pos from this form's client coordinates to screen
					// coordinates, so the popup opens at that point.
					m_form_company.Location = this.PointToScreen(_owner_control_pos);
					// A selected company with an id of 0 or less counts as no selection and falls
					// through to return 0.
					if (DialogResult.OK == m_form_company.ShowDialog())
						if ((m_form_company.SelectedCompany != null) && (0 < m_form_company.SelectedCompany.company_id))
							return m_form_company.SelectedCompany.company_id;
					break;
				case CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
					Cursor = Cursors.WaitCursor;
					FormPopup.FormPopupShopManagementGroupSelect m_form_shop_group = new CompanyUserPc.FormPopup.FormPopupShopManagementGroupSelect(this, null);
					m_form_shop_group.Location = this.PointToScreen(_owner_control_pos);
					if (null != m_form_shop_group) {
						m_form_shop_group.loadObjList(_company_id);
						if (DialogResult.OK == m_form_shop_group.ShowDialog())
							if (null != m_form_shop_group.m_selected_row)
								return KnUtil.getDataRowInt32(m_form_shop_group.m_selected_row, "group_id");
					}
					break;
				case CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
					FormPopup.FormPopupShopSelect m_form_shop = new CompanyUserPc.FormPopup.FormPopupShopSelect(this, null, true, false);
					m_form_shop.Location = this.PointToScreen(_owner_control_pos);
					if (null != m_form_shop) {
						// Lists the shops of the logged-in user's company, not those of
						// _company_id.
						m_form_shop.loadObjList(AppMain.AppCore.Instance.getLoginUserCompanyID(), -1, "", 1);
						if (DialogResult.OK == m_form_shop.ShowDialog())
							if (null != m_form_shop.m_selected_row)
								return KnUtil.getDataRowInt32(m_form_shop.m_selected_row, "shop_id");
					}
					break;
			}
			// 0 means the dialog was cancelled, nothing was selected, or the setting type matched
			// no case.
			return 0;
		}

		/// <summary>
		/// 設定データを描画する（継承先クラスでorverrideすること)
		/// </summary>
		public virtual void LoadSettingData(Controller.ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type) {
			// A derived form that does not override this method throws NotImplementedException
			// when asked to load its settings.
			throw new NotImplementedException("need orverriding loadSettingData()");
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(400, 300);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "FormSubCompanyDeliverySetupBase";
			this.Text = "FormSubDeliverySetupBase";
			this.ResumeLayout(false);
		}
	}
}
