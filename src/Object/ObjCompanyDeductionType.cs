/*
 * Holds one deduction type, a numeric type with its name, and also loads the full list of such
 * types. A single value moves between a DataRow, a DataTable schema and a database save through
 * the matching column names deduction_type and type_name. loadFromDB fills a private list, which
 * getContainerOrderCancelReason reloads and hands back. Each database call opens its own
 * connection, passes the login key first and sends any exception to AppCore.detectException
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyDeductionType
	{
		// 필드
		public int m_deduction_type;
		public string m_type_name;

		// Object를 초기화한다.
		public void initObj()
		{
			this.m_deduction_type = 0;
			this.m_type_name = "";
        }

		// 공제유형 DB조회용 Schema
		public static void makeTableSchema(ref DataTable _des_table)
		{
			// setTableData and setObj(DataRow) index by these column names, so renaming one here
			// needs the same change in both.
			_des_table.Columns.Add("deduction_type", typeof(int));
			_des_table.Columns.Add("type_name", typeof(string));
        }

		// Object를 Table에 복사한다.
		public static void setTableData(ref DataRow _des_row, ObjCompanyDeductionType _src_obj)
		{
			_des_row["deduction_type"] = _src_obj.m_deduction_type            ;
			_des_row["type_name"] = _src_obj.m_type_name            ;
		}

        
		// 모든 필드 원본 Object에서 복사한다.
		// _obj : 원본 Object
		public void setObj(ObjCompanyDeductionType _obj)
		{
			this.m_deduction_type            = _obj.m_deduction_type            ;
			this.m_type_name            = _obj.m_type_name            ;
		}

		// 모든 필드 원본 DataRow에서 할당한다.
		// _obj : 원본 Datatble의 1행
		public void setObj(DataRow _dr)
		{
			// A null row leaves every field as it was. Assignments run in order, so if the
			// type_name read fails, the deduction type has already been overwritten.
			if(_dr == null) return;

			try
			{
				this.m_deduction_type           = KnUtil.parseInt32(_dr["deduction_type"].ToString());
				this.m_type_name            = _dr["type_name"].ToString();
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}
        }

        /*****************************************************
		  DB에서 사용할 수 있는 Method 
		 *****************************************************/

        // 공제유형 Object를 DB에 저장한다.
        public ObjProcedureResult saveToDB()
        {
            // The result starts as (0, 0, "") and comes back unchanged when the connection does
            // not open or an exception is caught, so callers get this default rather than an
            // exception.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        dbcon.addParameter("@_deduction_type", this.m_deduction_type);
                        dbcon.addParameter("@_type_name", this.m_type_name);

                        DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyDeductionType_ObjSave");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return ret;
        }

        // DB에서 공제유형 목록을 모두 로딩한다.
        public void loadFromDB()
        {
            // Resets this object's own fields and empties the list before reading, so a failed or
            // empty read leaves an empty list rather than stale entries.
            this.initObj();
            this.mListCompanyDeductionType.Clear();

            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyExtraFeeType_List");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjCompanyDeductionType obj = new ObjCompanyDeductionType();
                                if (obj != null)
                                {
                                    obj.m_deduction_type = KnUtil.parseInt32(dr["deduction_type"].ToString());
                                    obj.m_type_name = dr["type_name"].ToString();
                                }
                                // Rows whose parsed type is 0 or less are dropped; for example,
                                // rows typed 3, 0 and 5 give a list of two entries.
                                if (0 < obj.m_deduction_type)
                                {
                                    this.mListCompanyDeductionType.Add(obj);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        // 컨테이너오더 취소사유 목록을 리턴한다.
        public List<ObjCompanyDeductionType> getContainerOrderCancelReason()
        {
            // Each call goes to the database again and returns the same list instance that the
            // next call clears, so a caller holding the result sees it change.
            this.loadFromDB();

            return this.mListCompanyDeductionType;
        }

        // 필드
        private List<ObjCompanyDeductionType> mListCompanyDeductionType = new List<ObjCompanyDeductionType>();
    }
}
