using Lanlabex.Utility;
using System;
using System.Data;
using System.Drawing;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 고객 사용자 PC 인증 정보 구조
	/// </summary>
	public class ObjCompanyUserPcCertify
	{
		/// <summary>
		/// DELETE is 9, not 3; new states must keep these numbers because state_cd holds them as
		/// plain ints.
		/// </summary>
		public enum STATE_TYPE
		{
			// 신청
			REQUEST = 0,
			// 승인
			APPROVE = 1,
			// 거절
			DENY = 2,
			// 삭제
			DELETE = 9,
		}

		/// <summary>
		/// 일련번호
		/// </summary>
		public int nid;

		/// <summary>
		/// 상태 코드
		/// </summary>
		public int state_cd;

		/// <summary>
		/// 고객사명
		/// </summary>
		public string company_name;

		/// <summary>
		/// 로그인 ID
		/// </summary>
		public string login_id;

		/// <summary>
		/// 로그인 사용자명
		/// </summary>
		public string login_user_name;

		/// <summary>
		/// 단말 명
		/// </summary>
		public string device_name;

		/// <summary>
		/// 등록 일시
		/// </summary>
		public DateTime reg_datetime;

		/// <summary>
		/// 수정자명
		/// </summary>
		public string upd_person_name;

		/// <summary>
		/// 수정일시
		/// </summary>
		public DateTime upd_datetime;

		/// <summary>
		/// 초기 값 설정
		/// </summary>
		public void initObj()
		{
			nid = 0;
			state_cd = 0;
			company_name = "";
			login_id = "";
			login_user_name = "";
			device_name = "";
			reg_datetime = DateTime.Now;
			upd_person_name = "";
			upd_datetime = DateTime.Now;
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 스키마 생성
		/// </summary>
		/// <param name="_des_table"></param>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			_des_table.Columns.Add("nid", typeof(int));
			_des_table.Columns.Add("state_cd", typeof(int));
			_des_table.Columns.Add("company_name", typeof(string));
			// state_flag has a column here but setTableData never fills it, so it stays DBNull.
			_des_table.Columns.Add("state_flag", typeof(int));
			_des_table.Columns.Add("login_id", typeof(string));
			_des_table.Columns.Add("login_user_name", typeof(string));
			_des_table.Columns.Add("device_name", typeof(string));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
			_des_table.Columns.Add("upd_person_name", typeof(string));
			_des_table.Columns.Add("upd_datetime", typeof(DateTime));
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 데이터 변환
		/// </summary>
		/// <param name="_des_row"></param>
		/// <param name="_src_obj"></param>
		public static void setTableData(ref DataRow _des_row, ObjCompanyUserPcCertify _src_obj)
		{
			// Assumes makeTableSchema has already been applied to the row's table; an absent
			// column throws.
			_des_row["nid"] = _src_obj.nid;
			_des_row["state_cd"] = _src_obj.state_cd;
			_des_row["company_name"] = _src_obj.company_name;
			_des_row["login_id"] = _src_obj.login_id;
			_des_row["login_user_name"] = _src_obj.login_user_name;
			_des_row["device_name"] = _src_obj.device_name;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;
			_des_row["upd_person_name"] = _src_obj.upd_person_name;
			_des_row["upd_datetime"] = _src_obj.upd_datetime;
		}

		/// <summary>
		/// 인증 정보에 _obj를 대입
		/// </summary>
		/// <param name="_obj"></param>
		public void setObj(ObjCompanyUserPcCertify _obj)
		{
			nid = _obj.nid;
			state_cd = _obj.state_cd;
			company_name = _obj.company_name;
			login_id = _obj.login_id;
			login_user_name = _obj.login_user_name;
			device_name = _obj.device_name;
			reg_datetime = _obj.reg_datetime;
			upd_person_name = _obj.upd_person_name;
			upd_datetime = _obj.upd_datetime;
		}

		/// <summary>
		/// 인증 정보에 target DataRow 정보 대입
		/// </summary>
		/// <param name="_dr"></param>
		public void setObj(DataRow _dr)
		{
			if (_dr == null)
			{
				return;
			}
			try
			{
				// A failure on any field stops the rest; earlier fields keep the new values and
				// the error is only reported.
				nid = KnUtil.parseInt32(_dr["nid"].ToString());
				state_cd = KnUtil.parseInt32(_dr["state_cd"].ToString());
				company_name = _dr["company_name"].ToString();
				login_id = _dr["login_id"].ToString();
				login_user_name = _dr["login_user_name"].ToString();
				device_name = _dr["device_name"].ToString();
				reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
				upd_person_name = _dr["upd_person_name"].ToString();
				upd_datetime = KnUtil.parseDateTime(_dr["upd_datetime"].ToString());
				
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
		}

		/// <summary>
		/// 지정 일련번호로 인증 정보 얻기
		/// </summary>
		/// <param name="_obj_id"></param>
		/// <returns></returns>
		public bool loadFromDB(int _obj_id)
		{
			// Resets all fields, setting both dates to now, so a missing row yields nid 0 and
			// false.
			initObj();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_conn.addParameter("@_nid", _obj_id);
						DataTable _result = _conn.execDatatableProcedure("ccp_CompanyUserPcCertify_ObjLoad");
						if (_result != null && 0 < _result.Rows.Count)
						{
							setObj(_result.Rows[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return (nid > 0);
		}

		/// <summary>
		/// 상태 코드를 문자열로 얻기
		/// </summary>
		/// <param name="_type"></param>
		/// <returns></returns>
		public static string getStateString(int _type)
		{

			// Codes not in STATE_TYPE fall through and get an empty string.
			switch ((STATE_TYPE)_type)
			{
				case STATE_TYPE.REQUEST: return "요청";
				case STATE_TYPE.APPROVE: return "승인";
				case STATE_TYPE.DENY: return "거절";
				case STATE_TYPE.DELETE: return "삭제";
			}
			return "";
		}

		/// <summary>
		/// 상태 코드별 아이콘 얻기
		/// </summary>
		/// <param name="_state_cd"></param>
		/// <returns></returns>
		public static Bitmap getStateImage(int _state_cd)
		{
			switch ((STATE_TYPE)_state_cd)
			{
				case STATE_TYPE.REQUEST: return Resources.driver_run_16x16;
				case STATE_TYPE.APPROVE: return Resources.task_16x16;
				case STATE_TYPE.DENY: return Resources.bopermission_16x16;
				case STATE_TYPE.DELETE: return Resources.delete_16x16;
			}
			// Unknown codes give null, so callers must allow for no icon.
			return null;
		}

	}
}
