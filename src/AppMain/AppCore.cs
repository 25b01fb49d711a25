/*
 * Holds the one shared application state for the company-user PC client. It works out which brand
 * the install belongs to, switches the WinForms main window between the login, update and main
 * screens, and hands out server URLs, the database connection string, login data and data
 * managers. At startup initInstance reads an app key or sub-brand code from a file beside the
 * executable, or asks the user for one. It then asks the brand service for the key and base URLs,
 * maps the key to APP_TYPE, and opens the login window through setAppMode. After login,
 * loadBaseData must run before the manager getters or the share and obtain-shop checks return
 * data, because it creates and fills those managers using the logged-in user's key and company ID.
 * Request URLs are built from the brand's base URIs on first use and then cached, so those bases
 * must be set before the first URL getter runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

using DevExpress.LookAndFeel;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.AppMain
{
    class AppCore
    {
        /// <summary>
        /// Numeric build number returned by getAppVersion; getAppVersionString formats its own
        /// fixed digits and does not read this value.
        /// </summary>
        private const int APP_VERSION = 1237;

        /// <summary>
        /// Application type code sent along with the sub-brand code when loadAppBrandInfo asks the
        /// brand service for an app key.
        /// </summary>
        public const string APP_TYPE_CD = "com-pc";

        /// <summary>
        /// Creates the object on first access and returns that same object afterwards. Because
        /// exitApp sets m_this back to null, the next access after an exit builds a fresh AppCore
        /// with reset state.
        /// </summary>
        public static AppCore Instance
        {
            get
            {
                if (m_this == null)
                    m_this = new AppCore();
                return m_this;
            }
        }

        /// <summary>
        /// Reports whether the singleton exists without creating it, unlike Instance, so a caller
        /// can check without causing a new object to be built.
        /// </summary>
        public static bool IS_CREATE
        {
            get { return m_this != null; }
        }

        private const int GRID_LAYOUT_VERSION = 5;   // 그리드 디자인 변경시 이 값을 증가 시켜, 기존 버전 디자인과 충돌 방지
        /// <summary>
        /// Compared in checkNgenVersion with the ngen_version saved in device config; raising it
        /// makes the next check treat optimization as not yet done.
        /// </summary>
        private const int APP_NGEN_VERSION = 1;      // 최적화 버전


        /// <summary>
        /// Fallback window title that getAppTitle returns while the logged-in user's m_app_title is
        /// empty.
        /// </summary>
        private const string APP_TITLE = "CompanyUser PC";

        // 업체 브랜드 식별용 파일
        private const string APP_BRAND_INFO_FILE_NAME = "DevExtraEnviroment.XData.bin";


        #region 웹 경로

        // 웹 경로 - 맵 위치에 따라 URL 달라짐
        private const string WEB_PAGE_APP_NOTICE = "notice/common/";
        /// <summary>
        /// Like WEB_PAGE_APP_NOTICE, this path is joined to getAppBaseUrl rather than the brand
        /// REST base URI, with the app key and the encoded skin name added as query values.
        /// </summary>
        private const string WEB_PAGE_APP_UPDATE = "notice/update/";
        /// <summary>
        /// This and the other w_cp paths are appended to getWebRestBaseUri with a '/' in between,
        /// so a base of B gives B/w_cp/getAppVersion.aspx.
        /// </summary>
        private const string WEB_PAGE_VERSION_CHECK = "w_cp/getAppVersion.aspx";
        private const string WEB_PAGE_LOGIN_REQUEST = "w_cp/reqLogin.aspx";
        private const string WEB_PAGE_LOGIN_NOTICE = "w_cp/notice/notice_login.aspx";
        private const string WEB_PAGE_UPDATE_NOTICE = "w_cp/notice/notice_update.aspx";
        private const string WEB_PAGE_DRIVER_LICENSE_CHECK = "w_cp/DriverLicenseCheck.html";
        private const string WEB_PAGE_APP_MANUAL = "w_cp/manual/company_user_manual.aspx";
        private const string WEB_PAGE_PROGRAM_REQUEST = "w_cp/request/company_user_request.aspx";
        /// <summary>
        /// Map pages are chosen by m_map_type: KAKAO pages for MAP_TYPE.KAKAO and NAVER pages for
        /// MAP_TYPE.NAVER, each joined to the REST base URI.
        /// </summary>
        private const string WEB_PAGE_WEB_MAP_KAKAO = "map/pc_map_kakao.html";
        private const string WEB_PAGE_WEB_MAP_KAKAO_DRIVER_CONTROL_NEW = "map/pc_map_kakao_driver_control_new.html";
        private const string WEB_PAGE_WEB_MAP_KAKAO_LOCATION = "map/pc_map_kakao_location.html";
        private const string WEB_PAGE_WEB_MAP_KAKAO_AREA_COST_NEW = "map/pc_map_kakao_area_cost_new.html";
        private const string WEB_PAGE_WEB_MAP_NAVER = "map/pc_map_naver.html";
        private const string WEB_PAGE_WEB_MAP_NAVER_DRIVER_CONTROL_NEW = "map/pc_map_naver_driver_control_new.html";
        private const string WEB_PAGE_WEB_MAP_NAVER_LOCATION = "map/pc_map_naver_location.html";
        private const string WEB_PAGE_WEB_MAP_NAVER_AREA_COST = "map/pc_map_naver_area_cost.html";
        /// <summary>
        /// Product image and upload paths are joined to getWebFilesBaseUrl, not to the REST base
        /// URI.
        /// </summary>
        private const string WEB_PAGE_PRODUCT_IMAGE = "product_img";

        private const string WEB_PAGE_UPLOAD_FILE = "upload";

        #endregion


        // DB Connect 정보
        private const string DB_CONNECTION_STRING_FORMAT = "Server={0},{1};Initial Catalog={2};Persist Security Info=False;User ID={3};Password={4};MultipleActiveResultSets=False;Encrypt=True;TrustServerCertificate=False;Connection Timeout=30;";


        // 자식 폼 최대 갯수
        private const int FORM_MAX_COUNT = 20;

        // 단일 객체
        private static AppCore m_this = null;
        /// <summary>
        /// One ApplicationContext is created on the first setAppMode call and kept for every later
        /// mode change; only its MainForm is swapped.
        /// </summary>
        private ApplicationContext m_context = null;

        /// <summary>
        /// Resolved from the app key in loadAppBrandInfo and NONE until then; NONE makes that
        /// method fail and makes loadAppSkin use its default skin.
        /// </summary>
        private AppCore.APP_TYPE m_app_type = AppCore.APP_TYPE.NONE;
        /// <summary>
        /// Set in loadAppBrandInfo from the brand info's image type name; only the exact text
        /// sub_chung yields DELIVERY_CHUNG, and anything else gives NONE.
        /// </summary>
        private AppCore.APP_SUB_BRAND_TYPE m_app_sub_brand_type = AppCore.APP_SUB_BRAND_TYPE.NONE;

        /// <summary>
        /// Members are chosen by matching the exact app key string in loadAppBrandInfo's switch; a
        /// key with no matching case leaves NONE. loadAppSkin groups these members to pick a
        /// default skin.
        /// </summary>
        public enum APP_TYPE
        {
            NONE = 0,
            KHAN,
            BDOK,
            KOREADELIVERY,
            VOLT,
            NICE,
            RUNNINGMAN,
            WITHTOK,
            CALLGO,
            BUNGO,
            DV20,
            NEWTRACK,
            YESRUN,
            FIRST,
            ORDERCALL,
            DABAEDAL,
            TIMING,
            EUDDEUMDELIVERY,
            ONROAD,
            ANGELDELIVERY,
            EATSRUN,
            KRIDERS,
            NONSTOP,
            BEST,
            GOGORUN,
            STARCALL,
            DHD,
            WINNERDELIVERY,
            INFRA,
            HERODELIVERY,
            GGR,
            LEGENDSTATION,
            HGSAFEDELIVERY,
            GOGOIT,
            NYUM,
            DREAM,
            TEAMRIDERS,
            SAFEDELIVERY,
            HANDA,
            NEXT,
            FESTA,
            KKORURUK,
            UFO,
            HANDAEATS,
            TBRKOREA,
            VROONGNETWORKS,
            BELVETRO,
            CALMEVEX,
            DORMELIX,
            ELRONOR,
            GALTEMEX,
            JALMETODELIVERY,
            LANMELIN,
            MELNEVIK,
            NORMEVAN,
            OBRANEX,
            OBROVO,
            OBVATRA,
            PELREDOR,
            VELRAREL,
            VELVILOR,
            ZALTEZO,
            ZENMERIX,
            PELNEFEN,
            RENBEREL,
            SYVATRO,
            BRIRADOR,
            CALBETIX,
            DORVEVEL,
            LANDELIA,
            RALVATEC,
            WELLEVO,
            ZALNERIO,
            ZENVALIN,
            BELVITO,
            MIVETEC,
            SOLRINIX,
            BRADAREX
        }

        // TYPE 개념 정리 - 업체+브랜드 별 사용
        public enum APP_SUB_BRAND_TYPE
        {
            NONE = 0,
            DELIVERY_CHUNG,
            DELIVERY_JALRITO
        }

        // 주문 창 기본 탭 (FormDlgOrder.DLG_TAB_TYPE 값, 미지정 -1)
        public enum TAB_TYPE
        {
            NORMAL_ORDER_UNKNOWN = -1,
            DELIVERY_NORMAL_ORDER = 0,
            QUICK_NORMAL_ORDER = 1,
        }

        /// <summary>
        /// The numeric values are what gets saved as map_type in the per-user PROGRAM_SETUP config,
        /// so reordering members would change which map a saved setting selects. KAKAO (0) is the
        /// fallback when nothing is saved.
        /// </summary>
        public enum MAP_TYPE
        {
            KAKAO = 0,
            NAVER = 1
        }

        /// <summary>
        /// Set through setMainForm and cleared by init; SetOneClickDriverUse reads it to reach the
        /// open order-today list forms.
        /// </summary>
        private FormMain m_main_form = null;

        // 관제 기능
        private bool    m_is_oneclick_use = false;
        /// <summary>
        /// Cleared to 0 whenever one-click mode is turned off; turning the mode on keeps whatever
        /// ID was set last.
        /// </summary>
        private int     m_oneclick_driver_id = 0;
        /// <summary>
        /// Setting this goes through SetOneClickDriverUse, which also switches the open order-today
        /// list forms; reading it just returns the stored flag.
        /// </summary>
        public bool OneClickDriverUse
        {
            get { return m_is_oneclick_use; }

            set
            {
                SetOneClickDriverUse(value);
            }
        }

        /// <summary>
        /// A plain stored value: setting it does not turn one-click mode on, and it is reset to 0
        /// when OneClickDriverUse is set to false.
        /// </summary>
        public int OneClickDriverID
        {
            get { return m_oneclick_driver_id; }
            set
            {
                m_oneclick_driver_id = value;
            }
        }

        /// <summary>
        /// 관제 기능
        /// </summary>
        /// <param name="_is_use"></param>
        private void SetOneClickDriverUse(bool _is_use)
        {
            m_is_oneclick_use = _is_use;

            // Turning the mode off also drops the chosen driver, so a later re-enable starts with
            // ID 0 until OneClickDriverID is set again.
            if (false == m_is_oneclick_use)
            {
                m_oneclick_driver_id = 0;
            }

            // 저장된 Order Today List Control Form 이 생성되어 있다면 이 Form 도 원클릭 Mode 설정
            if (m_main_form != null)
            {
                // LIST_ORDER_TODAY can hold several list forms, and each qualifying form is told
                // the new mode so they all agree with the stored flag.
                foreach (FormViewOrderTodayList tmp_form in m_main_form.LIST_ORDER_TODAY)
                {
                    // Null entries, and forms whose window handle has not been created yet or was
                    // already destroyed, are skipped; only forms with a live handle receive
                    // setOneClickChange.
                    if (tmp_form != null && true == tmp_form.IsHandleCreated)
                    {
                        tmp_form.setOneClickChange(m_is_oneclick_use);
                    }
                }
            }
        }

        // Application Update Flag
        public string UPDATE_URL
        {
            // The update values are read only when setAppMode(MODE_UPDATE) builds FormDlgUpdate,
            // so all four must be set before that call; later changes do not reach a dialog that
            // is already open.
            get; set;
        }

        public string UPDATE_KEY
        {
            get; set;
        }

        public int UPDATE_VERSION
        {
            get; set;
        }

        /// <summary>
        /// Passed to FormDlgUpdate as its skip flag when the update window is built.
        /// </summary>
        public bool UPDATE_SKIP_POSSIBLE
        {
            get; set;
        }

        /// <summary>
        /// Defaults to PRODUCTION. getAppBaseUrl reads it on every call, so setHostEnviroment must
        /// run before initInstance for the brand lookup to reach another environment.
        /// </summary>
        private AppDefine.HOST_ENVIRONMENT _hostEnviroment = AppDefine.HOST_ENVIRONMENT.PRODUCTION;

        // 한번 생성해놓은 Request 주소는 계속 쓰기 때문에 Static 으로 할 필요가 있음
        private string m_req_url_VERSION_CHECK = "";
        /// <summary>
        /// Each m_req_url_ field starts empty and is filled by its getter on first call, with empty
        /// meaning not built yet; once filled it is not rebuilt, even if the base URI changes
        /// later.
        /// </summary>
        private string m_req_url_LOGIN_REQUEST = "";
        private string m_req_url_LOGIN_NOTICE = "";
        private string m_req_url_UPDATE_NOTICE = "";
        private string m_req_url_DRIVER_LICENSE_CHECK = "";
        private string m_req_url_APP_MANUAL = "";
        private string m_req_url_APP_NOTICE = "";
        private string m_req_url_APP_UPDATE = "";
        private string m_req_url_PROGRAM_REQUEST = "";

        /// <summary>
        /// Map URLs are cached per map type, so changing m_map_type later switches to the other
        /// field, and each field keeps its own first-built value.
        /// </summary>
        private string m_req_url_WEB_MAP_KAKAO = "";
        private string m_req_url_WEB_MAP_KAKAO_LOCATION = "";

        private string m_req_url_WEB_MAP_KAKAO_AREA_COST = "";
        private string m_req_url_WEB_MAP_KAKAO_AREA_COST_NEW = "";

        private string m_req_url_WEB_MAP_NAVER = "";
        private string m_req_url_WEB_MAP_NAVER_LOCATION = "";

        // 상품 이미지
        private string m_req_url_PRODUCT_IMAGE = "";

        // 파일 업로드
        private string m_req_url_UPLOAD_FILE = "";

        // 앱을 구분 짓는 키
        private string m_app_key = "";
        /// <summary>
        /// Holds the text after ':' in the brand file, or the code entered in the brand dialog;
        /// loadAppBrandInfo uses it only when m_app_key is empty.
        /// </summary>
        private string m_app_sub_brand_code = "";

        // 웹 BaseURL
        private string m_web_rest_base_uri = "";

        // 원격지원 Helper        
        private string m_web_remote_helper_url = "";

        // 웹 파일 존재 BaseURL
        private string m_web_files_base_uri = "";

        /// <summary>
        /// Set from brand_thirdparty_base_url when the brand service returns a non-empty value;
        /// otherwise it stays as it was, empty on first start.
        /// </summary>
        private string m_web_thirdparty_base_uri = "";

        // 앱 스킨 정보
        private string m_app_skin_name = "";

        // 딜리버리 앱 메인 DB 연결 문자열
        private string m_db_connection_string = "";

        // 배송 취소 사유 리스트
        private List<ObjOrderCancelReason> m_list_order_cancel_reason = new List<ObjOrderCancelReason>();

        // 텔 서버 KEY
        private string m_telserver_key = "";      

        // 업체 브랜드 식별 정보
        private ObjAppBrandInfo m_app_brand_info = null;

        // Managers
        private MgrOrder m_mgr_order = null;
        /// <summary>
        /// All managers are null until loadBaseData creates them. Before that their getters return
        /// null and the share and obtain-shop checks return false.
        /// </summary>
        private MgrCompany m_mgr_company = null;
        private MgrLocate  m_mgr_locate = null;
        private MgrProduct m_mgr_product = null;
        private MgrCompanyOrderShare m_mgr_company_order_share = null;
        private MgrCompanyOrderObtainShop m_mgr_company_order_obtain_shop = null;
        /// <summary>
        /// Created in loadBaseData but, unlike the other managers, not loaded with data there.
        /// </summary>
        private MgrDriverLocate m_mgr_driver_locate = null;

        // 기사 위치 실시간 수신 체크
        private bool m_is_recv_driver_locate = false;

        // 현재 App Mode
        public enum APP_MODE
        {
            /// <summary>
            /// MODE_NONE leaves the context without a main form; getNextMode moves from it to
            /// MODE_LOGIN.
            /// </summary>
            MODE_NONE = 0,
            MODE_UPDATE,
            MODE_LOGIN,
            MODE_MAIN,
            MODE_EXIT
        }

        /// <summary>
        /// Written only by setAppMode; goNextMode reads it to pick the mode that follows.
        /// </summary>
        private APP_MODE m_cur_app_mode = APP_MODE.MODE_NONE;

        // 로그인 유저
        private ObjLoginUser m_login_user = null;

        // 로그인 업체의 영업상태 객체
        private ObjCompanyOperatingState m_company_operating_state = null;

        // 로그인 업체의 정보
        private ObjCompany m_login_user_company = null;

        /// <summary>
        /// Returns the form passed to setMainForm, not the ApplicationContext's MainForm; the two
        /// are set separately.
        /// </summary>
        public FormMain Mainform
        {
            get { return m_main_form; }
        }

        /// <summary>
        /// The constructor is public, so new AppCore() builds a separate object. Getters such as
        /// getLoginUserLoginKey read through Instance, so on such an object they still return the
        /// singleton's login data.
        /// </summary>
        public AppCore()
        {           
            init();
        }

        /// <summary>
        /// Resets only the main-form reference, the login user, the operating state and the
        /// driver-locate flag. Managers, brand data, cached URLs and the cached company object keep
        /// their values.
        /// </summary>
        public void init()
        {
            m_main_form = null;
            m_login_user = new ObjLoginUser();
            m_company_operating_state = new ObjCompanyOperatingState();
            m_is_recv_driver_locate = false;   
        }

        // 프로그램 종료 시 필요한 De-Initialization 작업
        public void deInit()
        {
            // Export 시 생성하는 임시 폴더 삭제
            DirectoryInfo dir_info = new DirectoryInfo(Application.StartupPath + "\\temp_export");
            // The delete is recursive, so any files left in temp_export go with the folder. A
            // missing folder is skipped, and a file in use makes Delete throw, which exitApp
            // ignores.
            if (dir_info.Exists == true)
            {
                dir_info.Delete(true);
            }
        }

        // 공통 데이터 먼저 로딩 - off line에서 보여줄 수 있는 데이터 캐싱 - 최초 로그인 시
        public void loadBaseData()
        {
            // 오더 매니저 객체
            m_mgr_order = new MgrOrder();

            // 로그인 업체의 영업상태 (가맹점공지)
            m_company_operating_state.loadFromDB(getLoginUserCompanyID());

            // 미니 업체 매니저
            m_mgr_company = new MgrCompany();
            // Every call builds each manager anew, so calling loadBaseData again replaces the
            // earlier objects and callers still holding them keep the old ones. All loads use the
            // login key or company ID, so the login user must be filled first.
            if (m_mgr_company != null)
            {
                m_mgr_company.loadData(getLoginUserLoginKey());
            }

            // 지역 매니저
            m_mgr_locate = new MgrLocate();
            if (m_mgr_locate != null)
            {
                m_mgr_locate.loadData(getLoginUserLoginKey());
            }

            // 상품 매니저
            m_mgr_product = new MgrProduct();
            if (m_mgr_product != null)
            {
                m_mgr_product.loadData(getLoginUserLoginKey());
            }

            // 오더 공유업체 매니저
            m_mgr_company_order_share = new MgrCompanyOrderShare();
            if (m_mgr_company_order_share != null)
            {
                // The share and obtain-shop lists are keyed by company ID, while the managers
                // above load by login key.
                m_mgr_company_order_share.loadListFromDB(getLoginUserCompanyID());
            }

            // 수행 상점 매니저
            m_mgr_company_order_obtain_shop = new MgrCompanyOrderObtainShop();
            if (m_mgr_company_order_obtain_shop != null)
            {
                m_mgr_company_order_obtain_shop.loadListFromDB(getLoginUserCompanyID());
            }

            // 기사 위치 매니저
            m_mgr_driver_locate = new MgrDriverLocate();

            // 배송 취소 사유 리스트
            loadOrderCancelReason();
        }

        /// <summary>
        /// 배송 취소 사유 리스트 
        /// </summary>
        public void loadOrderCancelReason()
        {
            // Cleared first so that a repeated call replaces the list instead of appending to it;
            // if the load then fails, the list stays empty or partly filled.
            m_list_order_cancel_reason.Clear();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, nothing is added and no message is shown,
                    // so the list stays empty.
                    if (conn.openDB() == true)
                    {
                        // The procedure gets the login key as its parameter, so the list of
                        // reasons depends on the logged-in user.
                        conn.addParameter("@_login_key", getLoginUserLoginKey());

                        DataTable dt_result = conn.execDatatableProcedure("ccp_OrderCancelReason_List");
                        // A null or empty result table leaves the list empty without raising an
                        // error.
                        if (dt_result != null && 0 < dt_result.Rows.Count)
                        {
                            foreach (DataRow dtRow in dt_result.Rows)
                            {
                                ObjOrderCancelReason objOrderCancelReason = new ObjOrderCancelReason();

                                objOrderCancelReason.setObj(dtRow);

                                // Rows with a negative cancel_type_code are dropped, and codes of
                                // 0 and above are kept in the order the procedure returns them.
                                // For example, codes -1, 0 and 3 leave 0 and 3 in the list.
                                if (0 <= objOrderCancelReason.cancel_type_code)
                                {
                                    m_list_order_cancel_reason.Add(objOrderCancelReason);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // Passing false means the failure is not displayed, because detectException only
                // calls through when its second argument is true.
                detectException(_ex.Message, false);
            }
        }

        public void setMainForm(FormMain _main_form)
        {
            // Must be called for SetOneClickDriverUse to reach the order-today forms; init clears
            // it again.
            m_main_form = _main_form;
        }

        /// <summary>
        /// 앱 킥스타트
        /// </summary>
        /// <returns></returns>
        public ApplicationContext initInstance()
        {
            // Reading the brand file comes first because loadAppBrandInfo needs its app key or
            // sub-brand code. A false from either step returns null and no window is opened.
            if (loadAppKeyAndBrandCode() == false) return null;

            if (loadAppBrandInfo() == false) return null;

            // On success the login window becomes the context's main form, and the caller runs the
            // returned context.
            return setAppMode(APP_MODE.MODE_LOGIN);
        }

        /// <summary>
        /// CS센터에서 배포된 FTP파일로부터 AppKey를 읽는다
        /// app key          : 파일 내용에 ':'가 없는 경우
        /// app sub brnad code : 파일 내용에 ':'가 있을 경우 ':' 뒷부분 내용
        /// </summary>
        /// <returns></returns>
        private bool loadAppKeyAndBrandCode()
        {
            // CS센터에서 최초 배포된 FTP파일명(app을 식별하는 app key 정보를 담는다) - app key uuid
            // 업체/브랜드명을 나타내는 app sub brand code (알파벳 소문자 4글자) - app sub brand code
            // ':'를 기준으로 왼쪽에 app key, 오른쪽에 app sub brand code를 기입한다
            string app_key_path = string.Format("{0}\\{1}", Application.StartupPath, APP_BRAND_INFO_FILE_NAME);
            // Set when the file is missing or its first line is empty; either case leads to the
            // brand-code dialog below.
            bool is_get_key_facility = false;

            FileInfo app_key_file = new FileInfo(app_key_path);
            if (app_key_file.Exists)
            {
                FileStream fs;

                try
                {
                    // Only IOException is caught. FileNotFoundException derives from it, so a file
                    // removed after the Exists check also ends in the reinstall message and a
                    // false return.
                    fs = new FileStream(app_key_path, FileMode.Open, FileAccess.Read);
                }
                catch (IOException)
                {
                    KnDevexpressFunc.showMessage("설치된 파일이 손상되었습니다. 프로그램을 재설치 하십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }

                string TmpApiMode = "";
                using (StreamReader reader = new StreamReader(fs))
                {
                    // Only the first line is used; ReadLine returns null for an empty file, which
                    // is then treated as needing a code.
                    TmpApiMode = reader.ReadLine();

                    reader.Close();
                }

                // A null or empty first line, such as the blank line loadAppBrandInfo writes for
                // brand state 9, sends startup back to the dialog.
                if (TmpApiMode == null || 0 == TmpApiMode.Length)
                {
                    is_get_key_facility = true;
                }
                else
                {
                    // Only the first ':' counts. A line with no colon is taken whole as the app
                    // key. For ABCD1234:abcd, pos is 8 and Substring(9, 13 - 9) gives abcd as the
                    // sub-brand code, while the key is cleared, so the text before the colon is
                    // never used as a key.
                    int pos = TmpApiMode.IndexOf(":");
                    if (-1 == pos)
                    {
                        m_app_key = TmpApiMode;
                        m_app_sub_brand_code = "";
                    }
                    else
                    {
                        m_app_key = "";
                        m_app_sub_brand_code = TmpApiMode.Substring(pos + 1, (TmpApiMode.Length - (pos + 1)));
                    }
                }
            }
            else
            {
                is_get_key_facility = true;
            }

            if (is_get_key_facility)
            {
                // Shown only when no usable line was read; cancelling it makes this method return
                // false and startup stops.
                FormDlgAppBrandCodeInput dlgAppBrand = new FormDlgAppBrandCodeInput();
                // OK with a brand_state other than 1 skips the save and still returns true with
                // the key and code left empty, so loadAppBrandInfo then stops with its no-code
                // message.
                if (DialogResult.OK == dlgAppBrand.ShowDialog())
                {
                    // 입력한 브랜드 코드 문자열이 서버로부터 유효한지 확인한 이후에 파일에 써놓는다
                    // 입력받은 메세지 코드가 응답 바디내 brand_state 가 1이면 브랜드 명이 있는 경우
                    if (dlgAppBrand.m_brandInfo_obj.brand_state.Equals("1"))
                    {
                        try
                        {
                            using (StreamWriter writer = new StreamWriter(app_key_path))
                            {
                                // The line written is eight upper-case hex characters from a new
                                // Guid, a ':' and the brand code, for example 3F2A9C1D:abcd; the
                                // read path above keeps only the part after the colon.
                                string macAddress = string.Format("{0}:{1}", Guid.NewGuid().ToString().Substring(0, 8).ToUpper(), dlgAppBrand.m_brandInfo_obj.brand_code);
                                writer.WriteLine(macAddress);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // The code is kept in memory even if the file write failed, so this run
                        // goes on; only the next start depends on the file.
                        m_app_key = "";
                        m_app_sub_brand_code = dlgAppBrand.m_brandInfo_obj.brand_code;
                    }                        
                }
                else
                {
                    return false;
                }
            }

            // True also covers an OK from the dialog with an unaccepted state, so success here
            // does not mean a code was obtained.
            return true;
        }

        // 업체 브랜드 식별 (App Key/Brand Code)
        private bool loadAppBrandInfo()
        {
            // Created once and reused; the request calls below fill this same object, and the rest
            // of the method reads its brand_* fields whichever request filled it.
            if (m_app_brand_info == null)
            {
                m_app_brand_info = new ObjAppBrandInfo();
            }

            string app_key = getAppKey();
            string brand_code = getAppSubBrandCode();

            // An empty key means the file held a sub-brand code, so the key is fetched from the
            // brand service; a non-empty key is checked directly with requestAppWhere.
            if (0 == app_key.Length)
            {
                // sub brand 코드가 없는 경우 확인 바랍니다.
                if ((null == brand_code) || (0 == brand_code.Length))
                {
                    KnDevexpressFunc.showMessage("등록된 코드가 없습니다. 확인 해 주십시오", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }

                // sub brand 코드로 app key 를 얻어오는 api 를 호출합니다
                if (false == m_app_brand_info.requestAppBrand(getAppBaseUrl(), brand_code, APP_TYPE_CD))
                {
                    KnDevexpressFunc.showMessage(string.Format("네트워크 연결 실패 ( {0} )", m_app_brand_info.getLastErrorMessage()),
                        "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }

                // 앱 적용 여부
                if (m_app_brand_info.brand_state.Equals("9"))
                {
                    string app_key_path = string.Format("{0}\\{1}", Application.StartupPath, APP_BRAND_INFO_FILE_NAME);

                    FileInfo app_key_file = new FileInfo(app_key_path);

                    // The blank line is written only when the file exists; without a file, the
                    // next start still reaches the dialog because a missing file leads there too.
                    if (app_key_file.Exists)
                    {
                        try
                        {
                            using (StreamWriter writer = new StreamWriter(app_key_path))
                            {
                                string macAddress = "";
                                writer.WriteLine(macAddress);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    KnDevexpressFunc.showMessage("변경된 코드 입니다. 종료 후 다시 시작 해 주십시오.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }

                // From here on getAppKey returns the service's key. The switch below matches it,
                // and getAppNoticeUrl and getAppUpdateUrl also put it in their query.
                setAppKey(m_app_brand_info.app_key);
            }
            else
            {
                // With a key already known, the same brand object is filled by requestAppWhere
                // instead; a failure stops startup the same way as above.
                if (!m_app_brand_info.requestAppWhere(getAppBaseUrl(), app_key))
                {
                    KnDevexpressFunc.showMessage(string.Format("네트워크 연결 실패 ( {0} )", m_app_brand_info.getLastErrorMessage()),
                        "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }
            }

            #region APP 별 식별

            // Matches the key exactly. Any key without a case leaves APP_TYPE.NONE, which ends the
            // method with error code 982, after the URL setters below have already run.
            switch (getAppKey())
            {
                case "<APP_KEY_KHAN>":
                    m_app_type = APP_TYPE.KHAN;
                    break;
                case "<APP_KEY_BDOK>":
                    m_app_type = APP_TYPE.BDOK;
                    break;
                case "<APP_KEY_KOREADELIVERY>":
                    m_app_type = APP_TYPE.KOREADELIVERY;
                    break;
                case "<APP_KEY_VOLT>":
                    m_app_type = APP_TYPE.VOLT;
                    break;
                case "<APP_KEY_NICE>":
                    m_app_type = APP_TYPE.NICE;
                    break;
                case "<APP_KEY_RUNNINGMAN>":
                    m_app_type = APP_TYPE.RUNNINGMAN;
                    break;
                case "<APP_KEY_WITHTOK>":
                    m_app_type = APP_TYPE.WITHTOK;
                    break;
                case "<APP_KEY_CALLGO>":
                    m_app_type = APP_TYPE.CALLGO;
                    break;
                case "<APP_KEY_BUNGO>":
                    m_app_type = APP_TYPE.BUNGO;
                    break;
                case "<APP_KEY_DV20>":
                    m_app_type = APP_TYPE.DV20;
                    break;
                case "<APP_KEY_NEWTRACK>":
                    m_app_type = APP_TYPE.NEWTRACK;
                    break;
                case "<APP_KEY_YESRUN>":
                    m_app_type = APP_TYPE.YESRUN;
                    break;
                case "<APP_KEY_FIRST>":
                    m_app_type = APP_TYPE.FIRST;
                    break;
                case "<APP_KEY_ORDERCALL>":
                    m_app_type = APP_TYPE.ORDERCALL;
                    break;
                case "<APP_KEY_DABAEDAL>":
                    m_app_type = APP_TYPE.DABAEDAL;
                    break;
                case "<APP_KEY_TIMING>":
                    m_app_type = APP_TYPE.TIMING;
                    break;
                case "<APP_KEY_EUDDEUMDELIVERY>":
                    m_app_type = APP_TYPE.EUDDEUMDELIVERY;
                    break;
                case "<APP_KEY_ONROAD>":
                    m_app_type = APP_TYPE.ONROAD;
                    break;
                case "<APP_KEY_ANGELDELIVERY>":
                    m_app_type = APP_TYPE.ANGELDELIVERY;
                    break;
                case "<APP_KEY_EATSRUN>":
                    m_app_type = APP_TYPE.EATSRUN;
                    break;
                case "<APP_KEY_KRIDERS>":
                    m_app_type = APP_TYPE.KRIDERS;
                    break;
                case "<APP_KEY_NONSTOP>":
                    m_app_type = APP_TYPE.NONSTOP;
                    break;
                case "<APP_KEY_BEST>":
                    m_app_type = APP_TYPE.BEST;
                    break;
                case "<APP_KEY_GOGORUN>":
                    m_app_type = APP_TYPE.GOGORUN;
                    break;
                case "<APP_KEY_STARCALL>":
                    m_app_type = APP_TYPE.STARCALL;
                    break;
                case "<APP_KEY_DHD>":
                    m_app_type = APP_TYPE.DHD;
                    break;
                case "<APP_KEY_WINNERDELIVERY>":
                    m_app_type = APP_TYPE.WINNERDELIVERY;
                    break;
                case "<APP_KEY_INFRA>":
                    m_app_type = APP_TYPE.INFRA;
                    break;
                case "<APP_KEY_HERODELIVERY>":
                    m_app_type = APP_TYPE.HERODELIVERY;
                    break;
                case "<APP_KEY_GGR>":
                    m_app_type = APP_TYPE.GGR;
                    break;
                case "<APP_KEY_LEGENDSTATION>":
                    m_app_type = APP_TYPE.LEGENDSTATION;
                    break;
                case "<APP_KEY_HGSAFEDELIVERY>":
                    m_app_type = APP_TYPE.HGSAFEDELIVERY;
                    break;
                case "<APP_KEY_GOGOIT>":
                    m_app_type = APP_TYPE.GOGOIT;
                    break;
                case "<APP_KEY_NYUM>":
                    m_app_type = APP_TYPE.NYUM;
                    break;
                case "<APP_KEY_DREAM>":
                    m_app_type = APP_TYPE.DREAM;
                    break;
                case "<APP_KEY_TEAMRIDERS>":
                    m_app_type = APP_TYPE.TEAMRIDERS;
                    break;
                case "<APP_KEY_SAFEDELIVERY>":
                    m_app_type = APP_TYPE.SAFEDELIVERY;
                    break;
                case "<APP_KEY_NEXT>":
                    m_app_type = APP_TYPE.NEXT;
                    break;
                case "<APP_KEY_HANDA>":
                    m_app_type = APP_TYPE.HANDA;
                    break;
                case "<APP_KEY_FESTA>":
                    m_app_type = APP_TYPE.FESTA;
                    break;
                case "<APP_KEY_KKORURUK>":
                    m_app_type = APP_TYPE.KKORURUK;
                    break;
                case "<APP_KEY_UFO>":
                    m_app_type = APP_TYPE.UFO;
                    break;
                case "<APP_KEY_HANDAEATS>":
                    m_app_type = APP_TYPE.HANDAEATS;
                    break;
                case "<APP_KEY_TBRKOREA>":
                    m_app_type = APP_TYPE.TBRKOREA;
                    break;
                case "<APP_KEY_VROONGNETWORKS>":
                    m_app_type = APP_TYPE.VROONGNETWORKS;
                    break;
                default:
                    m_app_type = APP_TYPE.NONE;
                    break;
            }

            // 업체+브랜드 식별
            if ("sub_chung" == m_app_brand_info.brand_img_type_name)
            {
                m_app_sub_brand_type = APP_SUB_BRAND_TYPE.DELIVERY_CHUNG;
            }
            else
            {
                m_app_sub_brand_type = APP_SUB_BRAND_TYPE.NONE;
            }

            // 업체 브랜드의 주요 URL
            if (0 < m_app_brand_info.brand_rest_base_url.Length)
            {
                setWebRestBaseUri(m_app_brand_info.brand_rest_base_url);
            }

            if (0 < m_app_brand_info.brand_remote_helper_url.Length)
            {
                setRemoteHelperUrl(m_app_brand_info.brand_remote_helper_url);
            }

            if (0 < m_app_brand_info.brand_file_base_url.Length)
            {
                setWebFilesBaseUrl(m_app_brand_info.brand_file_base_url);
            }

            if (0 < m_app_brand_info.brand_thirdparty_base_url.Length)
            {
                setWebThirdpartyUri(m_app_brand_info.brand_thirdparty_base_url);
            }

            // Returning false here makes initInstance return null, so no window is opened.
            if (m_app_type == APP_TYPE.NONE)
            {
                KnDevexpressFunc.showMessage("설치된 파일이 손상되었습니다. 프로그램을 재설치 하십시오. \r\n 에러코드: 982", 
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Switches the single context's main window. ApplicationContext ends its message loop when
        /// its current MainForm closes, so the new form is assigned before the old one is closed,
        /// and closing the old form does not end the application.
        /// </summary>
        public ApplicationContext setAppMode(APP_MODE _app_mode)
        {
            if (m_context == null)
            {
                m_context = new ApplicationContext();
            }

            Form currentForm = null;

            // 서로 다른 Form 이동하는 경우
            if (m_context != null && m_context.MainForm != null)
            {
                // Captured before the switch because the assignments below overwrite MainForm.
                currentForm = m_context.MainForm;
            }

            switch (_app_mode)
            {
                case APP_MODE.MODE_LOGIN:
                    m_cur_app_mode = APP_MODE.MODE_LOGIN;
                    m_context.MainForm = new FormDlgLogin(null);
                    break;
                case APP_MODE.MODE_UPDATE:
                    m_cur_app_mode = APP_MODE.MODE_UPDATE;
                    // The update values and the update-notice URL are read at this moment;
                    // anything set later does not reach this dialog.
                    m_context.MainForm = new FormDlgUpdate(null, UPDATE_URL, UPDATE_KEY, UPDATE_VERSION, UPDATE_SKIP_POSSIBLE, getUpdateNoticeUrl());
                    break;
                case APP_MODE.MODE_MAIN:
                    // 로그인 수행 시 기본 맵 모드
                    ModelDevice device = new ModelDevice();
                    if (device != null)
                    {
                        // The map type is read per login ID from PROGRAM_SETUP before FormMain is
                        // built, with KAKAO as the default, so getLoginUserObj must already hold
                        // the logged-in user. The stored integer is cast directly, so 1 gives
                        // NAVER.
                        m_map_type = (MAP_TYPE)device.readConfigInt("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "map_type", (int)MAP_TYPE.KAKAO);
                    }
                    
                    m_cur_app_mode = APP_MODE.MODE_MAIN;
                    m_context.MainForm = new FormMain();
                    break;
                case APP_MODE.MODE_NONE:
                    m_cur_app_mode = APP_MODE.MODE_NONE;
                    // Leaves the context with no main form; the previous form is still closed
                    // below and nothing is shown.
                    m_context.MainForm = null;
                    break;
                case APP_MODE.MODE_EXIT:
                    m_cur_app_mode = APP_MODE.MODE_EXIT;
                    // Returns before the close and show steps, so the current window stays open
                    // and only the mode is recorded.
                    return m_context;
            }

            // The previous window is closed only after the context points at its replacement.
            if (currentForm != null)
            {
                currentForm.Hide();
                currentForm.Close();
            }

            if( _app_mode == APP_MODE.MODE_MAIN)
            {
                // The skin is applied after the old window closes and before FormMain is shown,
                // using the skin_name saved for this login.
                loadAppSkin();
            }

            if (m_context != null && m_context.MainForm != null)
            {
                // Every mode that assigned a form ends by showing it; MODE_NONE has no form to
                // show.
                m_context.MainForm.Show();
            }

            return m_context;
        }

        /// <summary>
        /// 스킨 로딩
        /// </summary>
        public void loadAppSkin()
        {
            // 로그인 수행 시 기본 스킨 색을 설정
            ModelDevice device = new ModelDevice();
            // Every branch reads the same per-login skin_name setting and differs only in the
            // default used when nothing is saved; for example, a YESRUN install with no saved
            // value gets Office 2013 White.
            if (device != null)
            {
                string skinName = "";

                switch (m_app_type)
                {
                    case APP_TYPE.KHAN:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Caramel");
                        break;
                    case APP_TYPE.BDOK:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2007 Black");
                        break;
                    case APP_TYPE.NICE:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2016 Colorful");
                        break;
                    case APP_TYPE.YESRUN:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2013 White");
                        break;
                    case APP_TYPE.KOREADELIVERY:
                    case APP_TYPE.VOLT:
                    case APP_TYPE.RUNNINGMAN:
                    case APP_TYPE.CALLGO:
                    case APP_TYPE.BUNGO:
                    case APP_TYPE.FIRST:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "The Bezier");
                        break;
                    case APP_TYPE.WITHTOK:
                    case APP_TYPE.DV20:
                    case APP_TYPE.NEWTRACK:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Visual Studio 2013 Blue");
                        break;
                    case APP_TYPE.ORDERCALL:
                    case APP_TYPE.DABAEDAL:
                    case APP_TYPE.TIMING:
                    case APP_TYPE.EUDDEUMDELIVERY:
                    case APP_TYPE.ONROAD:
                    case APP_TYPE.ANGELDELIVERY:
                    case APP_TYPE.EATSRUN:
                    case APP_TYPE.KRIDERS:
                    case APP_TYPE.NONSTOP:
                    case APP_TYPE.BEST:
                    case APP_TYPE.GOGORUN:
                    case APP_TYPE.STARCALL:
                    case APP_TYPE.DHD:
                    case APP_TYPE.WINNERDELIVERY:
                    case APP_TYPE.INFRA:
                    case APP_TYPE.HERODELIVERY:
                    case APP_TYPE.GGR:
                    case APP_TYPE.LEGENDSTATION:
                    case APP_TYPE.HGSAFEDELIVERY:
                    case APP_TYPE.GOGOIT:
                    case APP_TYPE.NYUM:
                    case APP_TYPE.DREAM:
                    case APP_TYPE.TEAMRIDERS:
                    case APP_TYPE.SAFEDELIVERY:
                    case APP_TYPE.HANDA:
                    case APP_TYPE.NEXT:
                    case APP_TYPE.FESTA:
                    case APP_TYPE.KKORURUK:
                    case APP_TYPE.UFO:
                    case APP_TYPE.HANDAEATS:
                    case APP_TYPE.TBRKOREA:
                    case APP_TYPE.VROONGNETWORKS:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "Office 2013 Light Gray");
                        break;
                    // Types with no case, NONE included, fall back to The Bezier, the same default
                    // as the KOREADELIVERY group.
                    default:
                        skinName = device.readConfigString("PROGRAM_SETUP", Instance.getLoginUserObj().m_login_id, "skin_name", "The Bezier");
                        break;
                }

                // The chosen name is applied to UserLookAndFeel.Default and remembered for
                // getAppSkinName, which the notice and update URLs encode.
                UserLookAndFeel.Default.SetSkinStyle(skinName);
                setAppSkinName(skinName);
            }
        }

        /// <summary>
        /// Only stores the name; the skin itself is applied by loadAppSkin.
        /// </summary>
        public void setAppSkinName(string _skin_name)
        {
            m_app_skin_name = _skin_name;
        }

        public string getAppSkinName()
        {
            return m_app_skin_name;
        }

        /// <summary>
        /// Moves one step along getNextMode from the current mode. For example, from MODE_LOGIN it
        /// opens FormMain, and from MODE_MAIN it goes to MODE_NONE, which closes the main window.
        /// </summary>
        public void goNextMode()
        {
            APP_MODE curr_mode = m_cur_app_mode;
            APP_MODE next_mode = getNextMode(curr_mode);

            setAppMode(next_mode);
        }

        /// <summary>
        /// MODE_UPDATE also leads to MODE_MAIN, so finishing an update goes straight to the main
        /// window; MODE_MAIN and MODE_EXIT both map to MODE_NONE.
        /// </summary>
        public APP_MODE getNextMode(APP_MODE _curr_app_mode)
        {
            APP_MODE ret_mode = APP_MODE.MODE_NONE;

            switch (_curr_app_mode)
            {
                case APP_MODE.MODE_NONE:
                    ret_mode = APP_MODE.MODE_LOGIN;
                    break;
                case APP_MODE.MODE_LOGIN:
                    ret_mode = APP_MODE.MODE_MAIN;
                    break;
                case APP_MODE.MODE_UPDATE:
                    // 업데이트 화면에서 종료되는 경우
                    ret_mode = APP_MODE.MODE_MAIN;
                    break;
                default:
                    ret_mode = APP_MODE.MODE_NONE;
                    break;
            }

            return ret_mode;
        }

        public APP_MODE getCurrentAppMode()
        {
            return m_cur_app_mode;
        }

        /// <summary>
        /// Errors from deInit are swallowed so the singleton is still cleared and Application.Exit
        /// still runs; the outer catch keeps any exception from those steps from reaching the
        /// caller.
        /// </summary>
        public void exitApp()
        {
            try
            {
                try
                {
                    deInit();
                }
                catch
                {
                }

                // Clearing m_this makes IS_CREATE false and lets a later Instance call build a new
                // object.
                m_this = null;
                Application.Exit();
            }
            catch
            {

            }
        }

        public string getAppBaseUrl()
        {
            // The setting "AppBaseUrl" (App.config appSettings), when present, takes the place of
            // the fixed addresses below for every host environment.
            string configured_url = System.Configuration.ConfigurationManager.AppSettings["AppBaseUrl"];
            if (!string.IsNullOrEmpty(configured_url))
            {
                return configured_url;
            }

            // Without the setting, DEVELOPMENT shares the QA address, and any value not listed
            // uses the PRODUCTION address.
            switch (_hostEnviroment)
            {
                case AppDefine.HOST_ENVIRONMENT.DEVELOPMENT:
                    return "https://qa-in-app.api.example/v1";
                case AppDefine.HOST_ENVIRONMENT.QA:
                    return "https://qa-in-app.api.example/v1";
                case AppDefine.HOST_ENVIRONMENT.STAGING:
                    return "https://stage-in-app.api.example/v1";
                case AppDefine.HOST_ENVIRONMENT.PRODUCTION:
                    return "https://in-app.api.example/v1";
                default:
                    return "https://in-app.api.example/v1";
            }
        }

        public ObjAppBrandInfo getAppBrandInfo()
        {
            return m_app_brand_info;
        }

        public int getAppVersion()
        {
            return AppCore.APP_VERSION;
        }

        public int getGridLayoutVersion()
        {
            return GRID_LAYOUT_VERSION;
        }

        /// <summary>
        /// Built from fixed parts, not from APP_VERSION. {1:0} keeps the digit as it is and {2:00}
        /// pads to two digits, so 1, 2 and 37 give 1.2.37, and a third part of 5 would give 05.
        /// </summary>
        public string getAppVersionString()
        {
            int v1 = 1;
            int v2 = 2;
            int v3 = 37;
            return string.Format("{0:0}.{1:0}.{2:00}", v1, v2, v3);
        }

        /// <summary>
        /// Uses the title from the login user once login has filled it; before that, or while it is
        /// empty, APP_TITLE is returned.
        /// </summary>
        public string getAppTitle()
        {
            if (m_login_user == null || "" == m_login_user.m_app_title)
            {
                return AppCore.APP_TITLE;
            }

            return m_login_user.m_app_title;
        }

        /// <summary>
        /// Changing the key after getAppNoticeUrl or getAppUpdateUrl have run does not change those
        /// cached URLs.
        /// </summary>
        public void setAppKey(string _app_key)
        {
            m_app_key = _app_key;
        }

        public string getAppKey()
        {
            return m_app_key;
        }

        /// <summary>
        /// 업체 브랜드 식별과 관련된 정보
        /// </summary>
        /// <param name="_app_brand_code"></param>
        public void setAppSubBrandCode(string _app_brand_code)
        {
            m_app_sub_brand_code = _app_brand_code;
        }

        public string getAppSubBrandCode()
        {
            return m_app_sub_brand_code;
        }

        /// <summary>
        /// NONE until loadAppBrandInfo matches a key.
        /// </summary>
        public AppCore.APP_TYPE getAppType()
        {
            return m_app_type;
        }

        public AppCore.APP_SUB_BRAND_TYPE getAppSubBrandType()
        {
            return m_app_sub_brand_type;
        }

        // DB connect Info
        public void setDbConnectionString(string _db_ip, string _db_port, string _db_name, string _db_user, string _db_pwd)
        {
            // Fills the format in the order ip, port, name, user, password, so host H and port P
            // give Server=H,P. Only the finished string is kept, not the separate values.
            m_db_connection_string = string.Format(DB_CONNECTION_STRING_FORMAT, _db_ip, _db_port, _db_name, _db_user, _db_pwd);
        }

        public string getDbConnectionString()
        {
            return m_db_connection_string;
        }        

        /// <summary>
        /// WEB Base URI
        /// </summary>
        /// <param name="_uri"></param>
        public void setWebRestBaseUri(string _uri)
        {
            m_web_rest_base_uri = _uri;
        }

        public string getWebRestBaseUri()
        {
            return m_web_rest_base_uri;
        }

        public void setRemoteHelperUrl(string _uri)
        {
            m_web_remote_helper_url = _uri;
        }

        public string getRemoteHelperUrl()
        {
            return m_web_remote_helper_url;
        }

        public void setWebFilesBaseUrl(string _uri)
        {
            m_web_files_base_uri = _uri;
        }

        public string getWebFilesBaseUrl()
        {
            return m_web_files_base_uri;
        }

        /// <summary>
        /// Stores the value and also returns it, since an assignment expression yields the assigned
        /// value.
        /// </summary>
        public string setWebThirdpartyUri(string _uri)
        {
            return m_web_thirdparty_base_uri = _uri;
        }

        public string getWebThirdpartyUri()
        {
            return m_web_thirdparty_base_uri;
        }

        /// <summary>
        /// The first call builds and stores the URL. If getWebRestBaseUri is still empty at that
        /// point, the stored result is /w_cp/getAppVersion.aspx, which is not empty and so is never
        /// rebuilt.
        /// </summary>
        public string getVersionCheckUrl()
        {
            if (m_req_url_VERSION_CHECK == null || m_req_url_VERSION_CHECK.Length == 0)
            {
                m_req_url_VERSION_CHECK = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_VERSION_CHECK);
            }

            return m_req_url_VERSION_CHECK;
        }

        public string getLoginRequestUrl()
        {
            if (m_req_url_LOGIN_REQUEST == null || m_req_url_LOGIN_REQUEST.Length == 0)
            {
                m_req_url_LOGIN_REQUEST = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_LOGIN_REQUEST);
            }

            return m_req_url_LOGIN_REQUEST;
        }

        public string getManualUrl()
        {
            if (m_req_url_APP_MANUAL == null || m_req_url_APP_MANUAL.Length == 0)
            {
                m_req_url_APP_MANUAL = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_APP_MANUAL);
            }

            return m_req_url_APP_MANUAL;
        }

        /// <summary>
        /// Uses the app base URL, not the REST base. The skin name is URL-encoded, so Office 2013
        /// Light Gray becomes Office+2013+Light+Gray. If this runs before loadAppSkin, the cached
        /// URL carries an empty sn value for the rest of the run.
        /// </summary>
        public string getAppNoticeUrl()
        {
            if (m_req_url_APP_NOTICE == null || m_req_url_APP_NOTICE.Length == 0)
            {
                m_req_url_APP_NOTICE = string.Format("{0}/{1}?ak={2}&sn={3}", getAppBaseUrl(), WEB_PAGE_APP_NOTICE, getAppKey(), HttpUtility.UrlEncode(getAppSkinName()));
            }

            return m_req_url_APP_NOTICE;
        }

        /// <summary>
        /// Built the same way as the notice URL, so the same caching applies to its ak and sn
        /// values.
        /// </summary>
        public string getAppUpdateUrl()
        {
            if (m_req_url_APP_UPDATE == null || m_req_url_APP_UPDATE.Length == 0)
            {
                m_req_url_APP_UPDATE = string.Format("{0}/{1}?ak={2}&sn={3}", getAppBaseUrl(), WEB_PAGE_APP_UPDATE, getAppKey(), HttpUtility.UrlEncode(getAppSkinName()));
            }

            return m_req_url_APP_UPDATE;
        }

        /// <summary>
        /// Defaults to KAKAO and is replaced from the user's saved map_type each time setAppMode
        /// enters MODE_MAIN.
        /// </summary>
        private MAP_TYPE m_map_type = MAP_TYPE.KAKAO;

        public MAP_TYPE getMapType()
        {
            return m_map_type;
        }

        /// <summary>
        /// Returns the cached page for the current map type; a value outside KAKAO and NAVER, such
        /// as another number cast from config, returns an empty string.
        /// </summary>
        public string getWebMapUrl()
        {
            string rest_uri = getWebRestBaseUri();

            switch (m_map_type)
            {
                case MAP_TYPE.KAKAO:
                    if (m_req_url_WEB_MAP_KAKAO == null || m_req_url_WEB_MAP_KAKAO.Length == 0)
                    {
                        m_req_url_WEB_MAP_KAKAO = string.Format("{0}/{1}", rest_uri, WEB_PAGE_WEB_MAP_KAKAO);
                    }

                    return m_req_url_WEB_MAP_KAKAO;
                   
                case MAP_TYPE.NAVER:
                    if (m_req_url_WEB_MAP_NAVER == null || m_req_url_WEB_MAP_NAVER.Length == 0)
                    {
                        m_req_url_WEB_MAP_NAVER = string.Format("{0}/{1}", rest_uri, WEB_PAGE_WEB_MAP_NAVER);
                    }

                    return m_req_url_WEB_MAP_NAVER;                    
            }

            return "";
        }

        /// <summary>
        /// Unlike the other map getters, this builds the URL on every call, so it follows later
        /// changes to the REST base URI.
        /// </summary>
        public string GetWebMapDriverControlNewUrl()
        {
            string rest_uri = getWebRestBaseUri();

            switch (m_map_type)
            {
                case MAP_TYPE.KAKAO:
                    return rest_uri + "/" + WEB_PAGE_WEB_MAP_KAKAO_DRIVER_CONTROL_NEW;
                    
                case MAP_TYPE.NAVER:
                    return rest_uri + "/" + WEB_PAGE_WEB_MAP_NAVER_DRIVER_CONTROL_NEW;
            }

            return "";
        }

        /// <summary>
        /// Follows the same rules as getWebMapUrl, with its own cache field for each map type.
        /// </summary>
        public string getWebMapLocationUrl()
        {
            string rest_uri = getWebRestBaseUri();

            switch (m_map_type)
            {
                case MAP_TYPE.KAKAO:
                    if (m_req_url_WEB_MAP_KAKAO_LOCATION == null || m_req_url_WEB_MAP_KAKAO_LOCATION.Length == 0)
                    {
                        m_req_url_WEB_MAP_KAKAO_LOCATION = string.Format("{0}/{1}", rest_uri, WEB_PAGE_WEB_MAP_KAKAO_LOCATION);
                    }

                    return m_req_url_WEB_MAP_KAKAO_LOCATION;

                case MAP_TYPE.NAVER:
                    if (m_req_url_WEB_MAP_NAVER_LOCATION == null || m_req_url_WEB_MAP_NAVER_LOCATION.Length == 0)
                    {
                        m_req_url_WEB_MAP_NAVER_LOCATION = string.Format("{0}/{1}", rest_uri, WEB_PAGE_WEB_MAP_NAVER_LOCATION);
                    }

                    return m_req_url_WEB_MAP_NAVER_LOCATION;
            }

            return "";
        }       

        // 지역비 설정
        public string GetWebMapAreaCostNewUrl()
        {
            // Always returns the KAKAO area-cost page whatever m_map_type is, and caches it after
            // the first call like the w_cp pages.
            string rest_uri = getWebRestBaseUri();

            if (m_req_url_WEB_MAP_KAKAO_AREA_COST_NEW == null || m_req_url_WEB_MAP_KAKAO_AREA_COST_NEW.Length == 0)
            {
                m_req_url_WEB_MAP_KAKAO_AREA_COST_NEW = string.Format("{0}/{1}", rest_uri, WEB_PAGE_WEB_MAP_KAKAO_AREA_COST_NEW);
            }

            return m_req_url_WEB_MAP_KAKAO_AREA_COST_NEW;
        }

        public string getLoginNoticeUrl()
        {
            if (m_req_url_LOGIN_NOTICE == null || m_req_url_LOGIN_NOTICE.Length == 0)
            {
                m_req_url_LOGIN_NOTICE = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_LOGIN_NOTICE);
            }

            return m_req_url_LOGIN_NOTICE;
        }        

        public string getUpdateNoticeUrl()
        {
            if (m_req_url_UPDATE_NOTICE == null || m_req_url_UPDATE_NOTICE.Length == 0)
            {
                m_req_url_UPDATE_NOTICE = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_UPDATE_NOTICE);
            }

            return m_req_url_UPDATE_NOTICE;
        }

        /// <summary>
        /// Joined to the files base URL, so a files base F gives F/product_img with no trailing
        /// slash.
        /// </summary>
        public string getProductImageUrl()
        {
            if (m_req_url_PRODUCT_IMAGE == null || m_req_url_PRODUCT_IMAGE.Length == 0)
            {
                m_req_url_PRODUCT_IMAGE = string.Format("{0}/{1}", getWebFilesBaseUrl(), WEB_PAGE_PRODUCT_IMAGE);
            }

            return m_req_url_PRODUCT_IMAGE;
        }

        /// <summary>
        /// Same pattern as getProductImageUrl, giving F/upload for a files base F.
        /// </summary>
        public string getUploadFileUrl()
        {
            if (m_req_url_UPLOAD_FILE == null || m_req_url_UPLOAD_FILE.Length == 0)
            {
                m_req_url_UPLOAD_FILE = string.Format("{0}/{1}", getWebFilesBaseUrl(), WEB_PAGE_UPLOAD_FILE);
            }

            return m_req_url_UPLOAD_FILE;
        }

        public string getProgramUpdateRequestUrl()
        {
            if (m_req_url_PROGRAM_REQUEST == null || m_req_url_PROGRAM_REQUEST.Length == 0)
            {
                m_req_url_PROGRAM_REQUEST = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_PROGRAM_REQUEST);
            }

            return m_req_url_PROGRAM_REQUEST;
        }

        public string getDriverLicenseCheckUrl()
        {
            if (m_req_url_DRIVER_LICENSE_CHECK == null || m_req_url_DRIVER_LICENSE_CHECK.Length == 0)
            {
                m_req_url_DRIVER_LICENSE_CHECK = string.Format("{0}/{1}", getWebRestBaseUri(), WEB_PAGE_DRIVER_LICENSE_CHECK);
            }

            return m_req_url_DRIVER_LICENSE_CHECK;
        }

        /// <summary>
        /// Returns an empty string when there is no login user object; otherwise the stored IP,
        /// which is also empty until login fills it.
        /// </summary>
        public string getSyncServerIP()
        {
            if (m_login_user == null || "" == m_login_user.m_sync_server_ip)
                return "";

            return m_login_user.m_sync_server_ip;
        }
        /// <summary>
        /// Returns 0 both when there is no login user object and when the stored port is 0, so
        /// callers treat 0 as no port.
        /// </summary>
        public int getSyncServerPort()
        {
            if (m_login_user == null || 0 == m_login_user.m_sync_server_port)
                return 0;

            return m_login_user.m_sync_server_port;
        }     

        /// <summary>
        /// Same rules as the sync server getters: an empty string and 0 mean not known.
        /// </summary>
        public string getRealServerIP()
        {
            if (m_login_user == null || "" == m_login_user.m_real_server_ip)
                return "";

            return m_login_user.m_real_server_ip;
        }

        public int getRealServerPort()
        {
            if (m_login_user == null || 0 == m_login_user.m_real_server_port)
                return 0;

            return m_login_user.m_real_server_port;
        }

        public ObjLoginUser getLoginUserObj()
        {
            return m_login_user;
        }

        public ObjCompanyOperatingState getLoginCompanyOperatingState()
        {
            return m_company_operating_state;
        }

        /// <summary>
        /// Goes through Instance rather than this object; before login it returns the key held by
        /// the fresh ObjLoginUser that init creates.
        /// </summary>
        public string getLoginUserLoginKey()
        {
            if (Instance.getLoginUserObj() != null)
            {
                return Instance.getLoginUserObj().m_login_unique_key;
            }

            return "";
        }

        /// <summary>
        /// Returns 0 only when there is no login user object. Since init always creates one, the
        /// result is normally that object's m_company_id.
        /// </summary>
        public int getLoginUserCompanyID()
        {
            if (Instance.getLoginUserObj() != null)
            {
                return Instance.getLoginUserObj().m_company_id;
            }

            return 0;
        }

        public string getLoginUserCompanyName()
        {
            if (Instance.getLoginUserObj() != null)
            {
                return Instance.getLoginUserObj().m_company_name;
            }

            return "";
        }

        /// <summary>
        /// Looked up once through the company manager and then kept; a null result is looked up
        /// again on the next call. Needs loadBaseData first, because getManagerCompany returns null
        /// before that, and init does not clear the cached object.
        /// </summary>
        public ObjCompany getLoginCompanyObj()
        {
            if (m_login_user_company == null)
            {
                m_login_user_company = getManagerCompany().getCompany(getLoginUserCompanyID());
            }

            return m_login_user_company;
        }

        /// <summary>
        /// Returns false before loadBaseData creates the share manager; after that, the manager
        /// decides.
        /// </summary>
        public bool isShareCompany(int _company_id)
        {
            if (m_mgr_company_order_share == null) return false;

            return m_mgr_company_order_share.isShareCompany(_company_id);
        }

        /// <summary>
        /// Same null rule as isShareCompany; this one asks whether the company's orders are always
        /// shown.
        /// </summary>
        public bool isShareCompanyShowOrder(int _company_id)
        {
            if (m_mgr_company_order_share == null) return false;
           
            return m_mgr_company_order_share.isShareCompanyAlwaysShowOrder(_company_id);
        }

        public bool isShareCompanyStateChangePossible(int _company_id)
        {
            if (m_mgr_company_order_share == null) return false;
            
            return m_mgr_company_order_share.isShareCompanyStateChangePossible(_company_id);
        }

        public bool isShareCompanyDriverLocatePossible(int _company_id)
        {
            if (m_mgr_company_order_share == null) return false;

            return m_mgr_company_order_share.isShareCompanyDriverLocatePossible(_company_id);
        }

        /// <summary>
        /// False before loadBaseData; this check is keyed by shop ID rather than company ID.
        /// </summary>
        public bool isObtainShop(int _shop_id)
        {
            if (m_mgr_company_order_obtain_shop == null) return false;

            return m_mgr_company_order_obtain_shop.isObtainShop(_shop_id);
        }

        /// <summary>
        /// Takes effect on the next getAppBaseUrl call, unless AppBaseUrl is set in appSettings,
        /// which takes precedence.
        /// </summary>
        public void setHostEnviroment(AppDefine.HOST_ENVIRONMENT hostEnviroment)
        {
            _hostEnviroment = hostEnviroment;
        }

        public AppDefine.HOST_ENVIRONMENT getHostEnviroment()
        {
            return _hostEnviroment;
        }

        public MgrCompany getManagerCompany()
        {
            return m_mgr_company;
        }

        public MgrLocate getManagerLocate()
        {
            return m_mgr_locate;
        }

        public MgrProduct getManagerProduct()
        {
            return m_mgr_product;
        }

        public MgrOrder getManagerOrder()
        {
            return m_mgr_order;
        }

        public MgrDriverLocate getManagerDriverLocate()
        {
            return m_mgr_driver_locate;
        }

        /// <summary>
        /// Returns the live list, so when loadOrderCancelReason clears and refills it, holders of
        /// this reference see the change.
        /// </summary>
        public List<ObjOrderCancelReason> getContainerOrderCancelReason()
        {
            return m_list_order_cancel_reason;
        }

        public void setTelserverKey(string _key)
        {
            m_telserver_key = _key;
        }

        public string getTelserverKey()
        {
            return m_telserver_key;
        }

        /// <summary>
        /// Only _isShow decides anything: true passes the message to
        /// KnDevexpressFunc.detectException, and false does nothing.
        /// </summary>
        public static void detectException(string _message, bool _isShow = false, bool _isSaveLog = false)
        {
            if (_isShow)
            {
                KnDevexpressFunc.detectException(_message, true, false);
            }
        }        

        public int getAppNgenVersion()
        {
            return APP_NGEN_VERSION;
        }

        // 프로그램 최초 실행 시 ngen.exe 재 설치가 필요한 지 체크
        public void checkNgenVersion()
        {
            ModelDevice device = new ModelDevice();
            if (device != null)
            {
                // A missing entry reads as 0, which does not equal APP_NGEN_VERSION of 1, so a
                // first run asks whether to optimize now.
                int ngen_ver = device.readConfigInt("RUNNING_ENVIROMENT", "ngen_version", 0);

                bool is_need_exec_ngen = false;

                // load time 개선을 위한 ngen.exe 재설치 수행 필요
                if (ngen_ver == Instance.getAppNgenVersion())
                {
                    // When the saved version already matches, the user is asked whether to force
                    // the work again; in both branches, answering No skips it.
                    DialogResult dlgResult = KnDevexpressFunc.showMessage(
                        "현재 버전에 최적화가 완료 되었습니다.\n강제로 최적화를 다시 진행 하시겠습니까?. " +
                        "\n\n(최적화 진행중인 프로그램을 종료하지 마세요)", "프로그램 최적화 작업", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (DialogResult.Yes == dlgResult)
                    {
                        is_need_exec_ngen = true;
                    }
                }
                else
                {
                    DialogResult dlgResult = KnDevexpressFunc.showMessage("최적화(로딩속도 개선)를 지금 실행하시겠습니까? " +
                        "\n컴퓨터 성능에 따라 최대 10분정도 소요됩니다. \n\n(최적화 진행중인 프로그램을 종료하지 마세요)", "프로그램 최적화 작업", 
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if ( DialogResult.Yes == dlgResult)
                    {
                        is_need_exec_ngen = true;
                    }                        
                }

                if (is_need_exec_ngen)
                {
                    try
                    {
                        // The progress dialog is shown before ngen starts and receives each output
                        // line from the loop below.
                        FormDlgOptimization dlgOpt = new FormDlgOptimization(null, Instance.getAppTitle(), "잠시만 기다려주세요...", "Loading...");
                        dlgOpt.Opacity = 0;
                        dlgOpt.Show();
                        dlgOpt.Opacity = 100;

                        // System environment variable and path settings  
                        string currentDirectory = Application.StartupPath;
                        string windir = Environment.GetEnvironmentVariable("WINDIR");
                        string runtimeDirectory = RuntimeEnvironment.GetRuntimeDirectory();

                        // start the ngen.exe   
                        Process prcs = new Process();

                        // The working directory is set to the startup folder, the same folder
                        // whose executable path is passed to ngen.
                        Directory.SetCurrentDirectory(currentDirectory);

                        // Redirecting output requires UseShellExecute to be false; together they
                        // let the install step's lines be read into the dialog without a console
                        // window.
                        prcs.StartInfo.RedirectStandardOutput = true;
                        prcs.StartInfo.UseShellExecute = false;
                        prcs.EnableRaisingEvents = false;
                        prcs.StartInfo.CreateNoWindow = true;

                        prcs.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        prcs.StartInfo.FileName = Path.Combine(runtimeDirectory, "ngen.exe");

                        // The native image is first uninstalled and then installed again for the
                        // executable in the startup folder; the same Process object is reused with
                        // new arguments for the second start.
                        prcs.StartInfo.Arguments = string.Format("uninstall \"{0}\"", currentDirectory + "\\ValvaRia.exe");
                        prcs.Start();
                        prcs.WaitForExit(0);

                        prcs.StartInfo.FileName = Path.Combine(runtimeDirectory, "ngen.exe");
                        prcs.StartInfo.Arguments = string.Format("install \"{0}\"", currentDirectory + "\\ValvaRia.exe");
                        prcs.Start();

                        string strOutput;
                        // Reads until ReadLine returns null at the end of the output, and that
                        // final null is also written to the label. DoEvents after each line lets
                        // the dialog repaint while this loop holds the UI thread.
                        do
                        {
                            strOutput = prcs.StandardOutput.ReadLine();

                            dlgOpt.label_text.Text = strOutput;
                            dlgOpt.label_text.Refresh();

                            Application.DoEvents();
                        } while (strOutput != null);

                        // Waits for ngen to exit after its output closes, then saves
                        // APP_NGEN_VERSION so the next check takes the already-optimized branch.
                        prcs.WaitForExit();

                        device.writeConfigLong("RUNNING_ENVIROMENT", "ngen_version", Instance.getAppNgenVersion());

                        if (dlgOpt != null)
                        {
                            dlgOpt.setClose();
                        }
                    }
                    catch (System.Exception)
                    {
                        // Rethrows the exception unchanged; ngen_version is then left unwritten,
                        // so the next check asks again as if not yet optimized.
                        throw;
                    }
                }                
            }
        }

        /// <summary>
        /// Reset to false by init; otherwise only setIsRecvDriverLocate changes it.
        /// </summary>
        public bool getIsRecvDriverLocate()
        {
            return m_is_recv_driver_locate;
        }

        public void setIsRecvDriverLocate(bool _is_recv)
        {
            m_is_recv_driver_locate = _is_recv;
        }
    }
}
