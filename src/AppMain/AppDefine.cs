namespace TelsaVan.CompanyUserPc.AppMain
{
    /// <summary>
    /// Program-wide definitions.
    /// </summary>
    public static class AppDefine
    {
        /// <summary>
        /// The server environment the program talks to. The code names some environments in two
        /// spellings (DEVELOP / DEVELOPMENT, TEST / QA, STAGE / STAGING); each pair is one value.
        /// The payment agencies' own test hosts are named after the agency's test setups and
        /// stand for the development (INTERNAL_RELAY_TEST) and QA (VMONLTEST) environments.
        /// </summary>
        public enum HOST_ENVIRONMENT
        {
            PRODUCTION = 0,                 // 운영
            DEVELOPMENT = 1,                // 개발
            DEVELOP = DEVELOPMENT,
            INTERNAL_RELAY_TEST = DEVELOPMENT,
            QA = 2,                         // 테스트
            TEST = QA,
            VMONLTEST = QA,
            STAGING = 3,                    // 스테이징
            STAGE = STAGING,
        }
    }
}
