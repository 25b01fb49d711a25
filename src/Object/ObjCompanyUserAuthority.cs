using Lanlabex.Utility;
using System;
using System.Data;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 고객 사용자 유저 권한 구조
	/// </summary>
	public class ObjCompanyUserAuthority
	{
		/// <summary>
		/// Byte length of the mask and data arrays; 40 bytes hold bits 0 to 319, which covers every
		/// TYPE value up to 305.
		/// </summary>
		public const int AUTHORITY_DATA_LEN = 40;
		/// <summary>
		/// Each value is a bit number in the 40-byte arrays, not an index; bit n lives in byte n /
		/// 8 at offset n % 8, so 305 is byte 38, bit 1.
		/// </summary>
		public enum TYPE
		{
			// 메인 페이지 
			HOME_TAB = 10,
			/// <summary>
			/// Tab values (10, 30, 60 ...) are bits too, so a tab can be granted or denied on its
			/// own like any item under it.
			/// </summary>
			HOME_PAGE = 11,
			HOME_SHOP_NOTIFY_EDIT = 12,

			// 접수/배차목록
			ORDER_TAB = 30,
			ORDER_OBJ_LIST = 31,
			ORDER_OBJ_ADD = 32,
			ORDER_OBJ_EDIT = 33,
			ORDER_OBJ_STATE_CHANGE = 34,
			ORDER_EXCEL_EXPORT = 35,
			ORDER_ALLOCATION = 36,
			ORDER_DRIVER_CONTROL = 37,
			ORDER_DRIVER_RUN = 38,
			ORDER_CALL_LIST = 39,
			ORDER_ONE_CLICK_DRIVER = 40,
			ORDER_POSITION_MANAGEMENT = 41,
			ORDER_CALL_STATE = 42,
			ORDER_FEE_LIST = 43,
			ORDER_MESSAGE_TO_DRIVER = 44,
			ORDER_MESSAGE_FROM_DRIVER = 45,
			ORDER_MESSAGE_TO_SHOP = 46,
			ORDER_MESSAGE_FROM_SHOP = 47,


			// 기사관리
			DRIVER_TAB = 60,
			DRIVER_OBJ_LIST = 61,
			DRIVER_OBJ_ADD = 62,
			DRIVER_OBJ_EDIT = 63,
			DRIVER_OBJ_STATE_CHANGE = 64,
			DRIVER_EXCEL_EXPORT = 65,
			DRIVER_LOG_LIST = 66,
			DRIVER_REPORT_LIST = 67,
			DRIVER_CASH_EDIT = 68,
			DRIVER_CASH_TONGJANG = 69,
			DRIVER_GROUP_SETUP				= 70,
			DRIVER_MILEAGE_EDIT				= 71,
			DRIVER_MILEAGE_TONGJANG			= 72,
			DRIVER_SHOP_DENY_LIST			= 73,
			DRIVER_REPORT_DETAIL_LIST		= 74,
			DRIVER_CASH_DEDUCT_SETUP		= 75,

			// 가맹점관리
			SHOP_TAB = 90,
			SHOP_OBJ_LIST = 91,
			SHOP_OBJ_ADD = 92,
			SHOP_OBJ_EDIT = 93,
			SHOP_OBJ_STATE_CHANGE = 94,
			SHOP_EXCEL_EXPROT = 95,
			SHOP_CASH_TONGJANG = 96,
			SHOP_LOG_LIST = 97,
			SHOP_CARD_REQUEST = 98,
			SHOP_GROUP_SETUP = 99,
			SHOP_FC_MENU_SETUP = 100,
			SHOP_DELIVERY_SETUP = 101,
			SHOP_CALL_SETUP = 102,
			SHOP_CASH_EDIT = 103,
			SHOP_MILEAGE_EDIT = 104,
			SHOP_MILEAGE_TONGJANG = 105,
			SHOP_REPORT_LIST				= 106,
			SHOP_REPORT_DETAIL_LIST			= 107,
			SHOP_CASH_DEDUCT_SETUP			= 108,

			// 사용자 관리
			COMPANY_USER_TAB = 120,
			COMPANY_USER_OBJ_LIST = 121,
			COMPANY_USER_OBJ_ADD = 122,
			COMPANY_USER_OBJ_EDIT = 123,
			COMPANY_USER_OBJ_STATE_CHANGE = 124,
			COMPANY_USER_EXCEL_EXPROT = 125,
			COMPANY_USER_AUTHORITY_SETUP = 126,
			COMPANY_USER_CERTIFY_SETUP = 127,
			COMPANY_USER_ERROR_LIST = 128,

			// 고객사 관리
			COMPANY_TAB = 150,
			COMPANY_OBJ_LIST = 151,
			COMPANY_OBJ_ADD = 152,
			COMPANY_OBJ_EDIT = 153,
			COMPANY_OBJ_STATE_CHANGE = 154,
			COMPANY_EXCEL_EXPORT = 155,
			COMPANY_CASH_TONGJANG = 156,
			COMPANY_CERTIFY_PC_SETUP = 157,
			COMPANY_CERTIFY_MOBILE_SETUP = 158,
			COMPANY_CALL_SHARE_SETUP = 159,
			COMPANY_DELIVERY_SETUP = 160,
			COMPANY_SHOP_CALL_SETUP = 161,
			COMPANY_CASH_EDIT = 162,
			COMPANY_CASH_REQUEST = 163,
			COMPANY_CASH_REQUEST_LIST = 164,
			COMPANY_TAX_REPORT = 165,
			COMPANY_REPORT_LIST				= 166,
			COMPANY_REPORT_DETAIL_LIST		= 167,
			COMPANY_CASH_DEDUCT_SETUP		= 168,
			COMPANY_PARTNER_ORDER_LIST		= 169,	
			COMPANY_PARTNER_ORDER_ADD		= 170,

			// 공지사항 목록
			NOTICE_TAB = 180,
			NOTICE_OBJ_COMPANY_LIST = 181,
			NOTICE_OBJ_SHOP_LIST = 182,
			NOTICE_OBJ_DRIVER_LIST = 183,
			NOTICE_OBJ_COMPANY_ADD = 184,
			NOTICE_OBJ_SHOP_ADD = 185,
			NOTICE_OBJ_DRIVER_ADD = 186,
			NOTICE_OBJ_COMPANY_EDIT = 187,
			NOTICE_OBJ_SHOP_EDIT = 188,
			NOTICE_OBJ_DRIVER_EDIT = 189,
			NOTICE_EXCEL_EXPORT = 190,

			// 고객 목록
			SHOP_CUSTOMER_TAB = 210,
			SHOP_CUSTOMER_OBJ_LIST = 211,
			SHOP_CUSTOMER_OBJ_ADD = 212,
			SHOP_CUSTOMER_OBJ_EDIT = 213,
			SHOP_CUSTOMER_EXCEL_EXPORT = 214,

			//그룹 관리
			GROUP_TAB							= 300,
			GROUP_COMPANY_USER_AUTHORITY_LEVEL	= 301,
			GROUP_PROGRAM_MANAGEMENT			= 302,
			GROUP_SYSTEM_API					= 303,
			GROUP_VACCOUNT_LIST					= 304,
			GROUP_VACCOUNT_MANAGEMENT			= 305,
		}


		/// <summary>
		/// 유저권한 값
		/// </summary>
		public byte[] m_authority_mask = new byte[40];

		/// <summary>
		/// 유저권한 값
		/// </summary>
		public byte[] m_authority_data = new byte[40];

		/// <summary>
		/// 생성자
		/// </summary>
		public ObjCompanyUserAuthority()
		{
			initObj();
		}

		/// <summary>
		/// 초기화 메서드
		/// </summary>
		public void initObj()
		{
			Array.Clear(m_authority_mask, 0, m_authority_mask.Length);
			Array.Clear(m_authority_data, 0, m_authority_data.Length);
		}

		/// <summary>
		/// 권한 값, 권한 마스크 값 설정
		/// </summary>
		/// <param name="_authority_mask"></param>
		/// <param name="_authority_data"></param>
		public void setAuthorityData(byte[] _authority_mask, byte[] _authority_data)
		{
			// Clearing first means a null or short source leaves the remaining bytes at zero
			// instead of keeping earlier values.
			initObj();	// 한번 초기화 해주자.

			if(_authority_mask != null)
			{
				// Copies at most 40 bytes; longer input is cut off and shorter input leaves the
				// tail cleared.
				Array.Copy(_authority_mask, m_authority_mask, Math.Min(_authority_mask.Length, m_authority_mask.Length));
			}
			if (_authority_data != null)
			{
				Array.Copy(_authority_data, m_authority_data, Math.Min(_authority_data.Length, m_authority_data.Length));
			}
		}

		/// <summary>
		/// 권한 값만 설정하고 모든 값을 설정으로 한다.
		/// </summary>
		/// <param name="_authority_data"></param>
		public void setAuthorityData(byte[] _authority_data)
		{
			// Marks every bit as in use, so only the data bits decide isHaveAuthority afterwards.
			for(int id = 0; id < m_authority_mask.Length; ++id)
			{
				m_authority_mask[id] = 0xff;
			}

			// Cleared before copying so a null or short array grants nothing beyond what it holds.
			Array.Clear(m_authority_data, 0, m_authority_data.Length);
			if (_authority_data != null)
			{
				Array.Copy(_authority_data, m_authority_data, Math.Min(_authority_data.Length, m_authority_data.Length));
			}
		}

		/// <summary>
		/// 권한 값을 반환한다.
		/// </summary>
		/// <returns></returns>
		public byte[] getAuthorityData()
		{
			// Returns the live array, so changes the caller makes to it change this object.
			return m_authority_data;
		}

		/// <summary>
		/// 해당 권한 보유 여부
		/// </summary>
		/// <param name="_authority_type"></param>
		/// <returns></returns>
		public bool isHaveAuthority(TYPE _authority_type)
		{
			int _bit_num = (int)_authority_type;
			// Guards against values outside 0..319, which would index past the 40-byte arrays in
			// the int overload.
			if (0 > _bit_num || 8 * m_authority_data.Length <= _bit_num)
			{
				return false;
			}
			// The int overload has no range check of its own, so this check must stay ahead of it.
			return isHaveAuthority(_bit_num);
		}

		/// <summary>
		/// 해당 권한 보유 여부 확인
		/// </summary>
		/// <param name="_bit_num"></param>
		/// <returns></returns>
		public bool isHaveAuthority(int _bit_num)
		{
			// 권한 사용여부 확인
			if (!isHaveMask(_bit_num))
			{
				// A bit outside the mask counts as not held even if its data bit is set.
				return false;
			}

			// 권한 설정값 확인
			int _byte_num = _bit_num / 8;
			// Example: bit 33 gives byte 4, offset 1.
			int _bit_off = _bit_num % 8;

			// A negative bit number gives a negative byte index and throws, as does 320 or more.
			int _res = ((m_authority_data[_byte_num] >> _bit_off) & 1);

			return (1 == _res) ? true : false;
		}

		/// <summary>
		/// 해당 권한이 사용 마스크에 포함되었는지 반환한다.
		/// </summary>
		/// <param name="_bit_num"></param>
		/// <returns></returns>
		public bool isHaveMask(int _bit_num)
		{
			int _byte_num = _bit_num / 8;
			int _bit_off = _bit_num % 8;

			// Same byte and offset split as the data check, so mask and data bits line up one to
			// one.
			int _res = ((m_authority_mask[_byte_num] >> _bit_off) & 1);

			return (1 == _res) ? true : false;
		}

		/// <summary>
		/// 해당 권한 보유 여부 변경
		/// </summary>
		/// <param name="_bit_num"></param>
		/// <param name="_is_have"></param>
		public void setHaveAuthority(int _bit_num, bool _is_have)
		{
			int _byte_num = _bit_num / 8;
			int _bit_off = _bit_num % 8;

			byte _prev = m_authority_data[_byte_num];
			byte _next = _prev;

			if (_is_have)
			{
				// Sets only this bit and keeps the other seven in the byte.
				_next = (byte)(_prev | (1 << _bit_off));
			}
			else
			{
				// 0xff ^ (1 << off) is a mask with only this bit clear; for offset 1 it is 0xFD.
				_next = (byte)(_prev & (0xff ^ (1 << _bit_off)));
			}

			m_authority_data[_byte_num] = _next;
		}

		/// <summary>
		/// 현재 설정 상태값을 반대로 스위칭 하고 변경값을 반환. default: false
		/// </summary>
		/// <param name="_bit_num"></param>
		/// <returns></returns>
		public bool setToggleAuthority(int _bit_num)
		{
			// Reads through the mask, so a bit outside the mask reads as false and the toggle
			// always sets it to true.
			bool _is_have = (!isHaveAuthority(_bit_num));
			setHaveAuthority(_bit_num, _is_have);

			return _is_have;
		}

	}

	/// <summary>
	/// 고객사 사용 마스크를 저장하는 구조
	/// </summary>
	public class ObjCompanyUserAuthorityElement
	{
		/// <summary>
		/// 비트 값
		/// </summary>
		public int bit_num;

		/// <summary>
		/// 상위 비트 값 
		/// </summary>
		public int parent_bit_num;

		/// <summary>
		/// 권한 명
		/// </summary>
		public string authority_name;

		/// <summary>
		/// 권한 설정 설명
		/// </summary>
		public string authority_memo;

		/// <summary>
		/// 생성자 메서드
		/// </summary>
		public ObjCompanyUserAuthorityElement()
		{
			initObj();
		}

		/// <summary>
		/// 초기 값 설정
		/// </summary>
		public void initObj()
		{
			bit_num = 0;
			parent_bit_num = 0;
			authority_name = "";
			authority_memo = "";
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 스키마 생성
		/// </summary>
		/// <param name="_des_table"></param>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			KnUtil.insureTableColumn(ref _des_table, "bit_num", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "parent_bit_num", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "authority_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "authority_memo", typeof(string));
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 데이터 변환
		/// </summary>
		/// <param name="_des_row"></param>
		/// <param name="_src_obj"></param>
		public static void setTableData(ref DataRow _des_row, ObjCompanyUserAuthorityElement _src_obj)
		{
			KnUtil.setDataRowData(_des_row, "bit_num", _src_obj.bit_num);
			KnUtil.setDataRowData(_des_row, "parent_bit_num", _src_obj.parent_bit_num);
			KnUtil.setDataRowData(_des_row, "authority_name", _src_obj.authority_name);
			KnUtil.setDataRowData(_des_row, "authority_memo", _src_obj.authority_memo);
		}

		/// <summary>
		/// 정보에 _obj를 대입
		/// </summary>
		/// <param name="_obj"></param>
		public void setObj(ObjCompanyUserAuthorityElement _obj)
		{
			bit_num = _obj.bit_num;
			parent_bit_num = _obj.parent_bit_num;
			authority_name = _obj.authority_name;
			authority_memo = _obj.authority_memo;
		}

		/// <summary>
		/// 고객사 정보에 target DataRow 정보 대입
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
				// A failure part way leaves the fields read so far updated and the rest unchanged;
				// the exception is only reported.
				bit_num = KnUtil.getDataRowInt32(_dr, "bit_num");
				parent_bit_num = KnUtil.getDataRowInt32(_dr, "parent_bit_num");
				authority_name = KnUtil.getDataRowString(_dr, "authority_name");
				authority_memo = KnUtil.getDataRowString(_dr, "authority_memo");
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
		}
	}

	/// <summary>
	/// 고객사 사용자 권한 레벨 정보
	/// </summary>
	public class ObjCompanyUserAuthorityLevel
	{
		/// <summary>
		/// 권한 레벨 코드
		/// </summary>
		public int m_authority_level_id;

		/// <summary>
		/// 레벨명
		/// </summary>
		public string m_level_name;

		/// <summary>
		/// 권한 비트 값
		/// </summary>
		public byte[] m_authority_data = new byte[40];

		/// <summary>
		/// 생성자 메서드
		/// </summary>
		public ObjCompanyUserAuthorityLevel()
		{
			initObj();
		}

		/// <summary>
		/// 초기 값 설정
		/// </summary>
		public void initObj()
		{
			m_authority_level_id = 0;
            m_level_name = "";
			// Zeroed so a level loaded without authority data grants nothing.
			Array.Clear(m_authority_data, 0, m_authority_data.Length);
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 스키마 생성
		/// </summary>
		/// <param name="_des_table"></param>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			KnUtil.insureTableColumn(ref _des_table, "authority_level_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "level_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "authority_data", typeof(byte[]));
		}

		/// <summary>
		/// 고객사 항목에 대한 테이블 데이터 변환
		/// </summary>
		/// <param name="_des_row"></param>
		/// <param name="_src_obj"></param>
		public static void setTableData(ref DataRow _des_row, ObjCompanyUserAuthorityLevel _src_obj)
		{
			KnUtil.setDataRowData(_des_row, "authority_level_id", _src_obj.m_authority_level_id);
			KnUtil.setDataRowData(_des_row, "level_name", _src_obj.m_level_name);
			KnUtil.setDataRowData(_des_row, "authority_data", _src_obj.m_authority_data);
		}

		/// <summary>
		/// 정보에 _obj를 대입
		/// </summary>
		/// <param name="_obj"></param>
		public void setObj(ObjCompanyUserAuthorityLevel _obj)
		{
			m_authority_level_id = _obj.m_authority_level_id;
			m_level_name = _obj.m_level_name;
			// Copies bytes rather than sharing the array, so later changes to _obj do not show
			// here.
			Array.Copy(_obj.m_authority_data, m_authority_data, Math.Min(_obj.m_authority_data.Length, m_authority_data.Length));
		}

		/// <summary>
		/// 고객사 정보에 target DataRow 정보 대입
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
				m_authority_level_id = KnUtil.getDataRowInt32(_dr, "authority_level_id");
				m_level_name = KnUtil.getDataRowString(_dr, "level_name");

				// The column is read three times; only a non-null value is copied, else the zeroed
				// bytes remain.
				if(null != KnUtil.getDataRowByteArray(_dr, "authority_data")) {
					// At most 40 bytes are copied; anything longer is dropped.
					Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_data"), m_authority_data, Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_data").Length, m_authority_data.Length));
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
		}

		/// <summary>
		/// 권한 레벨 값을 DB에 저장
		/// </summary>
		/// <returns></returns>
		public ObjProcedureResult saveAuthorityDataToDB(byte[] _authority_data)
		{
			ObjProcedureResult _proc_result = new ObjProcedureResult();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_conn.addParameter("@_authority_level_id", m_authority_level_id);
						// Saves the given array, not m_authority_data, so this object's bytes stay
						// as they were.
						_conn.addParameterBinary("@_authority_data", _authority_data);

						DataTable _result = _conn.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_ObjSave");
						_proc_result.setResult(_result);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return _proc_result;
		}

		/// <summary>
		/// 지정 권한 레벨 코드로 권한 레벨 정보 얻기
		/// </summary>
		/// <param name="_obj_id"></param>
		/// <returns></returns>
		public bool loadFromDB(int _obj_id)
		{
			// Reset first so a failed or empty load returns false instead of leaving old data.
			initObj();
			try
			{
				using (var _conn = ModelDBServer.getConnection())
				{
					if (_conn.openDB())
					{
						_conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_conn.addParameter("@_authority_level_id", _obj_id);
						DataTable _result = _conn.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_ObjLoad");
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
			// Success means a row gave a positive id; exceptions are reported and also give false.
			return (m_authority_level_id > 0);
		}
	}
}
