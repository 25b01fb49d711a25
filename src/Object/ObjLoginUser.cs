using System;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// The logged-in staff member: the company user record plus what the login answer adds (the
    /// session's login key, the sync and real-server addresses, the app title, the company's
    /// level and config flags). AppCore keeps the one instance; the login fills it.
    /// </summary>
    public class ObjLoginUser : ObjCompanyUser
    {
        public string m_login_unique_key;           // 로그인 키 (모든 프로시져의 @_login_key)
        public string m_app_title;                  // 프로그램 타이틀

        public string m_sync_server_ip;             // 동기화 서버 주소
        public int m_sync_server_port;              // 동기화 서버 포트
        public string m_real_server_ip;             // 실시간 위치 서버 주소
        public int m_real_server_port;              // 실시간 위치 서버 포트

        public int m_company_level_cd;              // 소속 회원사 레벨
        public int m_vaccount_agency_cd;            // 가상계좌 발급 기관 코드
        public int m_company_lev_1_config_flag;     // 레벨1 회원사 설정 (ObjCompany.COMPANY_LEV_1_CONFIG_FLAG)

        public string geoApiKey;                    // 지도 검색 API 키

        private ObjCompanyUserAuthority m_authority = new ObjCompanyUserAuthority();


        public ObjLoginUser()
        {
            initLoginObj();
        }


        /// <summary>
        /// 로그인 정보 초기화
        /// </summary>
        public void initLoginObj()
        {
            initObj();

            m_login_unique_key = "";
            m_app_title = "";

            m_sync_server_ip = "";
            m_sync_server_port = 0;
            m_real_server_ip = "";
            m_real_server_port = 0;

            m_company_level_cd = 0;
            m_vaccount_agency_cd = 0;
            m_company_lev_1_config_flag = 0;

            geoApiKey = "";

            m_authority.initObj();
        }


        /// <summary>
        /// 권한 확인
        /// Reads the user's authority mask and data bytes (m_authority_mask / m_authority_data) as
        /// they stand, so a change to them takes effect at once.
        /// </summary>
        /// <param name="_authority_type"></param>
        /// <returns></returns>
        public bool isHaveAuthority(ObjCompanyUserAuthority.TYPE _authority_type)
        {
            m_authority.setAuthorityData(m_authority_mask, m_authority_data);
            return m_authority.isHaveAuthority(_authority_type);
        }


        // 소속 회원사 레벨 확인
        public bool isLev_0_Company() { return (int)ObjCompany.COMPANY_LEVEL.Level0 == m_company_level_cd; }
        public bool isLev_1_Company() { return (int)ObjCompany.COMPANY_LEVEL.Level1 == m_company_level_cd; }
        public bool isLev_2_Company() { return (int)ObjCompany.COMPANY_LEVEL.Level2 == m_company_level_cd; }
        public bool isLev_3_Company() { return (int)ObjCompany.COMPANY_LEVEL.Level3 == m_company_level_cd; }


        /// <summary>
        /// 공유(수주) 회원사 계정 여부
        /// </summary>
        /// <returns></returns>
        public bool isObtainCompanyMode()
        {
            return (int)AUTHORITY_LEVEL.OBTAIN_COMPANY == m_authority_level_id;
        }


        /// <summary>
        /// 레벨1 회원사 캐시 충전 사용 여부
        /// </summary>
        /// <returns></returns>
        public bool isUsingCompanyLevel1CashpointCharge()
        {
            return 0 < (my_level_1_company_config_extend_flag & (long)ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_LEVEL_1_CASH_CHARGE);
        }
    }
}
