/*
 * Runs the login dialog's flow: it fades the window in, checks the typed id and password, then
 * asks the server for the latest version and for a login. Both requests build a GET URL, go
 * through LoginWebRest and read a JSON answer through lenient helpers that turn missing or
 * unparsable values into "" or 0. The request methods leave their results in shared state: the
 * error text, the PC-certification flag, AppCore's update values and the login user. So procLogin
 * must call requestVersionCheck before isNeedUpdate and requestLogin before isNeedPcCertify. After
 * a successful login it saves the last login data, may ask for SMS certification, loads base data
 * and moves AppCore to update mode or to its next mode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Web;
using System.Windows.Forms;

using Lanlabex.Utility;

using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgLogin : FormDlgBase
    {
        // 버튼 이미지 변경 이벤트 (FormDlgLogin_Load 에서 브랜드별로 등록)
        private List<KnFormHelperHoverButton> m_array_button_event = new List<KnFormHelperHoverButton>();

        // 로그인 응답에서 PC 인증 요청 여부
        private bool m_is_need_pc_certify = false;

        /// <summary>
        /// Text of the latest failure, read by callers through getLastErrorMessage. A successful
        /// login clears it.
        /// </summary>
        private string m_last_error_message = "";

        /// <summary>
        /// Version check and login requests: GET with the values in the query string and a JSON
        /// answer, the same way the brand lookup (ObjAppBrandInfo) asks the server.
        /// </summary>
        private class LoginWebRest : ObjAppBase
        {
            /// <summary>
            /// Returns null both when nothing was received and when the answer is not valid JSON;
            /// only a parse failure records its own error text here.
            /// </summary>
            public JObject request(string _url)
            {
                byte[] recv_buf = getRecvBuffer();
                // The receive buffer is cleared before every request, so it holds no bytes from an
                // earlier answer.
                Array.Clear(recv_buf, 0, recv_buf.Length);

                int recv_len = requestWebRest(_url, null, 0, 0, ref recv_buf, 0);
                if (0 == recv_len)
                {
                    return null;
                }

                try
                {
                    // Only the first recv_len bytes are decoded, so the rest of the buffer never
                    // reaches the parser.
                    return JObject.Parse(Encoding.UTF8.GetString(recv_buf, 0, recv_len));
                }
                catch (Exception ex)
                {
                    setLastErrorMessage(ex.Message);
                }

                return null;
            }
        }

        public FormDlgLogin(Form _parent)
        {
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            InitializeComponent();

            // 브랜드별 화면 구성
            setBrandDlgControlForm_ByAppType();
            setBrandDlgControlForm_BySubBrandType();

            this.Text = AppCore.Instance.getAppTitle();
            label_app_version.Text = string.Format("Ver {0}", AppCore.Instance.getAppVersionString());

            ObjAppBrandInfo brand_info = AppCore.Instance.getAppBrandInfo();
            if (brand_info != null)
            {
                if (0 < brand_info.brand_name.Length)
                {
                    this.Text = brand_info.brand_name;
                }

                label_app_copyright.Text = brand_info.brand_copy_right_text;
                label_brand_telnum.Text = brand_info.brand_tel_num;
            }

            // 화면은 타이머로 서서히 보여줌
            this.Opacity = 0;
        }

        public string getLastErrorMessage()
        {
            return m_last_error_message;
        }

        private void startDlgShowTimer()
        {
            timer_dlg_show.Start();
        }

        private void timer_dlg_show_Tick(object sender, EventArgs e)
        {
            // Fades the dialog in over about ten ticks, then brings it to the front.
            if (this.Opacity < 1)
            {
                // Math.Min holds the value at exactly 1, so the check above ends the fade on the
                // next tick even if the 0.1 steps do not add up evenly.
                this.Opacity = Math.Min(1, this.Opacity + 0.1);
                return;
            }

            timer_dlg_show.Stop();
            this.Activate();
            // The id box gets focus only after the dialog is fully shown.
            text_login_id.Focus();
        }

        #region 버전 확인, 로그인 요청

        /// <summary>
        /// 버전 확인 : {REST base}/w_cp/getAppVersion.aspx?ak=&amp;atc=&amp;ver=
        /// The answer's latest version, update url/key and skip flag go to AppCore's UPDATE_*
        /// values; a newer version than this program's means an update is offered.
        /// </summary>
        public bool requestVersionCheck()
        {
            // The current ticks make each URL different from every earlier one. The app key is
            // URL-encoded, while the type code and version are inserted as they are.
            string url = string.Format("{0}?ak={1}&atc={2}&ver={3}&lts={4}", AppCore.Instance.getVersionCheckUrl(),
                HttpUtility.UrlEncode(AppCore.Instance.getAppKey()), AppCore.APP_TYPE_CD, AppCore.Instance.getAppVersion(), DateTime.Now.Ticks);

            LoginWebRest rest = new LoginWebRest();
            JObject answer = rest.request(url);
            if (answer == null)
            {
                m_last_error_message = rest.getLastErrorMessage();
                return false;
            }

            // A missing or non-numeric app_version becomes 0, which is not above any positive
            // program version, so no update is offered.
            AppCore.Instance.UPDATE_VERSION = getJsonInt(answer, "app_version");
            AppCore.Instance.UPDATE_URL = getJsonString(answer, "update_url");
            AppCore.Instance.UPDATE_KEY = getJsonString(answer, "update_key");
            // Only the value 1 allows skipping; "0", a missing key or text such as "true" all give
            // false.
            AppCore.Instance.UPDATE_SKIP_POSSIBLE = (1 == getJsonInt(answer, "skip_possible"));

            return true;
        }

        public bool isNeedUpdate()
        {
            // Meaningful only after requestVersionCheck has set UPDATE_VERSION. For example, 105
            // against a program version of 104 means an update.
            return AppCore.Instance.UPDATE_VERSION > AppCore.Instance.getAppVersion();
        }

        /// <summary>
        /// 로그인 : {REST base}/w_cp/reqLogin.aspx?ak=&amp;atc=&amp;ver=&amp;lid=&amp;lpw=&amp;did=&amp;dnm=
        /// On result 1 the answer fills the login user; otherwise the server's message is kept
        /// for getLastErrorMessage.
        /// </summary>
        public bool requestLogin(string _login_id, string _login_pw)
        {
            ModelDevice device = new ModelDevice();

            // Id, password and device values are URL-encoded, so characters such as & or = in them
            // cannot split the query.
            string url = string.Format("{0}?ak={1}&atc={2}&ver={3}&lid={4}&lpw={5}&did={6}&dnm={7}&lts={8}", AppCore.Instance.getLoginRequestUrl(),
                HttpUtility.UrlEncode(AppCore.Instance.getAppKey()), AppCore.APP_TYPE_CD, AppCore.Instance.getAppVersion(),
                HttpUtility.UrlEncode(_login_id), HttpUtility.UrlEncode(_login_pw),
                HttpUtility.UrlEncode(device.getDeviceUniqueID()), HttpUtility.UrlEncode(device.getDeviceUniqueName()), DateTime.Now.Ticks);

            LoginWebRest rest = new LoginWebRest();
            JObject answer = rest.request(url);
            if (answer == null)
            {
                // A null answer is reported as a network failure, unlike the server's own refusal
                // below.
                m_last_error_message = string.Format("네트워크 연결 실패 ( {0} )", rest.getLastErrorMessage());
                return false;
            }

            // The result must be exactly 1. A missing result reads as 0 and fails with the server
            // message, which may be empty.
            if (1 != getJsonInt(answer, "result"))
            {
                m_last_error_message = getJsonString(answer, "message");
                return false;
            }

            ObjLoginUser login_user = AppCore.Instance.getLoginUserObj();
            // The user is reset before it is filled, and every field below comes from the answer.
            // A missing key leaves "" or 0.
            login_user.initLoginObj();

            login_user.m_login_unique_key = getJsonString(answer, "login_key");
            login_user.m_login_id = getJsonString(answer, "login_id");
            login_user.m_company_user_id = getJsonInt(answer, "company_user_id");
            login_user.m_company_user_name = getJsonString(answer, "company_user_name");
            login_user.m_company_id = getJsonInt(answer, "company_id");
            login_user.m_company_name = getJsonString(answer, "company_name");
            login_user.m_company_level_cd = getJsonInt(answer, "company_level_cd");
            login_user.m_authority_level_id = getJsonInt(answer, "authority_level_id");
            copyJsonBytes(answer, "authority_mask", login_user.m_authority_mask);
            copyJsonBytes(answer, "authority_data", login_user.m_authority_data);
            login_user.m_app_title = getJsonString(answer, "app_title");
            login_user.m_sync_server_ip = getJsonString(answer, "sync_server_ip");
            login_user.m_sync_server_port = getJsonInt(answer, "sync_server_port");
            login_user.m_real_server_ip = getJsonString(answer, "real_server_ip");
            login_user.m_real_server_port = getJsonInt(answer, "real_server_port");
            login_user.m_vaccount_agency_cd = getJsonInt(answer, "vaccount_agency_cd");
            login_user.m_company_lev_1_config_flag = getJsonInt(answer, "company_lev_1_config_flag");
            login_user.my_level_1_company_config_flag = getJsonInt(answer, "my_level_1_company_config_flag");
            login_user.my_level_1_company_config_extend_flag = getJsonLong(answer, "my_level_1_company_config_extend_flag");
            login_user.geoApiKey = getJsonString(answer, "geo_api_key");

            // Read by procLogin right after a successful login; a failed login returns before this
            // flag is updated.
            m_is_need_pc_certify = (1 == getJsonInt(answer, "pc_certify"));
            m_last_error_message = "";

            return true;
        }

        public bool isNeedPcCertify()
        {
            return m_is_need_pc_certify;
        }

        private static string getJsonString(JObject _obj, string _key)
        {
            // Gives "" for a key that is not in the answer.
            return _obj[_key] == null ? "" : _obj[_key].ToString();
        }

        private static int getJsonInt(JObject _obj, string _key)
        {
            int value = 0;
            // A failed parse leaves 0; for example "12.5" or "abc" both give 0.
            int.TryParse(getJsonString(_obj, _key), out value);
            return value;
        }

        private static long getJsonLong(JObject _obj, string _key)
        {
            long value = 0;
            long.TryParse(getJsonString(_obj, _key), out value);
            return value;
        }

        /// <summary>
        /// Base64 authority bytes from the answer into the user's 40-byte array.
        /// </summary>
        private static void copyJsonBytes(JObject _obj, string _key, byte[] _des)
        {
            // Clearing first means a missing value leaves all zeros. Shorter data, for example 10
            // decoded bytes, leaves the remaining bytes zero, and longer data is cut to the
            // array's length.
            Array.Clear(_des, 0, _des.Length);

            string text = getJsonString(_obj, _key);
            if (0 == text.Length)
            {
                return;
            }

            byte[] src = Convert.FromBase64String(text);
            Array.Copy(src, _des, Math.Min(src.Length, _des.Length));
        }

        #endregion

        #region 버튼 이벤트

        private void btn_login_Click(object sender, EventArgs e)
        {
            // The id is trimmed but the password is used exactly as typed, including spaces.
            string login_id = text_login_id.Text.Trim();
            string login_pw = text_login_pw.Text;

            if (0 == login_id.Length)
            {
                KnDevexpressFunc.showMessage("아이디를 입력 해 주십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                text_login_id.Focus();
                return;
            }

            if (0 == login_pw.Length)
            {
                KnDevexpressFunc.showMessage("비밀번호를 입력 해 주십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                text_login_pw.Focus();
                return;
            }

            // The requests below block the UI thread, so the button stays disabled until they
            // return, and a second click cannot start another login.
            this.Cursor = Cursors.WaitCursor;
            btn_login.Enabled = false;

            try
            {
                procLogin(login_id, login_pw);
            }
            finally
            {
                // The dialog may already be disposed when procLogin returns, so the cursor and
                // button are restored only while it still exists.
                if (false == this.IsDisposed)
                {
                    this.Cursor = Cursors.Default;
                    btn_login.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Version check, login, PC certification if the answer asks for it, base data, then the
        /// update window (when a newer version exists) or the main window.
        /// </summary>
        private void procLogin(string _login_id, string _login_pw)
        {
            // The version check runs first; if it fails, the credentials are never sent.
            if (false == requestVersionCheck())
            {
                KnDevexpressFunc.showMessage(string.Format("네트워크 연결 실패 ( {0} )", getLastErrorMessage()), "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (false == requestLogin(_login_id, _login_pw))
            {
                KnDevexpressFunc.showMessage(getLastErrorMessage(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                text_login_pw.Focus();
                return;
            }

            // 마지막 로그인 정보 저장
            ObjLastLoginData last_login_data = new ObjLastLoginData();
            last_login_data.initObj();
            last_login_data.m_is_save_login_pw = check_save_login_pw.Checked ? 1 : 0;
            last_login_data.m_login_id = _login_id;
            last_login_data.m_login_pw = _login_pw;
            last_login_data.saveToLocalConfigFile();

            // 등록되지 않은 PC 는 SMS 인증
            if (isNeedPcCertify())
            {
                using (FormPopupSMSCertify popup = new FormPopupSMSCertify())
                {
                    popup.startTimer();
                    // Anything but OK clears the freshly filled login user and leaves the dialog
                    // open for another try.
                    if (DialogResult.OK != popup.ShowDialog(this))
                    {
                        AppCore.Instance.getLoginUserObj().initLoginObj();
                        return;
                    }
                }
            }

            // Base data is loaded only after login and any required certification have succeeded.
            AppCore.Instance.loadBaseData();

            if (isNeedUpdate())
            {
                // A newer version switches to update mode instead of the normal next mode.
                AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_UPDATE);
                return;
            }

            AppCore.Instance.goNextMode();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            AppCore.Instance.exitApp();
        }

        private void btn_remote_help_Click(object sender, EventArgs e)
        {
            string url = AppCore.Instance.getRemoteHelperUrl();
            // A null or empty helper URL shows a notice instead of starting a process.
            if (url == null || 0 == url.Length)
            {
                KnDevexpressFunc.showMessage("원격지원 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The URL is handed to the shell, which opens it with the system's default
                // handler.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, true);
            }
        }

        private void label_btn_ngen_Click(object sender, EventArgs e)
        {
            AppCore.Instance.checkNgenVersion();
        }

        private void text_login_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                text_login_pw.Focus();
            }
        }

        private void text_login_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from also reaching the password box as a key press, then
                // logs in as if the button were clicked.
                e.SuppressKeyPress = true;
                btn_login_Click(sender, EventArgs.Empty);
            }
        }

        #endregion
    }
}
