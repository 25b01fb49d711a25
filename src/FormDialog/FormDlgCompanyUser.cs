/*
 * A modal dialog that adds a new company employee or edits an existing one, picking the mode from
 * whether the constructor key is positive. The constructor fills the authority-level and
 * work-state combo boxes from the database and the STATE_TYPE enum, and switches the controls
 * between add and edit mode. It then loads or resets m_obj_company_user, copies it into the
 * controls, and enables the authentication-number controls from the selected company's config
 * flags. m_obj_selected_company is shared state: selectCompany reloads it, and the duplicate
 * checks, the authentication-number request and the save all read its company_id. Saving copies
 * the controls back into the employee object, checks the login user's add or edit authority and
 * the company, and calls saveToDB with the typed authentication number. On success it passes the
 * new id to the caller's delegate and closes with OK.
 */
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// FormDlgCompanyUser
    /// </summary>
    public partial class FormDlgCompanyUser : FormDlgBase
    {
        /// <summary>
        /// Callback type the owner supplies; objectSave invokes it with the saved employee id after
        /// a successful save.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _object_id);

        /// <summary>
        /// Employee shown in the dialog. setDialogData fills it by loadFromDB or initObj, and
        /// setDlgObjectData overwrites it from the controls before saving. Its m_company_user_id of
        /// 0 marks a new employee for the authority checks.
        /// </summary>
        private ObjCompanyUser m_obj_company_user = new ObjCompanyUser();
        /// <summary>
        /// Company shown in the company box. selectCompany replaces its contents, and
        /// setControlAuthority reads its six config flags.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Constructor key: positive means edit mode, and 0 (the default) means add mode.
        /// initControlAuthority, setDialogData, setDlgControlData and setDlgObjectData all branch
        /// on it.
        /// </summary>
        private int m_load_object_key;

        /// <summary>
        /// Time of the last successful authentication-number request. Starting at MinValue makes
        /// Now minus it far above 2 minutes, so the first request is never blocked.
        /// </summary>
        private DateTime m_dt_last_authority_num_send = DateTime.MinValue;

        /// <summary>
        /// Public and possibly null; objectSave checks it for null before calling.
        /// </summary>
        public OnChangeObjectDelegate m_onChangeObjectDelegate = null;

        // 직원 상세화면 팝업 생성시 최소 권한 (팀장 이상만 생성 가능)
        private const int m_check_req_authoriry_min_val = 2;

        /// <summary>
        /// FormDlgCompanyUser construct
        /// </summary>
        /// <param name="_parent"></param>
        /// <param name="_callback"></param>
        /// <param name="_obj_key"></param>
        public FormDlgCompanyUser(Form _parent, OnChangeObjectDelegate _callback, Int32 _obj_key = 0)
        {
            // Order matters here. The controls must exist before initDlgControl fills the combo
            // boxes, and the combo items must exist before setDialogData selects by key.
            InitializeComponent();

            //시스템 박스 활성화
            this.ControlBox = true;

            //폼 데이터 설정
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_USER_ADD, false);

            //다이얼로그 위치 설정
            KnUtil.setDlgLocationParentCenter(_parent, this);

            //데이터 설정
            this.m_load_object_key = _obj_key;
            // Stored as given, so a null callback just means the owner is not notified on save.
            this.m_onChangeObjectDelegate = _callback;

            //컨트롤 초기화
            this.initDlgControl();

            // setDialogData reaches selectCompany through setDlgControlData, which already runs
            // setControlAuthority once. The call after it repeats that check with the same
            // company.
            setDialogData();
            setControlAuthority();
        }

        /// <summary>
        /// Dlg 컨트롤을 초기화 한다.
        /// </summary>
        private void initDlgControl()
        {
            //권한 등급 설정
            using (ModelDBServer.MyDbConnection v_conn = ModelDBServer.getConnection())
            {
                // If the connection does not open, the authority combo stays empty and no default
                // level is selected.
                if (true == v_conn.openDB())
                {
                    // 로그인 직원의 권한에 맞는 정보만 가져옴
                    v_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    v_conn.addParameter("@_is_sub", 1);
                    // A null or empty table leaves the authority combo without items or default
                    // selection.
                    DataTable v_table = v_conn.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_List");
                    if (null != v_table && 0 < v_table.Rows.Count)
                    {
                        foreach (DataRow v_row in v_table.Rows)
                        {
                            //권한 오브젝트
                            ObjCompanyUserAuthorityLevel v_obj_authority_level = new ObjCompanyUserAuthorityLevel();
                            // Each row becomes an authority-level object, so only its id and name
                            // are used below.
                            v_obj_authority_level.setObj(v_row);

                            //권한 레벨 코드 0 이상의 정보만 가져온다.
                            if (0 <= v_obj_authority_level.m_authority_level_id)
                            {
                                // The key is the level id as a string, so later selection by
                                // m_authority_level_id.ToString() finds the matching item. Rows
                                // with a negative id never reach this call.
                                KnDevexpressFunc.ComboBoxAddItem(
                                    this.ctr_cbx_authority_level, v_obj_authority_level.m_authority_level_id.ToString(),
                                    v_obj_authority_level.m_level_name);
                            }
                        }
                        // Selects key "0" as the initial level; setDlgControlData later replaces
                        // it with the loaded employee's level.
                        KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_authority_level, "0", true);
                    }
                }
            }

            //직원 상태 설정
            Array v_enum_state_type = Enum.GetValues(typeof(ObjCompanyUser.STATE_TYPE));
            // Every STATE_TYPE value becomes an item whose key is its integer value, with the text
            // from getStateString.
            foreach (int v_enum_val in v_enum_state_type)
            {
                KnDevexpressFunc.ComboBoxAddItem(
                    this.ctr_cbx_state_cd, v_enum_val.ToString(), ObjCompanyUser.getStateString(v_enum_val));
            }
            // Key "1" is only the initial state; setDlgControlData selects m_state_cd afterwards.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, "1", true);

            //수정/삭제를 구분 해 준다.
            initControlAuthority();

            //휴면상태
            this.ctr_check_is_dormant_state.Checked = false;
            // The dormant box starts unchecked and disabled. Its CheckedChanged handler sets
            // Enabled to Checked, so it becomes usable only when loaded data checks it, and
            // unchecking it disables it again.
            this.ctr_check_is_dormant_state.Enabled = false;
        }

        /// <summary>
        /// Switches the controls between edit mode and add mode. It runs from initDlgControl before
        /// any employee is loaded, so it depends only on m_load_object_key and the login user and
        /// company.
        /// </summary>
        private void initControlAuthority()
        {
            // A positive key means edit mode for an existing employee.
            if (0 < this.m_load_object_key)
            {
                //Dlg 모드 변경 등록 -> 수정
                KnUtil.setDlgLocationMousePosition(MousePosition, this);
                // Replaces the designer's add-mode title.
                this.Text = "직원정보 수정";

                //수정 모드
                this.ctr_tbx_login_pw.Enabled = false;
                // In edit mode the password box is disabled and masked, and the reset button is
                // the way to act on the password. setDlgControlData re-enables the box when the
                // loaded employee has no login id.
                this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
                this.ctr_btn_login_pw_reset.Enabled = true;

                this.ctr_lbl_last_login_datetime.Visible = true;
                this.ctr_lbl_last_pc_version.Visible = true;
                this.ctr_lbl_last_app_version.Visible = true;

                //현재는 직원 소속 변경이 안됨
                this.ctr_tbx_company_select.ReadOnly = true;
                // Disabling every button of the company box turns off both the Ellipsis search and
                // the Delete clear. ctr_tbx_company_select_ButtonClick also ignores clicks on
                // disabled buttons or a read-only box.
                for (int a = 0; a < this.ctr_tbx_company_select.Properties.Buttons.Count(); a++)
                {
                    this.ctr_tbx_company_select.Properties.Buttons[a].Enabled = false;
                }

                //관리자앱에 보류콜 노출 안함(해제) 마스터 권한 체크
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_EDIT))
                {
                    // When editing, the hide-held-calls option is editable only with
                    // COMPANY_USER_OBJ_EDIT authority.
                    this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties.ReadOnly = false;
                }
                else
                {
                    // Without edit authority the checkbox still shows the loaded flag but cannot
                    // be changed.
                    this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties.ReadOnly = true;
                }

                //출금한도 마스터 권한 체크
                if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    // The withdrawal-limit controls appear only when the login company is level 0.
                    // setDlgObjectData writes them back under the same condition.
                    this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Visible = true;
                    this.ctr_lbl_withdrawal_limit.Visible = true;
                    this.ctr_tbx_withdrawal_limit.Visible = true;
                }
                else {
                    // For other login companies the withdrawal controls are hidden, and
                    // setDlgObjectData skips them, so the loaded values stay unchanged on save.
                    this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Visible = false;
                    this.ctr_lbl_withdrawal_limit.Visible = false;
                    this.ctr_tbx_withdrawal_limit.Visible = false;
                }
            }
            else
            {
                //Dlg 모드 변경 등록 -> 추가

                //추가 모드 기본 표현
                this.ctr_tbx_login_pw.Enabled = true;
                // In add mode the initial password is typed in plain text. The reset button stays
                // off because there is no saved employee to reset.
                this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = false;
                this.ctr_btn_login_pw_reset.Enabled = false;

                // Last-login and version labels are hidden in add mode, because there is no
                // history to show.
                this.ctr_lbl_last_login_datetime.Visible = false;
                this.ctr_lbl_last_pc_version.Visible = false;
                this.ctr_lbl_last_app_version.Visible = false;

                //관리자앱에 보류콜 노출 안함(해제) 마스터 권한 체크
                if(AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
                {
                    // Add mode uses COMPANY_USER_OBJ_ADD instead of the edit authority to unlock
                    // the hide-held-calls option.
                    this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties.ReadOnly = false;
                }
                else
                {
                    this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties.ReadOnly = true;
                }

                // 출금한도
                this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Visible = false;
                this.ctr_lbl_withdrawal_limit.Visible = false;
                this.ctr_tbx_withdrawal_limit.Visible = false;
            }
        }

        /// <summary>
        /// set Dialog Data
        /// </summary>
        public void setDialogData()
        {
            // Loads the employee, copies it into the controls, then hides the save button if the
            // login user lacks ADD authority (new employee, id 0) or EDIT authority (existing id).
            // objectSave repeats the same checks.
            if (0 < this.m_load_object_key)
            {
                //선택 오브젝트 로딩
                this.m_obj_company_user.loadFromDB(this.m_load_object_key);
            }
            else
            {
                //오브젝트 초기화
                this.m_obj_company_user.initObj();
            }

            //데이터 설정
            setDlgControlData();

            //권한에 대한 변경
            if (this.m_obj_company_user.m_company_user_id == 0 &&
                false == AppCore.Instance.getLoginUserObj().isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
            {
                //등록일때 등록 권한이 없으면 저장 버튼을 삭제
                this.ctr_btn_save.Visible = false;
            }
            else if (0 < this.m_obj_company_user.m_company_user_id &&
                     false == AppCore.Instance.getLoginUserObj().isHaveAuthority(
                                ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_EDIT))
            {
                //수정일때 수정 권한이 없으면 저장 버튼을 삭제
                this.ctr_btn_save.Visible = false;
            }
        }

        /// <summary>
        /// 요청 권한 제어 (하드 코딩)
        /// </summary>
        private void setControlAuthority()
        {
            /// 로그인한 소속사가 1(본사)이 아닐 경우
            /// 사번 변경이 가능한 사용자(=대리점 > 팀장 이상, 본사는 직원 모든 권한 부여 관리자)만 직원 사번 제어가 가능하도록 설정 (인증번호 요청 제어)
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd > 1)
            {
                /// 로그인한 소속사가 1(본사) 는 인증번호를 보낼 필요가 없음으로 그 외 대리점(같은 소속사)(관리업체설정_직원정보 변경시 인증번호 사용권한 변경 > 대리점_플래그설정_0x400000)에게 권한을 부여해서 사번 변경이 가능하도록 제어
                if (0 < (m_obj_selected_company.my_level_1_company_config_flag & 0x400000) ||
                    0 < (m_obj_selected_company.my_level_2_company_config_flag & 0x400000) ||
                    0 < (m_obj_selected_company.my_level_3_company_config_flag & 0x400000) ||
                    0 < (m_obj_selected_company.my_level_4_company_config_flag & 0x400000) ||
                    0 < (m_obj_selected_company.my_parent_company_config_flag & 0x400000) ||
                    0 < (m_obj_selected_company.my_company_config_flag & 0x400000))
                {
                    // Enabled only when the login company level code is above 1 and any of the six
                    // flags of the selected company has bit 0x400000 set. For example, a parent
                    // flag of 0x400001 gives 0x400001 & 0x400000 = 0x400000, which is greater than
                    // 0, so these three controls are enabled.
                    this.ctr_lbl_req_authority_num_send.Enabled = true;
                    this.ctr_tbx_req_authority_number.Enabled = true;
                    this.ctr_btn_req_authority_num_send.Enabled = true;
                }
                else
                {
                    // None of the six flags carries the bit, so the number cannot be typed or
                    // requested. objectSave still sends the box's text, which is then empty.
                    this.ctr_lbl_req_authority_num_send.Enabled = false;
                    this.ctr_tbx_req_authority_number.Enabled = false;
                    this.ctr_btn_req_authority_num_send.Enabled = false;
                }
            }
            else
            {
                // A login company with level code 1 or lower never uses the authentication number,
                // whatever the flags.
                this.ctr_lbl_req_authority_num_send.Enabled = false;
                this.ctr_tbx_req_authority_number.Enabled = false;
                this.ctr_btn_req_authority_num_send.Enabled = false;
            }
        }

        /// <summary>
        /// set Dialog Control Data
        /// </summary>
        public void setDlgControlData()
        {
            // Selects the employee's own company when it has one, otherwise the login user's
            // company, so a new employee defaults to the login company. selectCompany also reruns
            // setControlAuthority.
            if (0 < this.m_obj_company_user.m_company_id)
            {
                //소속사 선택
                selectCompany(this.m_obj_company_user.m_company_id);
            }
            else
            {
                //소속사 선택
                selectCompany(AppCore.Instance.getLoginUserCompanyID());
            }

            //권한등급 설정
            KnDevexpressFunc.ComboBoxSetSelectByKey(
                this.ctr_cbx_authority_level, this.m_obj_company_user.m_authority_level_id.ToString(), true);

            //99 이상 또는 로그인 사용자의 권한보다 높은 등급은 수정할 수 없도록 설정.
            if (99 <= this.m_obj_company_user.m_authority_level_id ||
                AppCore.Instance.getLoginUserObj().m_authority_level_id < this.m_obj_company_user.m_authority_level_id)
            {
                //로그인한 사용자의 권한보다 높은 권한은 수정&생성이 되지 않도록 처리
                this.ctr_cbx_authority_level.ReadOnly = true;
            }
            else
            {
                // The level stays editable only when it is below 99 and not above the login user's
                // level. For example, with a login level of 3, an employee at level 5 is read-only
                // and one at level 2 is editable.
                this.ctr_cbx_authority_level.ReadOnly = false;
            }

            //직원이름
            this.ctr_tbx_company_user_name.EditValue = this.m_obj_company_user.m_company_user_name;

            //주민번호
            this.ctr_tbx_social_num.EditValue = KnUtil.formatSocialNum(this.m_obj_company_user.m_social_num);

            //직원사번
            this.ctr_tbx_company_user_num.EditValue = this.m_obj_company_user.m_company_user_num;

            //연락처
            this.ctr_tbx_contact_num.EditValue = this.m_obj_company_user.m_contact_num;
            // Any positive show_contact_to_driver checks the box; setDlgObjectData writes back
            // exactly 1 or 0.
            this.chkShowContactToDriver.Checked = 0 < this.m_obj_company_user.show_contact_to_driver;

            //은행이름
            this.ctr_tbx_account_bank_name.EditValue = this.m_obj_company_user.m_account_bank_name;

            //계좌번호
            this.ctr_tbx_account_num.EditValue = this.m_obj_company_user.m_account_num;

            //예금주
            this.ctr_tbx_account_person_name.EditValue = this.m_obj_company_user.m_account_person_name;

            //Login ID
            this.ctr_tbx_login_id.EditValue = this.m_obj_company_user.m_login_id;
            // The stored password is copied even in edit mode, where the box is disabled, so
            // saving sends it back unchanged.
            this.ctr_tbx_login_pw.EditValue = this.m_obj_company_user.m_login_pw;
            // An existing employee with an empty login id gets an enabled, unmasked password box
            // so first credentials can be set. m_login_id is read with Length here, so it must not
            // be null.
            if (0 < this.m_load_object_key && 0 == this.m_obj_company_user.m_login_id.Length)
            {
                this.ctr_tbx_login_pw.Enabled = true;
                this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = false;
            }

            //입사일
            this.ctr_dte_join_datetime.DateTime = DateTime.MinValue == this.m_obj_company_user.m_join_datetime ? DateTime.Now : this.m_obj_company_user.m_join_datetime;

            //퇴사일
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, this.m_obj_company_user.m_state_cd.ToString(), true);
            // The leave date is shown only for state code 3; otherwise the read-only box keeps its
            // empty text. The state combo's change handler applies the same rule when the user
            // picks a state.
            if (3 == this.m_obj_company_user.m_state_cd)
            {
                // The false argument is passed to KnUtil.formatDateTimeYMD as given, and the
                // result is a display string, not a DateTime.
                this.ctr_tbx_out_datetime.EditValue = KnUtil.formatDateTimeYMD(this.m_obj_company_user.m_out_datetime, false);
            }

            //메모
            this.ctr_tbx_memo.EditValue = this.m_obj_company_user.m_memo;

            // Checking the box fires ctr_check_is_dormant_state_CheckedChanged, which enables it,
            // so only loaded dormant employees get a usable checkbox.
            this.ctr_check_is_dormant_state.Checked = 0 < this.m_obj_company_user.m_is_dormant_state;
            // Reads one bit of the employee's extra flags; setDlgObjectData writes the same bit
            // back with setExtraFlag.
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Checked = this.m_obj_company_user.getExtraFlag(ObjCompanyUser.COMPANY_USER_EXTRA_FLAG.COMPANY_USER_APP_HIDE_STATE_0_ORDER);

            //마지막 접속 날짜
            if (DateTime.MinValue != this.m_obj_company_user.m_last_login_datetime)
            {
                // Text is appended to the designer prefix, for example "마지막 접속 일시 : " followed by
                // the date. Each call of this method therefore adds to the label again.
                this.ctr_lbl_last_login_datetime.Text += this.m_obj_company_user.m_last_login_datetime.ToString();
            }
            else
            {
                // MinValue means no recorded login, so a dash is shown after the prefix.
                this.ctr_lbl_last_login_datetime.Text += "-";
            }

            //pc verison
            if (this.m_obj_company_user.last_pc_version != 0)
            {
                // A version of 0 is treated as unknown and shown as a dash.
                this.ctr_lbl_last_pc_version.Text += this.m_obj_company_user.last_pc_version.ToString();
            }
            else
            {
                this.ctr_lbl_last_pc_version.Text += "-";
            }

            //app verison
            if (this.m_obj_company_user.last_app_version != 0)
            {
                // Same rule as the PC version: 0 is shown as a dash.
                this.ctr_lbl_last_app_version.Text += this.m_obj_company_user.last_app_version.ToString();
            }
            else
            {
                this.ctr_lbl_last_app_version.Text += "-";
            }

            // Loaded regardless of visibility; the value is only written back in edit mode for a
            // level-0 login company.
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Checked = this.m_obj_company_user.getExtraFlag(ObjCompanyUser.COMPANY_USER_EXTRA_FLAG.COMPANY_USER_WITHDRAWAL_LIMIT_UNLOCK);
            // The box uses an "n0" numeric mask and display format, so the limit shows as a whole
            // number with group separators.
            this.ctr_tbx_withdrawal_limit.EditValue = this.m_obj_company_user.withdrawal_limit;
        }

        /// <summary>
        /// Treat [Save Dialog]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // All authority checks and validation happen inside objectSave, not in this handler.
            objectSave();
        }

        /// <summary>
        /// Treat [Cacncel Dialog]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel closes without calling m_onChangeObjectDelegate, so the owner sees no change.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 직원 비밀번호 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_login_pw_reset_Click(object sender, EventArgs e)
        {
            // The preconditions and the confirmation prompt are in doCompanyUserPwdReset.
            this.doCompanyUserPwdReset();
        }

        /// <summary>
        /// 직원의 비밀번호를 초기화 한다.
        /// </summary>
        private void doCompanyUserPwdReset()
        {
            //비밀번호 초기화 전에 신규 선 등록 이 된 상태여야 한다.
            if (0 == this.m_obj_company_user.m_company_user_id ||
                0 == this.m_obj_company_user.m_login_id.Length)
            {
                // Requires a saved employee (non-zero id) with a login id. A new employee must be
                // saved first, and m_login_id must not be null here.
                KnDevexpressFunc.showMessage("먼저 아이디 등록 후 비밀번호 초기화를 사용 하실 수 있습니다.");
                // Stops before any confirmation or database call.
                return;
            }

            //비밀번호를 초기화를 나타낸다.
            //주의! 비밀번호는 변경하지 않는다.(DB상의 새로운 ResetId를 설정하고 클라이언트PC에서는 로그아웃을 시킴)
            string v_msg_reset = string.Format("아이디 [ {0} ]의 비밀번호를 초기화 하시겠습니까?", this.m_obj_company_user.m_login_id);
            // Any answer other than Yes aborts before the database is contacted.
            if (System.Windows.Forms.DialogResult.Yes != KnDevexpressFunc.showMessage(v_msg_reset, "비밀번호 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Declining leaves both the server data and the dialog untouched.
                return;
            }

            // The result starts with an empty message. If the connection fails it stays empty, and
            // the network-error text below is shown.
            ObjProcedureResult v_result = new ObjProcedureResult(0, 0, "");

            //비밀번호 초기화
            using (ModelDBServer.MyDbConnection v_conn = ModelDBServer.getConnection())
            {
                // All three parameters must be added before execDatatableProcedure, since the
                // procedure reads them by name.
                if (true == v_conn.openDB()) //연결 성공
                {
                    v_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    v_conn.addParameter("@_sel_company_user_id", this.m_obj_company_user.m_company_user_id);
                    v_conn.addParameter("@_sel_login_id", this.m_obj_company_user.m_login_id);
                    // The procedure receives the login key, the selected employee id and the login
                    // id.
                    DataTable v_table = v_conn.execDatatableProcedure("ccp_CompanyUser_PW_ReSet");
                    //호출 프로시져의 결과 값
                    v_result.setResult(v_table);
                }
            }

            // Any message the procedure returns is shown with an error icon. An empty message,
            // including the unconnected case, shows the network-error text; ResultCode is not read
            // here.
            if (0 < v_result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(v_result.ResultMessage, MessageBoxIcon.Error);
            }
            else
            {
                // This text is also shown whenever the procedure returned a table with an empty
                // message.
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 주민등록 번호 중복 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_social_num_Click(object sender, EventArgs e)
        {
            //컨트롤에 입력된 정보 (숫자 이외 문자는 제거한다)
            string v_social_num = KnUtil.parseNormalString(this.ctr_tbx_social_num.Text);
            // Checks run in order: company selected, number present, then exactly 13 characters
            // after parseNormalString strips non-digits.
            if (0 >= this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            else if ("" == v_social_num)
            {
                KnDevexpressFunc.showMessage("주민등록 번호를 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            else if (13 != v_social_num.Length)
            {
                // A 14-character entry with one hyphen becomes 13 digits and passes; 10 digits
                // fail here.
                KnDevexpressFunc.showMessage("주민등록 번호는 13자리 입니다.", MessageBoxIcon.Exclamation);
                return;
            }

            // Sends the selected company id, the current employee id (0 when adding) and the
            // stripped digits; true means the number can be used.
            if (ObjCompanyUser.getSocialNumCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.m_company_user_id, v_social_num))
            {
                KnDevexpressFunc.showMessage("입력하신 주민번호는 사용 가능합니다.", MessageBoxIcon.Information);
                return;
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 주민번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                // On a duplicate, focus and selection return to the box so the user can retype at
                // once.
                this.ctr_tbx_social_num.Focus();
                this.ctr_tbx_social_num.SelectAll();
                return;
            }
        }

        /// <summary>
        /// 직원사번 중복 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_company_user_num_Click(object sender, EventArgs e)
        {
            //컨트롤에 입력된 정보
            string v_company_user_num = this.ctr_tbx_company_user_num.Text;

            // Unlike the social number, the employee number is used exactly as typed, and only
            // emptiness is checked.
            if (0 >= this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            else if ("" == v_company_user_num)
            {
                KnDevexpressFunc.showMessage("직원사번을 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }

            // Same call pattern as the social-number check: company id, current employee id, then
            // the typed value.
            if (ObjCompanyUser.getCompanyUserNumCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.m_company_user_id, v_company_user_num))
            {
                KnDevexpressFunc.showMessage("입력하신 직원사번은 사용 가능합니다.", MessageBoxIcon.Information);
                return;
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 직원사번은 이미 사용 중입니다.", MessageBoxIcon.Error);
                this.ctr_tbx_company_user_num.Focus();
                this.ctr_tbx_company_user_num.SelectAll();
                return;
            }
        }

        /// <summary>
        /// 로그인ID 중복 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_login_id_check_Click(object sender, EventArgs e)
        {
            //컨트롤에 입력된 정보
            string v_login_id = this.ctr_tbx_login_id.Text;

            // The login id is not trimmed, so spaces count toward the 4-character minimum. For
            // example, "abc" is rejected and "abcd" is sent to the server check.
            if (0 >= this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            else if ("" == v_login_id)
            {
                KnDevexpressFunc.showMessage("로그인ID를 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            else if (4 > v_login_id.Length)
            {
                KnDevexpressFunc.showMessage("로그인ID는 4글자 이상 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }

            // true means the id is free for this company and employee.
            if (ObjCompanyUser.getCompanyUserLoginIDCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.m_company_user_id, v_login_id))
            {
                KnDevexpressFunc.showMessage("입력하신 ID는 사용 가능합니다.", MessageBoxIcon.Information);
                return;
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 ID는 이미 사용 중입니다.", MessageBoxIcon.Error);
                this.ctr_tbx_login_id.Focus();
                this.ctr_tbx_login_id.SelectAll();
                return;
            }
        }

        /// <summary>
        /// 근무상태 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_cbx_state_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the selected item's key back to the integer state code that initDlgControl
            // stored.
            int v_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_cd));
            // Code 3 is the state with a leave date; setDlgControlData applies the same test.
            if (3 == v_state_cd)
            {
                // Only a stored leave date is shown. If the employee has none, the box keeps its
                // current text, because the read-only box is never filled by the user.
                if (this.m_obj_company_user.m_out_datetime != System.DateTime.MinValue)
                {
                    this.ctr_tbx_out_datetime.EditValue = KnUtil.formatDateTimeYMD(this.m_obj_company_user.m_out_datetime, false);
                }
            }
            else
            {
                // Any other state clears the displayed leave date; m_out_datetime itself is not
                // changed.
                this.ctr_tbx_out_datetime.EditValue = "";
            }
        }

        /// <summary>
        /// object Save
        /// </summary>
        private void objectSave()
        {
            // Repeats the authority checks from setDialogData and returns without a message when
            // they fail.
            if (this.m_obj_company_user.m_company_user_id == 0 &&
                false == AppCore.Instance.getLoginUserObj().isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
            {
                //직원 추가
                return;
            }
            else if (0 < this.m_obj_company_user.m_company_user_id &&
                     false == AppCore.Instance.getLoginUserObj().isHaveAuthority(
                                ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_EDIT))
            {
                //직원 정보 수정
                return;
            }

            //다이얼로그에 입력된 데이터를 설정
            setDlgObjectData();

            //유효성 체크
            if (false == isVailDataToSave())
            {
                // Validation runs after setDlgObjectData because it reads m_company_id from the
                // object. A failed check leaves the object already updated from the controls.
                return;
            }

            // Setting the last send time 4 minutes back makes Now minus it about 4 minutes, above
            // the 2-minute limit. A new authentication number can therefore be requested right
            // after any save attempt.
            m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-4);
            // Trimmed text, possibly empty, sent with every save; it is cleared at the end
            // whatever the result.
            string v_request_auth_number = this.ctr_tbx_req_authority_number.Text.Trim();
            // The login key and the typed number go with the employee object, and the result's
            // code, value and message decide which branch runs below.
            ObjProcedureResult v_result = this.m_obj_company_user.saveToDB(AppCore.Instance.getLoginUserLoginKey(), v_request_auth_number);
            // A positive ResultCode means success, and ResultValue cast to int is the employee id
            // (the new id when adding).
            if (0 < v_result.ResultCode)
            {
                // If the returned id is not positive despite a success code, no message is shown
                // and the dialog stays open.
                this.m_obj_company_user.m_company_user_id = (int)v_result.ResultValue;
                if (0 < this.m_obj_company_user.m_company_user_id)
                {
                    //저장되었습니다.
                    KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //상위 폼의 함수 조각을 호출 한다.
                    if (null != this.m_onChangeObjectDelegate)
                    {
                        // The owner is notified with the saved id before DialogResult is set and
                        // the form closes.
                        this.m_onChangeObjectDelegate(this.m_obj_company_user.m_company_user_id);
                    }

                    //데이타 설정 완료
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;

                    //폼을 닫는다.
                    this.Close();
                }
            }
            else if(String.Empty != v_result.ResultMessage)
            {
                // A failure with a server message shows that message; otherwise a generic failure
                // text follows.
                KnDevexpressFunc.showMessage(v_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //저장이 실패 하였습니다.
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //인증번호 초기화
            this.ctr_tbx_req_authority_number.Text = "";
        }

        /// <summary>
        /// 다이얼로그에 입력된 데이터를 설정
        /// </summary>
        private void setDlgObjectData()
        {
            // The company id comes from the selected company, not the employee's stored id.
            // Clearing the company box makes it 0, and isVailDataToSave then rejects the save.
            this.m_obj_company_user.m_company_id = this.m_obj_selected_company.company_id;
            // Combo keys are parsed back to the integers that initDlgControl stored as strings.
            this.m_obj_company_user.m_authority_level_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_authority_level));
            this.m_obj_company_user.m_company_user_name = this.ctr_tbx_company_user_name.Text;

            // The social number and contact number are stored as digits only via
            // parseNormalString; the other text fields are stored as typed.
            this.m_obj_company_user.m_social_num = KnUtil.parseNormalString(this.ctr_tbx_social_num.Text);
            this.m_obj_company_user.m_company_user_num = this.ctr_tbx_company_user_num.Text;

            this.m_obj_company_user.m_contact_num = KnUtil.parseNormalString(this.ctr_tbx_contact_num.Text);
            // Written as exactly 1 or 0, matching the positive test used when loading.
            this.m_obj_company_user.show_contact_to_driver = this.chkShowContactToDriver.Checked ? 1 : 0;
            this.m_obj_company_user.m_account_bank_name = this.ctr_tbx_account_bank_name.Text;
            this.m_obj_company_user.m_account_num = this.ctr_tbx_account_num.Text;
            this.m_obj_company_user.m_account_person_name = this.ctr_tbx_account_person_name.Text;

            this.m_obj_company_user.m_login_id = this.ctr_tbx_login_id.Text;
            // Taken even when the box is disabled in edit mode, so it carries back the loaded
            // password.
            this.m_obj_company_user.m_login_pw = this.ctr_tbx_login_pw.Text;

            // The date editor does not allow null input, and setDlgControlData fills it with Now
            // when no join date is stored.
            this.m_obj_company_user.m_join_datetime = this.ctr_dte_join_datetime.DateTime;
            this.m_obj_company_user.m_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_cd));
            this.m_obj_company_user.m_memo = this.ctr_tbx_memo.Text;
            // Written as 1 or 0 from the checkbox.
            this.m_obj_company_user.m_is_dormant_state = this.ctr_check_is_dormant_state.Checked ? 1 : 0;
            // Sets or clears only the hide-held-calls bit, leaving the other extra-flag bits as
            // loaded.
            this.m_obj_company_user.setExtraFlag(ObjCompanyUser.COMPANY_USER_EXTRA_FLAG.COMPANY_USER_APP_HIDE_STATE_0_ORDER, this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Checked);

            // 직원 변경 마스터권한(출금한도)
            if (this.m_load_object_key > 0 && AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                // The withdrawal flag and limit are written only in edit mode for a level-0 login
                // company, matching when the controls are visible.
                this.m_obj_company_user.setExtraFlag(ObjCompanyUser.COMPANY_USER_EXTRA_FLAG.COMPANY_USER_WITHDRAWAL_LIMIT_UNLOCK, this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Checked);
                // A null EditValue is turned into an empty string before parseInt64, so ToString
                // is never called on null.
                this.m_obj_company_user.withdrawal_limit = KnUtil.parseInt64(this.ctr_tbx_withdrawal_limit.EditValue == null ? "" : this.ctr_tbx_withdrawal_limit.EditValue.ToString());
            }
        }

        /// <summary>
        /// 유효한 데이터 인지 확인
        /// </summary>
        /// <returns></returns>
        private bool isVailDataToSave()
        {
            /// 유효조건 : 소속사
            /// 소속사가 선택이 안됐다면
            if (0 >= this.m_obj_company_user.m_company_id)
            {
                // The selected company is the only condition checked before saving.
                KnDevexpressFunc.showMessage("저장 할 직원의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Error);
                // Returning false makes objectSave stop before saveToDB.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ignores clicks when the box is disabled or read-only, or the button is disabled, which
        /// covers edit mode.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (true == this.ctr_tbx_company_select.Enabled &&
                false == this.ctr_tbx_company_select.Properties.ReadOnly &&
                true == e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    // Ellipsis opens the company search with the box's text as the filter.
                    case ButtonPredefines.Ellipsis:
                        {
                            //거래처 검색 및 재등록
                            searchCompany();
                        }
                        break;
                    // Delete clears the company through selectCompany(0), which also reruns
                    // setControlAuthority.
                    case ButtonPredefines.Delete:
                        {
                            //선택 없음
                            selectCompany(0);
                        }
                        break;
                    // The box has only the Ellipsis and Delete buttons, so any other kind does
                    // nothing.
                    default:
                        {
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 소속사 선택 박스 키다운
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Same guard as the button handler: in edit mode the box is read-only, so keys do
            // nothing.
            if ((true == this.ctr_tbx_company_select.Enabled &&
                false == this.ctr_tbx_company_select.Properties.ReadOnly))
            {
                // Enter or Tab starts a search with whatever is typed.
                if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    searchCompany();
                }
            }
        }

        /// <summary>
        /// 거래처 정보를 서버에서 검색 후 선택
        /// </summary>
        private void searchCompany()
        {
            string v_search_info = "";
            // The trimmed text becomes the popup's initial filter.
            v_search_info = this.ctr_tbx_company_select.Text.Trim();

            // The popup is created with this dialog as its owner and shown modally below.
            FormPopup.FormPopupCompanySelect v_company_select = new FormPopup.FormPopupCompanySelect(
                this, 1,
                0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            //선택 도구의 화면 위치를 설정
            v_company_select.Location = this.PointToScreen(this.ctr_tbx_company_select.Location);

            //검색어 설정
            v_company_select.setFilterInfo(v_search_info);

            // A company is taken only on OK with a non-null selection whose id is positive;
            // otherwise the current selection stays.
            if ((System.Windows.Forms.DialogResult.OK == v_company_select.ShowDialog()) && (null != v_company_select.SelectedCompany) &&
                (0 < v_company_select.SelectedCompany.company_id))
            {
                selectCompany(v_company_select.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// 선택된 소속사 정보
        /// </summary>
        /// <param name="_company_id"></param>
        private void selectCompany(int _company_id)
        {
            // Zero or negative clears the selection and the text; a positive id loads the company
            // and shows its name.
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
            }
            // Both branches end here, so the authentication-number controls always follow the
            // newly selected company's flags.
            setControlAuthority();
        }

        /// <summary>
        /// 인증번호 요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            // Without a selected company there is no target for the request.
            if (null == this.m_obj_selected_company || 0 == this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 소속사 선택 후 인증번호 전송이 가능 합니다.");
                return;
            }
            //직원정보 사번 인증요청 2분 후 재전송 가능
            TimeSpan v_span = DateTime.Now - this.m_dt_last_authority_num_send;
            // Enforces a 2-minute gap. If the last request was sent at 10:00:00, a click at
            // 10:01:30 gives 1.5 minutes and is refused, while a click at 10:02:00 is allowed.
            if (2 > v_span.TotalMinutes)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            //targetKey에 소속사 ID, ReqType의 companyUserDataChange는 위치추적 최초 실행 시 회원들에게만 사용하는 ReqType의 노출 및 에러방지를 목적으로 사용하기 때문에 별도의 값이며 [직원정보 변경] 기능으로는 의미 없는 내용.
            ObjProcedureResult v_result = ObjTcmAuthNumTarget.requestToDB(ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY, this.m_obj_selected_company.company_id, "companyUserDataChange");
            // A null result means the request could not be made at all.
            if (null != v_result)
            {
                // Any server message is shown whatever the result code.
                if (0 < v_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(v_result.ResultMessage);
                }

                // Only ResultCode 1 starts the 2-minute wait; other codes allow an immediate
                // retry.
                if (1 == v_result.ResultCode)
                {
                    this.m_dt_last_authority_num_send = DateTime.Now;
                }
            }
            else
            {
                /// 전송실패(일반적으로 발생하지 않음)
                KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
            }
        }

        /// <summary>
        /// Enabled follows Checked, so once the box is unchecked it disables itself: dormancy can
        /// be cleared in the dialog but not set. The designer also wires the hide-held-calls
        /// checkbox's CheckedChanged to this handler, so toggling that one runs it too.
        /// </summary>
        private void ctr_check_is_dormant_state_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_check_is_dormant_state.Enabled = this.ctr_check_is_dormant_state.Checked;
        }
    }
}
