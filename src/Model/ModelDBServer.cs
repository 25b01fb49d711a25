using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Utility;
using System.Collections.Generic;
using System.Data;
using System.Device.Location;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.Model
{
    /// <summary>
    /// Static entry point for running stored procedures. The private constructor prevents
    /// instances.
    /// </summary>
    public class ModelDBServer
    {
        // 전체를 구현 했다고 가정하고 만들어 두었는데 스토어드프로세드만 다르고 전체 기능은 같아서 아래처럼 구현함.
        // 줄여서 ModelDB 이라고 해도 되겠지만 혹시 myDb 와 Server 타입의 db 처리 두가지를 가지고 갈수 있으므로 이름을 바꾸지 않고 내버려 둠.

        public class MyDbConnection : KnWebRestDbConnection
        {
            public MyDbConnection() 
            { 

            }
        }


        /// <summary>
        /// ToString() of each member is sent as the procedure name, so renaming a member changes
        /// which procedure runs on the server.
        /// </summary>
        public enum PROCEDURE
        {
            ccp_CompanyDeductPrivateSetting_ObjDel,             // 회원사 특별차감 설정 > 설정 삭제
            ccp_CompanyDeductPrivateSetting_ObjLoad,            // 회원사 특별차감 설정 > 설정 읽어오기
            ccp_CompanyDeductPrivateSetting_ObjSave,            // 회원사 특별차감 설정 > 설정 저장

            ccp_CompanyDeliveryAdditionalCostByDay_ObjLoad,     // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 읽기
            ccp_CompanyDeliveryAdditionalCostByDay_ObjSave4,    // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 저장 (ver.4)
            ccp_CompanyDeliveryAdditionalCostByTime_ClearList,  // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 지우기
            ccp_CompanyDeliveryAdditionalCostByTime_List,       // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 읽기
            ccp_CompanyDeliveryCostByArea_CopyFromOther2,       // 회원사 배달비 구간별 기본요금 > 다른 가맹점에서 배달비 구간별 기본요금 설정 복사 (ver.2)
            ccp_CompanyDeliveryCostByArea_List,                 // 회원사 배달비 구간별 기본요금 > 배달비 구간별 기본요금 설정 읽기
            ccp_CompanyDeliveryCostByArea_SetDefault,           // 회원사 배달비 구간별 기본요금 > 배달비 구간별 설정 기본으로 변경
            ccp_CompanyDeliveryCostByCustomerCost_ClearList,    // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 지우기
            ccp_CompanyDeliveryCostByCustomerCost_List,         // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 읽기
            ccp_CompanyDeliveryCostByDistance_ClearList,        // 회원사 거리별 추가요금 > 거리별 추가요금 설정 지우기
            ccp_CompanyDeliveryCostByDistance_List,             // 회원사 거리별 추가요금 > 거리별 추가요금 설정 읽기
            ccp_CompanyDeliveryCostSetup_CopyFromOther,         // 회원사 배달비관리 환경설정 > 다른 가맹점 배달비관리 환경설정 정보 복사
            ccp_CompanyDeliveryCostSetup_SetDefault,            // 회원사 배달비관리 환경설정 > 기본값으로 설정
            ccp_CompanyDeliveryLocateArea_CopyFromOther,        // 회원사 배달비 지역 > 다른 가맹점들 지역별 설정 정보 복사
            ccp_CompanyDeliveryLocateArea_List,                 // 회원사 배달비 지역 > 지역 상위 하위 리스트 읽기
            ccp_CompanyDeliveryLocate_ClearList,                // 회원사 배달비 지역 > 대행사 지역 리스트 지우기
            ccp_CompanyDeliveryLocate_CopyFromOther,            // 회원사 배달비 지역 > 다른 가맹점 배달비 지역 설정 복사
            ccp_CompanyDeliveryLocate_List,                     // 회원사 배달비 지역 > 대행사 지역 리스트 읽기
            ccp_CompanyDeliveryLocate_SetDefault,               // 회원사 배달비 지역 > 지역을 기본값으로 변경
            ccp_CompanyDeliveryShopCostBySpecificPlace_List,    // 회원사 배달비 특별가산요금 > 배달비 특별할인 가맹점 설정 읽기

            ccp_Company_ShopOrderRequestTime_CopyFromOther,     // 회원사 환경설정 > 다른 가맹점에서 요청사항 시간 설정 정보 복사
            ccp_Company_ShopOrderRequestTime_SetDefault,        // 회원사 환경설정 > 요청사항 시간 설정을 기본값으로 설정

            ccp_DriverDeliveryLocateArea_CopyFromOther,         // 회원사 배달비 지역 설정 > 다른 기사의 지역별 설정 복사
            ccp_DriverDeliveryLocateArea_List,                  // 회원사 배달비 지역 설정 > 지역 상위 하위 리스트 읽기

            ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary2,   // 회원사 산재정보요청및청구자료 > 정산자료 읽기 (ver.2)
            ccp_ReportCompanyDriverAccidentInsurance_ProcMonthlyRefund, // 회원사 산재정보요청및청구자료 > 환급금을 정산처리로 적용

            ccp_ReportCompanyDriverEmploymentInsurance_MonthlySummary3,    // 회원사 고용보험취득신고및이직확인서 > 대상선정 (ver.3)
            ccp_ReportCompanyDriverEmploymentInsurance_ProcMonthlyRefund3, // 회원사 고용보험취득신고및이직확인서 > 체크한 건을 실제 환급금으로 정산 (ver.3)

            ccp_ShopDeliveryAdditionalCostByDay_ObjLoad,     // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 읽기
            ccp_ShopDeliveryAdditionalCostByDay_ObjSave4,    // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 저장 (ver.4)
            ccp_ShopDeliveryAdditionalCostByTime_ClearList,  // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 지우기
            ccp_ShopDeliveryAdditionalCostByTime_List,       // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 읽기
            ccp_ShopDeliveryCostByArea_CopyFromOther2,       // 회원사 배달비 구간별 기본요금 > 다른 가맹점에서 배달비 구간별 기본요금 설정 복사 (ver.2)
            ccp_ShopDeliveryCostByArea_List,                 // 회원사 배달비 구간별 기본요금 > 배달비 구간별 기본요금 설정 읽기
            ccp_ShopDeliveryCostByArea_SetDefault,           // 회원사 배달비 구간별 기본요금 > 배달비 구간별 설정 기본으로 변경
            ccp_ShopDeliveryCostByCustomerCost_ClearList,    // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 지우기
            ccp_ShopDeliveryCostByCustomerCost_List,         // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 읽기
            ccp_ShopDeliveryCostByDistance_ClearList,        // 회원사 거리별 추가요금 > 거리별 추가요금 설정 지우기
            ccp_ShopDeliveryCostByDistance_List,             // 회원사 거리별 추가요금 > 거리별 추가요금 설정 읽기
            ccp_ShopDeliveryCostSetup_CopyFromOther,         // 회원사 배달비관리 환경설정 > 다른 가맹점 배달비관리 환경설정 정보 복사
            ccp_ShopDeliveryCostSetup_SetDefault,            // 회원사 배달비관리 환경설정 > 기본값으로 설정
            ccp_ShopDeliveryLocateArea_CopyFromOther,        // 회원사 배달비 지역 > 다른 가맹점들 지역별 설정 정보 복사
            ccp_ShopDeliveryLocateArea_List,                 // 회원사 배달비 지역 > 지역 상위 하위 리스트 읽기
            ccp_ShopDeliveryLocate_ClearList,                // 회원사 배달비 지역 > 대행사 지역 리스트 지우기
            ccp_ShopDeliveryLocate_CopyFromOther,            // 회원사 배달비 지역 > 다른 가맹점 배달비 지역 설정 복사
            ccp_ShopDeliveryLocate_List,                     // 회원사 배달비 지역 > 대행사 지역 리스트 읽기
            ccp_ShopDeliveryLocate_SetDefault,               // 회원사 배달비 지역 > 지역을 기본값으로 변경
            ccp_ShopDeliveryShopCostBySpecificPlace_List,    // 회원사 배달비 특별가산요금 > 배달비 특별할인 가맹점 설정 읽기

            ccp_Shop_ShopOrderRequestTime_CopyFromOther,     // 회원사 환경설정 > 다른 가맹점에서 요청사항 시간 설정 정보 복사
            ccp_Shop_ShopOrderRequestTime_SetDefault,        // 회원사 환경설정 > 요청사항 시간 설정을 기본값으로 설정

            ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjLoad,     // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 읽기
            ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjSave4,    // 회원사 배달비 추가요금(일자지정) > 일자지정 추가요금 설정 저장 (ver.4)
            ccp_ShopManagementGroupDeliveryAdditionalCostByTime_ClearList,  // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 지우기
            ccp_ShopManagementGroupDeliveryAdditionalCostByTime_List,       // 회원사 배달비 추가요금(시간) > 시간대 추가요금 설정 읽기
            ccp_ShopManagementGroupDeliveryCostByArea_List,                 // 회원사 배달비 구간별 기본요금 > 배달비 구간별 기본요금 설정 읽기
            ccp_ShopManagementGroupDeliveryCostByCustomerCost_ClearList,    // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 지우기
            ccp_ShopManagementGroupDeliveryCostByCustomerCost_List,         // 회원사 배달비 고객부담비용 > 배달비 고객부담비용 설정 읽기
            ccp_ShopManagementGroupDeliveryCostByDistance_ClearList,        // 회원사 거리별 추가요금 > 거리별 추가요금 설정 지우기
            ccp_ShopManagementGroupDeliveryCostByDistance_List,             // 회원사 거리별 추가요금 > 거리별 추가요금 설정 읽기
            ccp_ShopManagementGroupDeliveryCostSetup_CopyFromOther,         // 회원사 배달비관리 환경설정 > 다른 가맹점 배달비관리 환경설정 정보 복사
            ccp_ShopManagementGroupDeliveryCostSetup_SetDefault,            // 회원사 배달비관리 환경설정 > 기본값으로 설정
            ccp_ShopManagementGroupDeliveryLocateArea_CopyFromOther,        // 회원사 배달비 지역 > 다른 가맹점들 지역별 설정 정보 복사
            ccp_ShopManagementGroupDeliveryLocateArea_List,                 // 회원사 배달비 지역 > 지역 상위 하위 리스트 읽기
            ccp_ShopManagementGroupDeliveryLocate_ClearList,                // 회원사 배달비 지역 > 대행사 지역 리스트 지우기
            ccp_ShopManagementGroupDeliveryLocate_CopyFromOther,            // 회원사 배달비 지역 > 다른 가맹점 배달비 지역 설정 복사
            ccp_ShopManagementGroupDeliveryLocate_List,                     // 회원사 배달비 지역 > 대행사 지역 리스트 읽기
            ccp_ShopManagementGroupDeliveryLocate_SetDefault,               // 회원사 배달비 지역 > 지역을 기본값으로 변경
            ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_List,    // 회원사 배달비 특별가산요금 > 배달비 특별할인 가맹점 설정 읽기

            ccp_ShopManagementGroup_ShopOrderRequestTime_CopyFromOther,     // 회원사 환경설정 > 다른 가맹점에서 요청사항 시간 설정 정보 복사
            ccp_ShopManagementGroup_ShopOrderRequestTime_SetDefault,        // 회원사 환경설정 > 요청사항 시간 설정을 기본값으로 설정

        };

        private ModelDBServer()
        {

        }

        /// <summary>
        /// Each call returns a new connection. Callers own it and must dispose it, as the using
        /// blocks here do.
        /// </summary>
        public static ModelDBServer.MyDbConnection getConnection()
        {
            return new ModelDBServer.MyDbConnection();
        }

        // DB 요청 (가능하면 다른 메서드들은 shop_id = @_login_key_shop_id 상위에 넣, 해당 메서드는 사용하지 말자.
        public static DataTable DbConnect(
            Dictionary<string, object> parameter, // parameter 정보 딕셔너리에 담아서 넘김. null 이면 그냥 @_login_key 만 보내고 리턴.
            PROCEDURE procedure,                  // 실행할 프로시저
            bool AddloginKey = true)              // @_login_key 값을 parameter 에 직접 정의한 경우 계속 처리하기 위해 만든 옵션.
        {
            // If openDB fails, no parameters are added, but the procedure is still executed. The
            // result then depends on how the connection handles an unopened state.
            using (MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    if (AddloginKey)
                    {
                        // A caller-supplied @_login_key takes precedence, so the key is never sent
                        // twice.
                        if (parameter == null || !parameter.ContainsKey("@_login_key"))
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        }
                    }

                    if (parameter != null)
                    {
                        foreach (KeyValuePair<string, object> param in parameter)
                        {
                            // Every value is sent as its ToString() text and null is sent as an
                            // empty string. Numbers and dates therefore reach the server as text
                            // in the current culture format.
                            if (param.Value != null)
                                conn.addParameter(param.Key, param.Value.ToString());
                            else
                                conn.addParameter(param.Key, "");
                        }
                    }
                }

                return conn.execDatatableProcedure(procedure.ToString());
            }
        }

        // 사용하지 말자..... (DbConnect 메서드를 이용해서 필요하면 errMessage 를 리턴 받도록 하는데, 굳이 이렇게 하지 말고 errMessage 를 널로 허용형으로 해서 리턴값을 정의.)
        public static DataTable DbConnect(
            Dictionary<string, object> parameter, // parameter 정보 딕셔너리에 담아서 넘김. null 이면 그냥 @_login_key 만 보내고 리턴.
            PROCEDURE procedure,                  // 실행할 프로시저
            ref string errMessage,                // 에러메세지 처리
            bool AddloginKey = true)              // @_login_key 값을 parameter 에 직접 정의한 경우 계속 처리하기 위해 만든 옵션.
        {
            // Same flow as the overload above, but it also reports the connection's last error.
            using (MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    if (AddloginKey)
                    {
                        if (parameter == null || !parameter.ContainsKey("@_login_key"))
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        }
                    }

                    if (parameter != null)
                    {
                        foreach (KeyValuePair<string, object> param in parameter)
                        {
                            if (param.Value != null)
                                conn.addParameter(param.Key, param.Value.ToString());
                            else
                                conn.addParameter(param.Key, "");
                        }
                    }
                }

                DataTable dataTable = conn.execDatatableProcedure(procedure.ToString());
                // errMessage is never null after this call; no error gives an empty string.
                errMessage = conn.getLastError() ?? "";
                return dataTable;
            }
        }
    }
}
