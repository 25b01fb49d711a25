using System;
using System.Data;
using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 차량이 가입한 보험 종류 설정 관리하는 오브젝트
    /// </summary>
    public class ObjCompanyDriverBohumType
    {
        /// <summary>
        /// The key of a record is level 0 id, level 1 id and bohum_type_cd together; the list class
        /// finds, replaces and deletes by this triple.
        /// </summary>
        public int company_level_0_id;
        public int company_level_1_id;
        public int bohum_type_cd;
        public int bohum_option_flag;
        public string bohum_type_name;
        public int bohum_cost_per_order;
        public int bohum_cashpoint_owner_company_id;
        public int bohum_cashpoint_deposit_company_id;
        /// <summary>
        /// This holds a key value as read from the row.
        /// </summary>
        public string bohum_api_key;
        public string bohum_memo;

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjCompanyDriverBohumType()
        {
            initObj();
        }

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj()
        {
            company_level_0_id = 0;
            company_level_1_id = 0;
            bohum_type_cd = 0;
            bohum_option_flag = 0;
            bohum_type_name = "";
            bohum_cost_per_order = 0;
            bohum_cashpoint_owner_company_id = 0;
            bohum_cashpoint_deposit_company_id = 0;
            bohum_api_key = "";
            bohum_memo = "";
        }
        /// <summary>
        /// Object를 이용하여 초기화(복사)
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjCompanyDriverBohumType _obj)
        {
            // Strings are shared with the source object rather than copied into new ones.
            company_level_0_id = _obj.company_level_0_id;
            company_level_1_id = _obj.company_level_1_id;
            bohum_type_cd = _obj.bohum_type_cd;
            bohum_option_flag = _obj.bohum_option_flag;
            bohum_type_name = _obj.bohum_type_name;
            bohum_cost_per_order = _obj.bohum_cost_per_order;
            bohum_cashpoint_owner_company_id = _obj.bohum_cashpoint_owner_company_id;
            bohum_cashpoint_deposit_company_id = _obj.bohum_cashpoint_deposit_company_id;
            bohum_api_key = _obj.bohum_api_key;
            bohum_memo = _obj.bohum_memo;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;
            company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");	//차량 회사 레벨 0
            company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");	//차량 회사 레벨 1
            bohum_type_cd = KnUtil.getDataRowInt32(_dr, "bohum_type_cd");	//차량이 보유한 운송사 보험사 종류 코드
            bohum_option_flag = KnUtil.getDataRowInt32(_dr, "bohum_option_flag");	//보험 옵션 (1 : 간편 결제 사용, 2 : 차량 기능 사용)
			bohum_type_name = KnUtil.getDataRowString(_dr, "bohum_type_name");	//보험사 명칭
            bohum_cost_per_order = KnUtil.getDataRowInt32(_dr, "bohum_cost_per_order");	//보험 적용 요금 (건당)
            bohum_cashpoint_owner_company_id = KnUtil.getDataRowInt32(_dr, "bohum_cashpoint_owner_company_id");	//운영 보험 캐시 회사 아이디
            bohum_cashpoint_deposit_company_id = KnUtil.getDataRowInt32(_dr, "bohum_cashpoint_deposit_company_id");	//운영 보험 캐시 넣어주는 거래처(화주) 회사 아이디
            bohum_api_key = KnUtil.getDataRowString(_dr, "bohum_api_key");	//보험 연동 키
            bohum_memo = KnUtil.getDataRowString(_dr, "bohum_memo");	//보험 관련 메모
        }

        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                //_login_key는 AppCore.Instance.getLoginUserLoginKey() 처럼 로그인 시에 저장해놓은 값을 읽어서 넣어주면 된다.
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDriverBohumType_ObjLoad");
                        // An empty result still returns true with the fields left at their initObj
                        // values, so true does not mean a row was found.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppMain.AppCore.detectException(_ex.Message);
                // Only an exception returns false; a connection that fails to open still returns
                // true.
                return false;
            }


            return true;
        }

    } // end of ObjCompanyDriverBohumType
}
