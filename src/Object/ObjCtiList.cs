/*
 * Holds one CTI call record (signal, trunk, PRI, caller ID, linked order, time) and moves it
 * between DataRow form and fields, with no database access of its own. makeTableSchema creates the
 * same column names that both setTableData overloads write and setObj(DataRow) reads, so a table
 * built with it can be filled from objects or copied row to row. setObj(DataRow) parses numbers
 * and dates through KnUtil and reports a failure through AppCore.detectException instead of
 * throwing.
 */
using Lanlabex.Utility;
using System;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// CTI 통화기록 정보 구조
	/// </summary>
	class ObjCtiList
	{
		// 일련번호
		public long m_nid;
		// 시그널타입 코드 
		public int m_signal_type;
		// 시그널타입명
		public string m_signal_name;
		// 키폰 아이디 
		public string m_keyphone_id;
		// 트렁크아이디 
		public string m_trunk_id;
		// PRI
		public string m_pri;
		// PRI 업체명
		public string m_pri_company_name;
		// CID
		public string m_cid;
		// 유저인포 
		public string m_user_info;
		// 연결주문  아이디
		public long m_link_order_id;
		// 등록일시
		public DateTime m_reg_datetime;
		// 인입번호 고객정보
		public string m_cid_customer_info;
		// 주문전화 여부
		public string m_order_flag;

		
		/// <summary>
		/// 초기 값 설정
		/// </summary>
        public void initObj()
		{
			// The class has no constructor that calls initObj, so a new instance keeps null
			// strings and zeros until initObj or a setObj overload runs; here reg_datetime takes
			// the current time rather than a default date.
			m_nid = 0;
			m_signal_type = 0;
			m_signal_name = "";
			m_keyphone_id = "";
			m_trunk_id = "";
			m_pri = "";
			m_pri_company_name = "";
			m_cid = "";
			m_user_info = "";
			m_link_order_id = 0;
			m_reg_datetime = DateTime.Now;
			m_cid_customer_info = "";
			m_order_flag = "";
		}

		/// <summary>
		/// DataTable 에 칼럼을 미리 만들어서 스키마를 작성한다.
		/// </summary>
		/// <param name="_des_table"></param>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			// Column types here are what setTableData's values must convert to: nid is declared
			// int and link_order_id string, while both fields are long.
			_des_table.Columns.Add("nid", typeof(int));
			_des_table.Columns.Add("signal_type", typeof(int));
			_des_table.Columns.Add("signal_name", typeof(string));
			_des_table.Columns.Add("keyphone_id", typeof(string));
			_des_table.Columns.Add("trunk_id", typeof(string));
			_des_table.Columns.Add("pri", typeof(string));
			_des_table.Columns.Add("pri_company_name", typeof(string));
			_des_table.Columns.Add("cid", typeof(string));
			_des_table.Columns.Add("user_info", typeof(string));
			_des_table.Columns.Add("link_order_id", typeof(string));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
			_des_table.Columns.Add("cid_customer_info", typeof(string));
			_des_table.Columns.Add("order_flag", typeof(string));
		}

		/// <summary>
		/// 이력 정보를 DataRow 형태로 변환 할 수있도록 구현한다.
		/// </summary>
		/// <param name="_des_row"></param>
		/// <param name="_src_obj"></param>
		public static void setTableData(ref DataRow _des_row, ObjCtiList _src_obj)
		{
			// BeginEdit holds the column assignments as one edit, so the row is validated and
			// raises its change events once at EndEdit rather than once per column.
			_des_row.BeginEdit();
			_des_row["nid"] = _src_obj.m_nid;
			_des_row["signal_type"] = _src_obj.m_signal_type;
			_des_row["signal_name"] = _src_obj.m_signal_name;
			_des_row["keyphone_id"] = _src_obj.m_keyphone_id;
			_des_row["trunk_id"] = _src_obj.m_trunk_id;
			_des_row["pri"] = _src_obj.m_pri;
			_des_row["pri_company_name"] = _src_obj.m_pri_company_name;
			_des_row["cid"] = _src_obj.m_cid;
			_des_row["user_info"] = _src_obj.m_user_info;
			_des_row["link_order_id"] = _src_obj.m_link_order_id;
			_des_row["reg_datetime"] = _src_obj.m_reg_datetime;
            _des_row["cid_customer_info"] = _src_obj.m_cid_customer_info;
			_des_row["order_flag"] = _src_obj.m_order_flag;
			_des_row.EndEdit();
		}

		/// <summary>
		/// 넘겨 받은 두 DataRow로 생성해 준다.
		/// </summary>
		/// <param name="_des_row"></param>
		/// <param name="_src_row"></param>
		public static void setTableData(ref DataRow _des_row, ref DataRow _src_row)
		{
			// Columns are copied by name, so both rows must come from tables that have every
			// column below; a missing column throws and is swallowed here, leaving earlier columns
			// copied and later ones untouched, with no sign to the caller.
			try
			{
                _des_row.BeginEdit();
				_des_row["nid"] = _src_row["nid"];
				_des_row["signal_type"] = _src_row["signal_type"];
				_des_row["signal_name"] = _src_row["signal_name"];
                _des_row["keyphone_id"] = _src_row["keyphone_id"];
                _des_row["trunk_id"] = _src_row["trunk_id"];
                _des_row["pri"] = _src_row["pri"];
                _des_row["pri_company_name"] = _src_row["pri_company_name"];
                _des_row["cid"] = _src_row["cid"];
                _des_row["user_info"] = _src_row["user_info"];
                _des_row["link_order_id"] = _src_row["link_order_id"];
                _des_row["reg_datetime"] = _src_row["reg_datetime"];
                _des_row["cid_customer_info"] = _src_row["cid_customer_info"];
				_des_row["order_flag"] = _src_row["order_flag"];
				return;
			}
			catch (Exception)
			{
				return;
			}
			finally
			{
				// EndEdit runs on both the success and failure paths, so the row never stays in
				// edit mode after a failed copy.
				_des_row.EndEdit();
			}
		}

		/// <summary>
		/// 정보에 _obj를 대입
		/// </summary>
		/// <param name="_obj"></param>
		public void setObj(ObjCtiList _obj)
		{
			// Copies field by field; the strings are shared references, which is harmless because
			// .NET strings are immutable.
			m_nid = _obj.m_nid;
			m_signal_type = _obj.m_signal_type;
			m_signal_name = _obj.m_signal_name;
			m_keyphone_id = _obj.m_keyphone_id;
			m_trunk_id = _obj.m_trunk_id;
			m_pri = _obj.m_pri;
			m_pri_company_name = _obj.m_pri_company_name;
			m_cid = _obj.m_cid;
			m_user_info = _obj.m_user_info;
			m_link_order_id = _obj.m_link_order_id;
			m_reg_datetime = _obj.m_reg_datetime;
			m_cid_customer_info = _obj.m_cid_customer_info;
			m_order_flag = _obj.m_order_flag;

		}


		/// <summary>
		/// 정보 대입
		/// </summary>
		/// <param name="_dr"></param>
		public void setObj(DataRow _dr)
		{
			// A null row leaves every field as it was, without resetting.
			if (null == _dr)
			{
				return;
			}
			try
			{
				// nid is parsed as a 32-bit value and widened into the long field, while
				// link_order_id uses the 64-bit parser.
				m_nid = KnUtil.parseInt32(_dr["nid"].ToString());
				m_signal_type = KnUtil.parseInt32(_dr["signal_type"].ToString());
				m_signal_name = _dr["signal_name"].ToString();
				m_keyphone_id = _dr["keyphone_id"].ToString();
				m_trunk_id = _dr["trunk_id"].ToString();
				m_pri = _dr["pri"].ToString();
				m_pri_company_name = _dr["pri_company_name"].ToString();
				m_cid = _dr["cid"].ToString();
				m_user_info = _dr["user_info"].ToString();
				m_link_order_id = KnUtil.parseInt64(_dr["link_order_id"].ToString());
				m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
				m_cid_customer_info = _dr["cid_customer_info"].ToString();
				m_order_flag = _dr["order_flag"].ToString();
			}
			catch (Exception ex)
			{
				// Fields assigned before the failing column keep their new values and the rest
				// keep their old ones, so after an error the object can mix two records.
				AppCore.detectException(ex.Message);
			}
		}
	}
}
