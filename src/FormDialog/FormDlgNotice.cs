/*
 * Runs a modal editor for one notice-board record that targets a company, a shop or a driver. The
 * constructor loads the record by key. The Load handler then either shows that record, when nid is
 * positive, or prepares a new one whose target-type choices depend on the login user's add
 * authorities. Picking a shop or driver through a popup search also loads that item's company into
 * the shared company selection, so the selection fields stay linked. On save, the handler checks
 * the edit or add authority for the chosen target type, copies the controls into the record
 * through setDataFromControl, and calls saveToDB. After a positive result code it reports the
 * result value and target type to the callback and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// Holds one notice record plus the three target selections; every save reads from these
    /// fields, not from control text.
    /// </summary>
    public class FormDlgNotice : FormDlgBase
    {
        /// <summary>
        /// Record being shown and saved. A positive nid after the constructor's load marks it as an
        /// existing notice, and Load, the target-type handler and save all branch on that.
        /// </summary>
        ObjNoticeBoard m_obj_notice_board = new ObjNoticeBoard();
        /// <summary>
        /// Used only when creating a new notice, to preselect the target-type combo; it defaults to
        /// NONE.
        /// </summary>
        ObjNoticeBoard.TARGET_TYPE m_target_type;
        /// <summary>
        /// Current target company. SelectCompany always reloads it, falling back to the login
        /// company for ids of zero or less. Its company_id becomes target_company_id on save and
        /// filters the shop and driver searches.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Chosen target driver; initObj clears it, and its driver_id becomes target_id for DRIVER
        /// notices.
        /// </summary>
        ObjDriver m_obj_selected_driver = new ObjDriver();
        /// <summary>
        /// Chosen target shop, filled either from the database or from a popup DataRow; its shop_id
        /// becomes target_id for SHOP notices.
        /// </summary>
        ObjShop m_obj_selected_shop = new ObjShop();
        /// <summary>
        /// Called after a successful save with the saved result value and target type; save skips
        /// the call when this is null.
        /// </summary>
        public OnChangeObjectDelegate m_onChangeObjectDelegate;

        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent here does
        /// not assign it.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_target_type_cd;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_begin_datetime;
        private DevExpress.XtraEditors.CheckButton ctr_chk_show_begin_datetime;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_end_datetime;
        private DevExpress.XtraEditors.CheckButton ctr_chk_show_end_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_notice_head;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_notice_body;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_type;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit ctr_dte_del_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_del_user;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_reg_datetime;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_shop_select;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_company_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_driver_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_shop_tel;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_driver_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_company_select;
        private DevExpress.XtraEditors.CheckEdit ctr_check_include_sub_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company;

        /// <summary>
        /// Enum order gives TEL_NO the value 0 and NAME the value 1, which matches the literal
        /// search types searchShop passes for numeric and name keys.
        /// </summary>
        private enum SHOP_SEARCH_TYPE
        {
            TEL_NO, NAME
        }

        /// <summary>
        /// The controls must exist before setBaseFormData and the centering call use the form. The
        /// record is loaded here, before Load runs, because Load decides between edit and create
        /// mode from its nid.
        /// </summary>
        public FormDlgNotice(Form _parent, OnChangeObjectDelegate _callback, long _obj_key = 0, ObjNoticeBoard.TARGET_TYPE _target_type = ObjNoticeBoard.TARGET_TYPE.NONE)
        {
            InitializeComponent();
            setBaseFormData(_parent: _parent, _sub_class_type: DLG_TYPE.NOTICE_ADD);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_target_type = _target_type;
            m_onChangeObjectDelegate = _callback;
            m_obj_notice_board.loadFromDB(_obj_key);
        }

        /// <summary>
        /// Cancel tells the caller that nothing was saved.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checking stamps the editor with the current time and enables it; unchecking disables it
        /// and sets it to null. Load sets Checked before writing the stored time, so the stored
        /// value replaces the Now written here.
        /// </summary>
        private void ctr_chk_show_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_chk_show_begin_datetime.ImageOptions.Image = ctr_chk_show_begin_datetime.Checked ? Properties.Resources.apply_16x16 : Properties.Resources.deleteblack_16x16;
            this.ctr_dte_show_begin_datetime.Enabled = this.ctr_chk_show_begin_datetime.Checked;
            this.ctr_dte_show_begin_datetime.EditValue = ctr_chk_show_begin_datetime.Checked ? DateTime.Now : default(DateTime?);
        }

        /// <summary>
        /// Same toggle for the expiry time. setDataFromControl saves DateTime.MinValue whenever
        /// this button is unchecked.
        /// </summary>
        private void ctr_chk_show_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_chk_show_end_datetime.ImageOptions.Image = ctr_chk_show_end_datetime.Checked ? Properties.Resources.apply_16x16 : Properties.Resources.deleteblack_16x16;
            this.ctr_dte_show_end_datetime.Enabled = this.ctr_chk_show_end_datetime.Checked;
            this.ctr_dte_show_end_datetime.EditValue = ctr_chk_show_end_datetime.Checked ? DateTime.Now : default(DateTime?);
        }

        /// <summary>
        /// Fills both combos. Existing records get every target type, locked, and their stored
        /// values; new records get only the target types the user may add, plus the login user's
        /// details.
        /// </summary>
        private void FormDlgNotice_Load(object sender, EventArgs e)
        {
            // Combo keys are the enum's integer values as strings; later code reads them back with
            // parseInt32 and casts them to the enum.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_state_type, ((int)ObjNoticeBoard.NOTICE_STATE.ING).ToString(), ObjNoticeBoard.getNoticeStateString(ObjNoticeBoard.NOTICE_STATE.ING));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_state_type, ((int)ObjNoticeBoard.NOTICE_STATE.BEFORE_SAVE).ToString(), ObjNoticeBoard.getNoticeStateString(ObjNoticeBoard.NOTICE_STATE.BEFORE_SAVE));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_state_type, ((int)ObjNoticeBoard.NOTICE_STATE.DEL).ToString(), ObjNoticeBoard.getNoticeStateString(ObjNoticeBoard.NOTICE_STATE.DEL));

            // Edit mode: the record loaded in the constructor already exists.
            if (0 < m_obj_notice_board.nid)
            {// 공지 데이터가 있다 -> 로드 해온다.
                // All three target types are listed whatever the user's authority, because the
                // stored type must be selectable for display. The read-only flag then stops it
                // from being changed.
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY).ToString(), 
                    ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.COMPANY) + " 공지");
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.SHOP).ToString(), 
                    ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.SHOP) + " 공지");
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.DRIVER).ToString(), 
                    ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.DRIVER) + " 공지");
                this.ctr_cbx_target_type_cd.ReadOnly = true;

                // Selecting the target type fires ctr_cbx_target_type_cd_SelectedIndexChanged,
                // which can hide Save and reset the company to the login company. The target
                // switch below must run after this so the stored selection wins.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_type, m_obj_notice_board.state_cd.ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_target_type_cd, m_obj_notice_board.target_type_cd.ToString(), true);

                // The registering company is loaded separately; it is not the target company.
                ObjCompany _company = new ObjCompany();
                _company.loadFromDB(m_obj_notice_board.company_id);
                this.ctr_tbx_reg_company.Text = _company.company_name;
                this.ctr_tbx_reg_user.Text = string.Format("{0} [{1}]", m_obj_notice_board.reg_user_login_id, m_obj_notice_board.reg_user_name);
                this.ctr_dte_reg_datetime.Time = m_obj_notice_board.reg_datetime;

                // A show flag set on the record means a start time was configured. Checking the
                // button first triggers its handler, and the stored time is written afterwards.
                if (m_obj_notice_board.getShowFlag(ObjNoticeBoard.SHOW_FLAG.BEGIN_DATETIME))
                {
                    this.ctr_chk_show_begin_datetime.Checked = true;
                    this.ctr_dte_show_begin_datetime.EditValue = m_obj_notice_board.show_begin_datetime;
                }
                if (m_obj_notice_board.getShowFlag(ObjNoticeBoard.SHOW_FLAG.END_DATETIME))
                {
                    this.ctr_chk_show_end_datetime.Checked = true;
                    this.ctr_dte_show_end_datetime.EditValue = m_obj_notice_board.show_end_datetime;
                }

                // SelectShop and SelectDriver each load their own item's company. Calling
                // SelectCompany afterwards makes the stored target_company_id the value shown.
                // Example: a shop of company 5 stored with target_company_id 3 ends up showing
                // company 3.
                switch (m_obj_notice_board.target_type_cd)
                {
                    case (int)ObjNoticeBoard.TARGET_TYPE.COMPANY:
                        SelectCompany((int)m_obj_notice_board.target_id);
                        break;
                    case (int)ObjNoticeBoard.TARGET_TYPE.SHOP:
                        SelectShop((int)m_obj_notice_board.target_id);
                        SelectCompany((int)m_obj_notice_board.target_company_id);
                        break;
                    case (int)ObjNoticeBoard.TARGET_TYPE.DRIVER:
                        SelectDriver((int)m_obj_notice_board.target_id);
                        SelectCompany((int)m_obj_notice_board.target_company_id);
                        break;
                }

                this.ctr_tbx_notice_head.Text = m_obj_notice_board.notice_head;
                this.ctr_tbx_notice_body.Text = m_obj_notice_board.notice_body;
                // Deletion details are filled only for records in the DEL state; otherwise those
                // read-only fields stay empty.
                if ((int)ObjNoticeBoard.NOTICE_STATE.DEL == m_obj_notice_board.state_cd)
                {
                    this.ctr_tbx_del_user.Text = string.Format("{0} [{1}]", m_obj_notice_board.del_user_login_id, m_obj_notice_board.del_user_name);
                    this.ctr_dte_del_datetime.DateTime = m_obj_notice_board.del_datetime;
                }

                // The record's owning company must be a key in the login manager's company sub
                // list. Otherwise every editable control is locked and Save is hidden and
                // disabled, leaving the dialog view-only.
                if (false == AppCore.Instance.getManagerCompany().getCompanySubList().ContainsKey(m_obj_notice_board.company_id))
                {
                    this.ctr_btn_save.Visible = this.ctr_btn_save.Enabled = false;
                    this.ctr_chk_show_begin_datetime.Enabled = false;
                    this.ctr_dte_show_begin_datetime.ReadOnly = true;
                    this.ctr_chk_show_end_datetime.Enabled = false;
                    this.ctr_dte_show_end_datetime.ReadOnly = true;

                    this.ctr_tbx_target_company_select.ReadOnly = true;
                    this.ctr_tbx_target_driver_select.ReadOnly = true;
                    this.ctr_tbx_target_shop_select.ReadOnly = true;

                    this.ctr_tbx_notice_head.ReadOnly = true;
                    this.ctr_tbx_notice_body.ReadOnly = true;
                    this.ctr_cbx_state_type.ReadOnly = true;

                    this.ctr_check_include_sub_company.Enabled = false;
                }

                // Only FAMILY_COMPANY checks the include-sub-company box. SINGLE_COMPANY and
                // FOR_ALL_DOMAIN both leave it unchecked, and other codes leave it unchanged.
                switch (this.m_obj_notice_board.notice_type_cd)
                {
                    case (int)ObjNoticeBoard.NOTICE_TYPE.SINGLE_COMPANY:
                        this.ctr_check_include_sub_company.Checked = false;
                        break;
                    case (int)ObjNoticeBoard.NOTICE_TYPE.FAMILY_COMPANY:
                        this.ctr_check_include_sub_company.Checked = true;
                        break;
                    case (int)ObjNoticeBoard.NOTICE_TYPE.FOR_ALL_DOMAIN:
                        this.ctr_check_include_sub_company.Checked = false;
                        break;
                }
            }
            else
            {// 공지 데이터가 없다 -> 새로 만든다
                // 권한에 따라 타겟 타입을 추가
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                {
                    // Each target type is offered only with its matching ADD authority, so a user
                    // without any of them gets an empty target-type combo.
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY).ToString(),
                        ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.COMPANY) + " 공지");
                }

                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.SHOP).ToString(),
                        ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.SHOP) + " 공지");
                }

                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.DRIVER).ToString(),
                        ObjNoticeBoard.getNoticeTargetTypeString(ObjNoticeBoard.TARGET_TYPE.DRIVER) + " 공지");
                }

                // New notices start in the ING state. The preselected target type can match only
                // an item added above, so NONE or a type the user may not add selects nothing from
                // the list.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_type, ((int)ObjNoticeBoard.NOTICE_STATE.ING).ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_target_type_cd, ((int)this.m_target_type).ToString(), true);

                // Registering company and user come from the login session, the same values
                // setDataFromControl writes on save.
                this.ctr_tbx_reg_company.Text = AppCore.Instance.getLoginUserCompanyName();
                this.ctr_tbx_reg_user.Text = string.Format("{0} [{1}]", AppCore.Instance.getLoginUserObj().m_login_id, AppCore.Instance.getLoginUserObj().m_company_user_name);

                // The login company is the initial target company.
                SelectCompany(AppCore.Instance.getLoginUserCompanyID());
            }
        }

        /// <summary>
        /// Enables the target pickers for the chosen type: the company picker in every case, the
        /// shop picker only for SHOP, and the driver picker only for DRIVER. For existing records
        /// it also hides Save when the user lacks that type's edit authority.
        /// </summary>
        private void ctr_cbx_target_type_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((ObjNoticeBoard.TARGET_TYPE)KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_target_type_cd)))
            {
                // No type chosen: Save is hidden, and the company selection returns to the login
                // company through SelectCompany(0).
                case ObjNoticeBoard.TARGET_TYPE.NONE:
                    {
                        this.ctr_tbx_target_company_select.Enabled = true;
                        this.ctr_tbx_target_driver_select.Enabled = false;
                        this.ctr_tbx_target_shop_select.Enabled = false;

                        this.ctr_btn_save.Visible = false;
                        this.SelectCompany(0);
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    {
                        // Only existing records need the edit authority; new records were already
                        // limited to the types the user may add.
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_EDIT))
                            {
                                this.ctr_btn_save.Visible = false;
                            }
                        }
                        
                        // COMPANY keeps the current company selection; SHOP and DRIVER below reset
                        // it to the login company.
                        this.ctr_tbx_target_company_select.Enabled = true;
                        this.ctr_tbx_target_driver_select.Enabled = false;
                        this.ctr_tbx_target_shop_select.Enabled = false;
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    {
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_EDIT))
                            {
                                this.ctr_btn_save.Visible = false;
                            }
                        }

                        this.ctr_tbx_target_company_select.Enabled = true;
                        this.ctr_tbx_target_driver_select.Enabled = false;
                        this.ctr_tbx_target_shop_select.Enabled = true;
                        // Resets only the company; any shop already chosen stays in
                        // m_obj_selected_shop.
                        this.SelectCompany(0);
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    {
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_EDIT))
                            {
                                this.ctr_btn_save.Visible = false;
                            }
                        }

                        this.ctr_tbx_target_company_select.Enabled = true;
                        this.ctr_tbx_target_driver_select.Enabled = true;
                        this.ctr_tbx_target_shop_select.Enabled = false;
                        // Resets only the company; any driver already chosen stays in
                        // m_obj_selected_driver.
                        this.SelectCompany(0);
                        break;
                    }
            }
        }

        /// <summary>
        /// Checks the edit authority for existing records or the add authority for new ones. A
        /// missing authority returns silently, without a message or a save.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            switch ((ObjNoticeBoard.TARGET_TYPE)KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_target_type_cd)))
            {
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    {
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_EDIT))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                            {
                                return;
                            }
                        }
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    {
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_EDIT))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                            {
                                return;
                            }
                        }
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    {
                        if (0 < this.m_obj_notice_board.nid)
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_EDIT))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                            {
                                return;
                            }
                        }
                        
                        break;
                    }
            }

            // Must run before saveToDB, which saves the record's fields rather than the controls.
            this.setDataFromControl();

            // The result message is shown whether the save succeeded or not; only a positive
            // ResultCode counts as success.
            ObjProcedureResult _result = m_obj_notice_board.saveToDB();
            KnDevexpressFunc.showMessage(_result.ResultMessage);
            if (0 < _result.ResultCode)
            {
                // DialogResult is set before the callback, so the caller sees OK once the dialog
                // closes.
                this.DialogResult = DialogResult.OK;

                if (null != this.m_onChangeObjectDelegate)
                {
                    // The combo is read again to pass the target type; a NONE selection saves but
                    // does not call the callback.
                    switch ((ObjNoticeBoard.TARGET_TYPE)KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_target_type_cd)))
                    {
                        case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                            {
                                m_onChangeObjectDelegate(_result.ResultValue, ObjNoticeBoard.TARGET_TYPE.COMPANY);
                                break;
                            }
                        case ObjNoticeBoard.TARGET_TYPE.SHOP:
                            {
                                m_onChangeObjectDelegate(_result.ResultValue, ObjNoticeBoard.TARGET_TYPE.SHOP);
                                break;
                            }
                        case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                            {
                                m_onChangeObjectDelegate(_result.ResultValue, ObjNoticeBoard.TARGET_TYPE.DRIVER);
                                break;
                            }
                    }
                }
                // The dialog stays open after a failed save, so the user can correct the input and
                // try again.
                this.Close();
            }
        }

        /// <summary>
        /// Copies every control into m_obj_notice_board and derives notice_type_cd from the target
        /// id, the target type and the include-sub-company box.
        /// </summary>
        private void setDataFromControl()
        {
            // A missing combo key becomes whatever parseInt32 returns for it.
            m_obj_notice_board.state_cd = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_type));
            m_obj_notice_board.target_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_target_type_cd));

            // Company and registering user are overwritten with the login session on every save,
            // including edits of existing records.
            m_obj_notice_board.company_id = AppCore.Instance.getLoginUserCompanyID();
            m_obj_notice_board.reg_user_id = AppCore.Instance.getLoginUserObj().m_company_user_id;
            m_obj_notice_board.reg_user_login_id = AppCore.Instance.getLoginUserObj().m_login_id;

            // An unchecked time is stored as DateTime.MinValue together with a cleared show flag.
            m_obj_notice_board.setShowFlag(ObjNoticeBoard.SHOW_FLAG.BEGIN_DATETIME, this.ctr_chk_show_begin_datetime.Checked);
            if (this.ctr_chk_show_begin_datetime.Checked)
            {
                m_obj_notice_board.show_begin_datetime = this.ctr_dte_show_begin_datetime.Time;
            }
            else
            {
                m_obj_notice_board.show_begin_datetime = DateTime.MinValue;
            }

            m_obj_notice_board.setShowFlag(ObjNoticeBoard.SHOW_FLAG.END_DATETIME, this.ctr_chk_show_end_datetime.Checked);
            if (this.ctr_chk_show_end_datetime.Checked)
            {
                m_obj_notice_board.show_end_datetime = this.ctr_dte_show_end_datetime.Time;
            }
            else
            {
                m_obj_notice_board.show_end_datetime = DateTime.MinValue;
            }

            // target_company_id is set for every target type, taken from the current company
            // selection.
            m_obj_notice_board.target_company_id = m_obj_selected_company.company_id;
            // target_id follows the type. A NONE or unknown type leaves target_id as it was
            // loaded.
            switch ((ObjNoticeBoard.TARGET_TYPE)m_obj_notice_board.target_type_cd)
            {
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    {
                        m_obj_notice_board.target_id = m_obj_selected_company.company_id;
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    {
                        m_obj_notice_board.target_id = m_obj_selected_shop.shop_id;
                        break;
                    }
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    {
                        m_obj_notice_board.target_id = m_obj_selected_driver.driver_id;
                        break;
                    }
            }

            // Head and body are saved as typed.
            m_obj_notice_board.notice_head = this.ctr_tbx_notice_head.Text;
            m_obj_notice_board.notice_body = this.ctr_tbx_notice_body.Text;

            // 현재 컨트롤의 값은 useSubCompany 그 값을 바로 사용
            if (0 < this.m_obj_notice_board.target_id)
            {//타켓을 단일로 지정 한 경우
                // Mapping, for a positive target_id: COMPANY with the box checked gives
                // FAMILY_COMPANY, and any other case gives SINGLE_COMPANY. Example: a DRIVER
                // target with driver 12 and the box checked still saves SINGLE_COMPANY.
                if ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY == this.m_obj_notice_board.target_type_cd)
                {// 대리점을 타겟으로 잡은 경우만 하위대리점으로 체크 가능
                    if (this.ctr_check_include_sub_company.Checked)
                    {
                        m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.FAMILY_COMPANY;
                    }
                    else
                    {
                        m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.SINGLE_COMPANY;
                    }
                }
                else
                {
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.SINGLE_COMPANY;
                }
            }
            else
            {
                // With no single target, for example a SHOP notice where no shop was picked so
                // shop_id is 0, a checked box gives FAMILY_COMPANY and an unchecked box gives
                // FOR_ALL_DOMAIN.
                if (this.ctr_check_include_sub_company.Checked)
                {
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.FAMILY_COMPANY;
                }
                else
                {
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.FOR_ALL_DOMAIN;
                }
            }
        }

        /// <summary>
        /// Enter or Tab starts a shop search limited to the current target company.
        /// </summary>
        private void ctr_tbx_target_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode
                || Keys.Tab == e.KeyCode)
            {
                searchShop(_company_id: (int)m_obj_selected_company.company_id, _search_key: this.ctr_tbx_target_shop_select.Text, _hide_message_window: false);
            }
        }

        /// <summary>
        /// Validates the key before searching. An all-digit key needs at least 4 characters and
        /// searches with type 0; any other key needs at least 2 and searches with type 1. Example:
        /// "12" is rejected with a message, while "ab" searches. The named _hide_message_window
        /// argument is what selects this overload.
        /// </summary>
        private bool searchShop(int _company_id, string _search_key, bool _hide_message_window = false)
        {
            if (KnUtil.isDigit(_search_key))
            {
                if (4 > _search_key.Length)
                {
                    if (false == _hide_message_window)
                    {
                        KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Information);
                    }

                    return false;
                }

                // _always_show_dlg is true, so even a single match opens the popup for
                // confirmation.
                return this.searchShop(_search_type: 0, _company_id: _company_id, _search_key: _search_key, _always_show_dlg: true);
            }
            else
            {
                if (2 > _search_key.Length)
                {
                    if (false == _hide_message_window)
                    {
                        KnDevexpressFunc.showMessage("검색 시 2자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Information);
                    }

                    return false;
                }

                return this.searchShop(_search_type: 1, _company_id: _company_id, _search_key: _search_key, _always_show_dlg: true);
            }
        }

        /// <summary>
        /// Runs the popup search. Null or 1-character keys clear the shop. Otherwise the results
        /// load first, and the row count decides the outcome: more than one row opens the popup,
        /// one row opens it or takes the row directly depending on _always_show_dlg, and none
        /// clears the shop and returns false.
        /// </summary>
        private bool searchShop(int _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            if (null == _search_key || 2 > _search_key.Length)
            {
                this.setOrderShopObject(null);
                return false;
            }

            // The pick comes back through onPopupCallbackShopSelected, not through ShowDialog's
            // result. The include-sub-company box is passed in as read at search time.
            FormPopupShopSelect _popup = new FormPopupShopSelect(this, this.onPopupCallbackShopSelected, this.ctr_check_include_sub_company.Checked, false);

            if (null != _popup)
            {
                _popup.loadObjList(_company_id, _search_type, _search_key, -1);

                // Rows are counted here before the popup is shown, so the choice between popup and
                // direct selection is made without showing anything.
                DataTable _load_table = _popup.getLoadDataTable();

                if (null != _load_table && null != _load_table.Rows)
                {
                    // PointToScreen converts the editor's form-relative location, so the popup
                    // opens over the shop editor.
                    Point _location = base.PointToScreen(ctr_tbx_target_shop_select.Location);
                    _popup.Location = _location;

                    if (1 < _load_table.Rows.Count)
                    {// 2건 이상이 검색 된 경우 그냥 보여 준다.
                        _popup.ShowDialog();
                    }
                    else if (1 == _load_table.Rows.Count)
                    {// 1건만 검색 된 경우~
                        if (_always_show_dlg)
                        {// 무조건 보여주는 경우
                            _popup.ShowDialog();
                        }
                        else
                        {
                            this.setOrderShopObject(_load_table.Rows[0]);
                        }
                    }
                    else
                    {
                        this.setOrderShopObject(null);
                        return false;
                    }

                    // True means rows were found; it holds even if the user closes the popup
                    // without picking.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A null object casts to a null DataRow, which clears the shop selection.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            this.setOrderShopObject((DataRow)_obj);
        }

        /// <summary>
        /// Clearing the text of an enabled shop editor clears the selected shop, so an empty box
        /// never keeps an old shop_id.
        /// </summary>
        private void ctr_tbx_target_shop_select_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ctr_tbx_target_shop_select.Enabled)
            {
                if (null == this.ctr_tbx_target_shop_select.EditValue || string.Empty == this.ctr_tbx_target_shop_select.Text)
                {
                    this.SelectShop(0);
                }
            }
        }

        /// <summary>
        /// Plus searches with the typed text; Delete clears the selection.
        /// </summary>
        private void ctr_tbx_target_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    {
                        this.searchShop(_company_id: (int)m_obj_selected_company.company_id, _search_key: this.ctr_tbx_target_shop_select.Text, _hide_message_window: false);
                        break;
                    }
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        this.SelectShop(0);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the driver picker filtered by the current target company, by the
        /// include-sub-company box and by every driver state, seeded with the trimmed text.
        /// </summary>
        private void searchDriver()
        {
            string _search_key = "";
            _search_key = this.ctr_tbx_target_driver_select.Text.Trim();

            ObjDriver.STATE_TYPE _state = ObjDriver.STATE_TYPE.All;

            // The wait cursor covers only building the popup and is reset before the modal dialog
            // opens.
            this.Cursor = Cursors.WaitCursor;
            FormPopupDriverSelect _dlg = new FormPopupDriverSelect(_owner: this, _company_id: m_obj_selected_company.company_id,
                _state_type: _state, _is_include_sub: this.ctr_check_include_sub_company.Checked);

            Point _location = base.PointToScreen(ctr_tbx_target_driver_select.Location);
            _dlg.Location = _location;

            // Unlike the shop search, this one uses filter type 1 for all-digit keys and 0 for
            // other text.
            if (false == KnUtil.isDigit(_search_key))
            {
                _dlg.setFilterInfo(0, _search_key, "", m_obj_selected_company.company_id);
            }
            else
            {
                _dlg.setFilterInfo(1, _search_key, "", m_obj_selected_company.company_id);
            }

            this.Cursor = Cursors.Default;

            // Only an OK result with a positive driver id is taken; the driver is then reloaded by
            // id through SelectDriver.
            if (DialogResult.OK == _dlg.ShowDialog())
            {
                if (null != _dlg.SelectedDriver && 0 < _dlg.SelectedDriver.driver_id)
                {
                    this.SelectDriver(_dlg.SelectedDriver.driver_id);
                }
            }
        }

        /// <summary>
        /// Enter or Tab opens the driver picker.
        /// </summary>
        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode
                || Keys.Tab == e.KeyCode)
            {
                this.searchDriver();
            }
        }

        /// <summary>
        /// Ids of zero or less clear the shop and its fields. Positive ids load the shop, show its
        /// name and formatted phone number, and move the target company to the shop's company.
        /// </summary>
        private void SelectShop(int _shop_id)
        {
            if (0 >= _shop_id)
            {
                this.m_obj_selected_shop.initObj();
                this.ctr_tbx_target_shop_select.Text = string.Empty;
                this.ctr_tbx_target_shop_tel.Text = string.Empty;
            }
            else
            {
                this.m_obj_selected_shop.loadFromDB(_shop_id);

                this.ctr_tbx_target_shop_select.Text = this.m_obj_selected_shop.shop_name;
                this.ctr_tbx_target_shop_tel.Text = KnUtil.formatTelNumber(this.m_obj_selected_shop.tel_num);

                this.SelectCompany(this.m_obj_selected_shop.company_id);
            }
        }

        /// <summary>
        /// Same result as SelectShop, but the shop comes from a search row instead of a database
        /// load.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null == _sel_row)
            {
                this.m_obj_selected_shop.initObj();
                this.ctr_tbx_target_shop_select.Text = string.Empty;
                this.ctr_tbx_target_shop_tel.Text = string.Empty;
            }
            else
            {
                this.m_obj_selected_shop.setObj(_sel_row);

                this.ctr_tbx_target_shop_select.Text = this.m_obj_selected_shop.shop_name;
                this.ctr_tbx_target_shop_tel.Text = KnUtil.formatTelNumber(this.m_obj_selected_shop.tel_num);

                this.SelectCompany(this.m_obj_selected_shop.company_id);
            }
        }

        /// <summary>
        /// Ids of zero or less clear the driver. Positive ids load the driver, show its name and
        /// number, and move the target company to the driver's company.
        /// </summary>
        private void SelectDriver(int _driver_id)
        {
            if (0 >= _driver_id)
            {
                this.m_obj_selected_driver.initObj();
                this.ctr_tbx_target_driver_select.Text = string.Empty;
                this.ctr_tbx_target_driver_num.Text = string.Empty;
            }
            else
            {
                this.m_obj_selected_driver.loadFromDB(_driver_id);

                this.ctr_tbx_target_driver_select.Text = this.m_obj_selected_driver.driver_name;
                this.ctr_tbx_target_driver_num.Text = this.m_obj_selected_driver.driver_num;

                SelectCompany(this.m_obj_selected_driver.company_id);
            }
        }

        /// <summary>
        /// Plus opens the driver picker; Delete clears the driver.
        /// </summary>
        private void ctr_tbx_target_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    {
                        this.searchDriver();
                        break;
                    }
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        this.SelectDriver(0);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the company picker with an empty filter; only an OK result with a positive
        /// company_id changes the selection.
        /// </summary>
        private void searchCompany()
        {
            string _search_key = "";
            
            FormPopupCompanySelect _dlg = new FormPopupCompanySelect(_owner: this, _company_select_type: FormPopupCompanySelect.CompanySelectType.Default);

            Point _location = base.PointToScreen(ctr_tbx_target_company_select.Location);
            _dlg.Location = _location;
            _dlg.setFilterInfo(_search_key);

            if (DialogResult.OK == _dlg.ShowDialog())
            {
                if (null != _dlg.SelectedCompany && 0 < _dlg.SelectedCompany.company_id)
                {
                    this.SelectCompany(_company_id: _dlg.SelectedCompany.company_id);
                }
            }
        }


        /// <summary>
        /// Never leaves the company empty. For example, SelectCompany(0) with login company 7 loads
        /// company 7. company_num is shown through formatTelNumber in both branches.
        /// </summary>
        private void SelectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());

                this.ctr_tbx_target_company_select.Text = this.m_obj_selected_company.company_name;
                this.ctr_tbx_target_company_num.Text = KnUtil.formatTelNumber(this.m_obj_selected_company.company_num);
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);

                this.ctr_tbx_target_company_select.Text = this.m_obj_selected_company.company_name;
                this.ctr_tbx_target_company_num.Text = KnUtil.formatTelNumber(this.m_obj_selected_company.company_num);
            }
        }

        /// <summary>
        /// _object_id receives the save result's ResultValue.
        /// </summary>
        public delegate void OnChangeObjectDelegate(long _object_id, ObjNoticeBoard.TARGET_TYPE _type);

        /// <summary>
        /// Load makes this editor read-only for records owned outside the user's company sub list,
        /// and this check then blocks the search.
        /// </summary>
        private void ctr_tbx_target_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (true == this.ctr_tbx_target_company_select.Properties.Editable && false == this.ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                if (Keys.Return == e.KeyCode
                    || Keys.Tab == e.KeyCode)
                {
                    this.searchCompany();
                }
            }
        }

        /// <summary>
        /// Only the Plus button is handled; this editor has no Delete button.
        /// </summary>
        private void ctr_tbx_target_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (true == this.ctr_tbx_target_company_select.Properties.Editable && false == this.ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                        {
                            this.searchCompany();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Clearing the text of an enabled driver editor clears the selected driver.
        /// </summary>
        private void ctr_tbx_target_driver_select_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ctr_tbx_target_driver_select.Enabled)
            {
                if (null == this.ctr_tbx_target_driver_select.EditValue || string.Empty == this.ctr_tbx_target_driver_select.Text)
                {
                    this.SelectDriver(0);
                }
            }
        }

        /// <summary>
        /// Text editing is disabled on this editor, so a click anywhere on it opens the company
        /// picker instead.
        /// </summary>
        private void ctr_tbx_target_company_select_MouseClick(object sender, MouseEventArgs e)
        {
            if (true == this.ctr_tbx_target_company_select.Properties.Editable && false == this.ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                this.searchCompany();
            }
        }

        /// <summary>
        /// Frees the components container when present, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Load, button, combo and picker handlers.
        /// Both time editors start disabled and null until their check buttons are toggled. The
        /// include-sub-company box has no handler; its value is read only at search and save time.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_chk_show_begin_datetime = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chk_show_end_datetime = new DevExpress.XtraEditors.CheckButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_show_begin_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_show_end_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_notice_body = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_notice_head = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_del_user = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_shop_tel = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_company_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_user = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_del_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_target_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_reg_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_tbx_target_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_target_driver_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_target_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_check_include_sub_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_reg_company = new DevExpress.XtraEditors.TextEdit();
            ((ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_del_user.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_shop_tel.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_driver_num.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_company_num.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_state_type.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_del_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_del_datetime.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_shop_select.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_driver_select.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_reg_company.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_chk_show_begin_datetime
            // 
            this.ctr_chk_show_begin_datetime.AllowFocus = false;
            this.ctr_chk_show_begin_datetime.ImageOptions.Image = Properties.Resources.deleteblack_16x16;
            this.ctr_chk_show_begin_datetime.Location = new Point(12, 60);
            this.ctr_chk_show_begin_datetime.Name = "ctr_chk_show_begin_datetime";
            this.ctr_chk_show_begin_datetime.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chk_show_begin_datetime.Size = new Size(100, 20);
            this.ctr_chk_show_begin_datetime.TabIndex = 1;
            this.ctr_chk_show_begin_datetime.Text = "공지시작";
            this.ctr_chk_show_begin_datetime.CheckedChanged += new EventHandler(this.ctr_chk_show_begin_datetime_CheckedChanged);
            // 
            // ctr_chk_show_end_datetime
            // 
            this.ctr_chk_show_end_datetime.AllowFocus = false;
            this.ctr_chk_show_end_datetime.ImageOptions.Image = Properties.Resources.deleteblack_16x16;
            this.ctr_chk_show_end_datetime.Location = new Point(270, 59);
            this.ctr_chk_show_end_datetime.Name = "ctr_chk_show_end_datetime";
            this.ctr_chk_show_end_datetime.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chk_show_end_datetime.Size = new Size(100, 20);
            this.ctr_chk_show_end_datetime.TabIndex = 3;
            this.ctr_chk_show_end_datetime.Text = "공지만료";
            this.ctr_chk_show_end_datetime.CheckedChanged += new EventHandler(this.ctr_chk_show_end_datetime_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new Point(12, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "대상 대리점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new Point(12, 179);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(100, 20);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "대상 가맹점";
            // 
            // ctr_dte_show_begin_datetime
            // 
            this.ctr_dte_show_begin_datetime.EditValue = null;
            this.ctr_dte_show_begin_datetime.Enabled = false;
            this.ctr_dte_show_begin_datetime.Location = new Point(114, 60);
            this.ctr_dte_show_begin_datetime.Name = "ctr_dte_show_begin_datetime";
            this.ctr_dte_show_begin_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_begin_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.ctr_dte_show_begin_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_show_begin_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_begin_datetime.Size = new Size(150, 20);
            this.ctr_dte_show_begin_datetime.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new Point(12, 157);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(100, 20);
            this.labelControl24.TabIndex = 29;
            this.labelControl24.Text = "대상 라이더";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new Point(362, 602);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new Size(160, 42);
            this.ctr_btn_close.TabIndex = 12;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_dte_show_end_datetime
            // 
            this.ctr_dte_show_end_datetime.EditValue = null;
            this.ctr_dte_show_end_datetime.Enabled = false;
            this.ctr_dte_show_end_datetime.Location = new Point(372, 59);
            this.ctr_dte_show_end_datetime.Name = "ctr_dte_show_end_datetime";
            this.ctr_dte_show_end_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_end_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.ctr_dte_show_end_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_end_datetime.Size = new Size(150, 20);
            this.ctr_dte_show_end_datetime.TabIndex = 4;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new Point(196, 602);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new Size(160, 42);
            this.ctr_btn_save.TabIndex = 11;
            this.ctr_btn_save.Text = "공지사항 저장";
            this.ctr_btn_save.Click += new EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new Point(12, 536);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(510, 30);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "※ [등록 상태]를 [임시]로 저장 할 경우, 실제 공지는 표시 되지 않습니다.\r\n※ [등록 상태]를 [삭제]로 저장 할 경우, 해당 공지는 조회 할 수 없습니다.";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new Point(12, 206);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(510, 30);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "※ [공지구분]에 따라 대상을 선택 할 수 있습니다.\r\n※ [대상]을 별도로 설정 하지 않을 경우, 소속된 대상 전체로 적용 됩니다.\r\n";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new Point(12, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(510, 20);
            this.labelControl8.TabIndex = 37;
            this.labelControl8.Text = "※ [공지시작], [공지만료]를 별도로 설정 하지 않을 경우 항상 표시 됩니다.";
            // 
            // ctr_tbx_notice_body
            // 
            this.ctr_tbx_notice_body.Location = new Point(114, 268);
            this.ctr_tbx_notice_body.Name = "ctr_tbx_notice_body";
            this.ctr_tbx_notice_body.Size = new Size(408, 240);
            this.ctr_tbx_notice_body.TabIndex = 9;
            // 
            // ctr_tbx_notice_head
            // 
            this.ctr_tbx_notice_head.Location = new Point(114, 242);
            this.ctr_tbx_notice_head.Name = "ctr_tbx_notice_head";
            this.ctr_tbx_notice_head.Properties.AutoHeight = false;
            this.ctr_tbx_notice_head.Size = new Size(408, 20);
            this.ctr_tbx_notice_head.TabIndex = 8;
            // 
            // ctr_tbx_del_user
            // 
            this.ctr_tbx_del_user.Location = new Point(114, 572);
            this.ctr_tbx_del_user.Name = "ctr_tbx_del_user";
            this.ctr_tbx_del_user.Properties.AutoHeight = false;
            this.ctr_tbx_del_user.Properties.ReadOnly = true;
            this.ctr_tbx_del_user.Size = new Size(150, 20);
            this.ctr_tbx_del_user.TabIndex = 30;
            // 
            // ctr_tbx_target_shop_tel
            // 
            this.ctr_tbx_target_shop_tel.Location = new Point(372, 180);
            this.ctr_tbx_target_shop_tel.Name = "ctr_tbx_target_shop_tel";
            this.ctr_tbx_target_shop_tel.Properties.AutoHeight = false;
            this.ctr_tbx_target_shop_tel.Properties.ReadOnly = true;
            this.ctr_tbx_target_shop_tel.Size = new Size(150, 20);
            this.ctr_tbx_target_shop_tel.TabIndex = 30;
            // 
            // ctr_tbx_target_driver_num
            // 
            this.ctr_tbx_target_driver_num.Location = new Point(372, 157);
            this.ctr_tbx_target_driver_num.Name = "ctr_tbx_target_driver_num";
            this.ctr_tbx_target_driver_num.Properties.AutoHeight = false;
            this.ctr_tbx_target_driver_num.Properties.ReadOnly = true;
            this.ctr_tbx_target_driver_num.Size = new Size(150, 20);
            this.ctr_tbx_target_driver_num.TabIndex = 30;
            // 
            // ctr_tbx_target_company_num
            // 
            this.ctr_tbx_target_company_num.Location = new Point(372, 113);
            this.ctr_tbx_target_company_num.Name = "ctr_tbx_target_company_num";
            this.ctr_tbx_target_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_target_company_num.Properties.ReadOnly = true;
            this.ctr_tbx_target_company_num.Size = new Size(150, 20);
            this.ctr_tbx_target_company_num.TabIndex = 30;
            // 
            // ctr_tbx_reg_user
            // 
            this.ctr_tbx_reg_user.Location = new Point(114, 34);
            this.ctr_tbx_reg_user.Name = "ctr_tbx_reg_user";
            this.ctr_tbx_reg_user.Properties.AutoHeight = false;
            this.ctr_tbx_reg_user.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user.Size = new Size(150, 20);
            this.ctr_tbx_reg_user.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new Point(270, 571);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(100, 20);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "삭제일시";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new Point(270, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(100, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "작성일시";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new Point(12, 268);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(100, 240);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "공지내용";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new Point(12, 242);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(100, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "제목";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new Point(270, 11);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(100, 20);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "작성대리점";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new Point(12, 572);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(100, 20);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "삭제자";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new Point(12, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 20);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "작성자";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new Point(12, 514);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(100, 20);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "등록 상태";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new Point(12, 12);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new Size(100, 20);
            this.labelControl46.TabIndex = 28;
            this.labelControl46.Text = "구분";
            // 
            // ctr_cbx_state_type
            // 
            this.ctr_cbx_state_type.Location = new Point(114, 514);
            this.ctr_cbx_state_type.Name = "ctr_cbx_state_type";
            this.ctr_cbx_state_type.Properties.AutoHeight = false;
            this.ctr_cbx_state_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_type.Size = new Size(150, 20);
            this.ctr_cbx_state_type.TabIndex = 10;
            // 
            // ctr_dte_del_datetime
            // 
            this.ctr_dte_del_datetime.EditValue = null;
            this.ctr_dte_del_datetime.Location = new Point(372, 571);
            this.ctr_dte_del_datetime.Name = "ctr_dte_del_datetime";
            this.ctr_dte_del_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_del_datetime.Properties.AutoHeight = false;
            this.ctr_dte_del_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_del_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_del_datetime.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_del_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_del_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_del_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_del_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_del_datetime.Properties.ReadOnly = true;
            this.ctr_dte_del_datetime.Size = new Size(150, 20);
            this.ctr_dte_del_datetime.TabIndex = 31;
            // 
            // ctr_cbx_target_type_cd
            // 
            this.ctr_cbx_target_type_cd.Location = new Point(114, 12);
            this.ctr_cbx_target_type_cd.Name = "ctr_cbx_target_type_cd";
            this.ctr_cbx_target_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_target_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_target_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_target_type_cd.Size = new Size(150, 20);
            this.ctr_cbx_target_type_cd.TabIndex = 0;
            this.ctr_cbx_target_type_cd.SelectedIndexChanged += new EventHandler(this.ctr_cbx_target_type_cd_SelectedIndexChanged);
            // 
            // ctr_dte_reg_datetime
            // 
            this.ctr_dte_reg_datetime.EditValue = null;
            this.ctr_dte_reg_datetime.Location = new Point(372, 33);
            this.ctr_dte_reg_datetime.Name = "ctr_dte_reg_datetime";
            this.ctr_dte_reg_datetime.Properties.AutoHeight = false;
            this.ctr_dte_reg_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.ctr_dte_reg_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_reg_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_reg_datetime.Properties.ReadOnly = true;
            this.ctr_dte_reg_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_reg_datetime.Size = new Size(150, 20);
            this.ctr_dte_reg_datetime.TabIndex = 31;
            // 
            // ctr_tbx_target_shop_select
            // 
            this.ctr_tbx_target_shop_select.Location = new Point(114, 180);
            this.ctr_tbx_target_shop_select.Name = "ctr_tbx_target_shop_select";
            this.ctr_tbx_target_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_target_shop_select.Properties.NullValuePrompt = "전체 가맹점";
            this.ctr_tbx_target_shop_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_shop_select.Size = new Size(256, 20);
            this.ctr_tbx_target_shop_select.TabIndex = 7;
            this.ctr_tbx_target_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_shop_select_ButtonClick);
            this.ctr_tbx_target_shop_select.EditValueChanged += new EventHandler(this.ctr_tbx_target_shop_select_EditValueChanged);
            this.ctr_tbx_target_shop_select.KeyDown += new KeyEventHandler(this.ctr_tbx_target_shop_select_KeyDown);
            // 
            // ctr_tbx_target_driver_select
            // 
            this.ctr_tbx_target_driver_select.Location = new Point(114, 157);
            this.ctr_tbx_target_driver_select.Name = "ctr_tbx_target_driver_select";
            this.ctr_tbx_target_driver_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_target_driver_select.Properties.NullValuePrompt = "전체 라이더 (이름/사번 검색)";
            this.ctr_tbx_target_driver_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_driver_select.Size = new Size(256, 20);
            this.ctr_tbx_target_driver_select.TabIndex = 57;
            this.ctr_tbx_target_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_driver_select_ButtonClick);
            this.ctr_tbx_target_driver_select.EditValueChanged += new EventHandler(this.ctr_tbx_target_driver_select_EditValueChanged);
            this.ctr_tbx_target_driver_select.KeyDown += new KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
            // 
            // ctr_tbx_target_company_select
            // 
            this.ctr_tbx_target_company_select.Location = new Point(114, 113);
            this.ctr_tbx_target_company_select.Name = "ctr_tbx_target_company_select";
            this.ctr_tbx_target_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_target_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_target_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_company_select.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_target_company_select.Size = new Size(256, 20);
            this.ctr_tbx_target_company_select.TabIndex = 57;
            this.ctr_tbx_target_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_company_select_ButtonClick);
            this.ctr_tbx_target_company_select.KeyDown += new KeyEventHandler(this.ctr_tbx_target_company_select_KeyDown);
            this.ctr_tbx_target_company_select.MouseClick += new MouseEventHandler(this.ctr_tbx_target_company_select_MouseClick);
            // 
            // ctr_check_include_sub_company
            // 
            this.ctr_check_include_sub_company.Location = new Point(114, 135);
            this.ctr_check_include_sub_company.Name = "ctr_check_include_sub_company";
            this.ctr_check_include_sub_company.Properties.AutoHeight = false;
            this.ctr_check_include_sub_company.Properties.Caption = "하위 대리점 포함";
            this.ctr_check_include_sub_company.Size = new Size(166, 20);
            this.ctr_check_include_sub_company.TabIndex = 59;
            // 
            // ctr_tbx_reg_company
            // 
            this.ctr_tbx_reg_company.Location = new Point(372, 11);
            this.ctr_tbx_reg_company.Name = "ctr_tbx_reg_company";
            this.ctr_tbx_reg_company.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company.Size = new Size(150, 20);
            this.ctr_tbx_reg_company.TabIndex = 60;
            // 
            // FormDlgNotice
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(534, 656);
            this.Controls.Add(this.ctr_tbx_reg_company);
            this.Controls.Add(this.ctr_check_include_sub_company);
            this.Controls.Add(this.ctr_tbx_target_company_select);
            this.Controls.Add(this.ctr_tbx_target_driver_select);
            this.Controls.Add(this.ctr_chk_show_begin_datetime);
            this.Controls.Add(this.ctr_chk_show_end_datetime);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_dte_show_begin_datetime);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_dte_show_end_datetime);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_tbx_notice_body);
            this.Controls.Add(this.ctr_tbx_notice_head);
            this.Controls.Add(this.ctr_tbx_del_user);
            this.Controls.Add(this.ctr_tbx_target_shop_tel);
            this.Controls.Add(this.ctr_tbx_target_driver_num);
            this.Controls.Add(this.ctr_tbx_target_company_num);
            this.Controls.Add(this.ctr_tbx_reg_user);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.ctr_cbx_state_type);
            this.Controls.Add(this.ctr_dte_del_datetime);
            this.Controls.Add(this.ctr_cbx_target_type_cd);
            this.Controls.Add(this.ctr_dte_reg_datetime);
            this.Controls.Add(this.ctr_tbx_target_shop_select);
            this.Name = "FormDlgNotice";
            this.Text = "공지사항";
            this.Load += new EventHandler(this.FormDlgNotice_Load);
            ((ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_del_user.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_shop_tel.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_driver_num.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_company_num.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_state_type.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_del_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_del_datetime.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_shop_select.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_driver_select.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_reg_company.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
