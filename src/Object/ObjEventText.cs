/*
 * Describes one event message text with its serial id and type, and converts it to and from
 * DataTable rows and other instances. EVENT_TYPE lists the type codes, but m_event_type holds the
 * code as a plain int, so any integer read from a row is accepted. There is no database call here.
 * Rows are read through setObj(DataRow), using the same four column names that makeTableSchema
 * creates.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 이벤트 문구정보.
    /// </summary>
    public class ObjEventText
    {
        /// <summary>
        /// 이벤트 문구 타입.
        /// </summary>
        public enum EVENT_TYPE
        {
            /// <summary>
            /// Numbering starts at 1, so each member's value is its suffix plus one: EVENT_TYPE00
            /// is 1 and EVENT_TYPE16 is 17. 0 matches no member and is the value initObj writes.
            /// </summary>
            EVENT_TYPE00 = 1,          //이벤트문구구분00
	        EVENT_TYPE01,          //이벤트문구구분01
	        EVENT_TYPE02,          //이벤트문구구분02
	        EVENT_TYPE03,          //이벤트문구구분03
	        EVENT_TYPE04,          //이벤트문구구분04
	        EVENT_TYPE05,          //이벤트문구구분05
	        EVENT_TYPE06,          //이벤트문구구분06
	        EVENT_TYPE07,          //이벤트문구구분07
	        EVENT_TYPE08,          //이벤트문구구분08
	        EVENT_TYPE09,          //이벤트문구구분09
            EVENT_TYPE10,          //이벤트문구구분10
	        EVENT_TYPE11,          //이벤트문구구분11
	        EVENT_TYPE12,          //이벤트문구구분12
	        EVENT_TYPE13,          //이벤트문구구분13
	        EVENT_TYPE14,          //이벤트문구구분14
	        EVENT_TYPE15,          //이벤트문구구분15
            EVENT_TYPE16	       //이벤트문구구분16
        }

        public int m_nid;               // 일련번호
        
        public int m_event_type;        // 이벤트 타입
        /// <summary>
        /// Filled from a row or a copy like the other fields; nothing here derives it from
        /// m_event_type.
        /// </summary>
        public string m_event_type_name;// 이벤트 타입 이름 (별도처리)
        public string m_event_text;     // 이벤트 문구

        /// <summary>
        /// 초기화
        /// </summary>
        public void initObj() 
        {
            m_nid = 0;
            
            m_event_type = 0;
            m_event_type_name = "";
            m_event_text = "";
        }

        /// <summary>
        /// 테이블 SCHEMA 정의
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // These four names must match the keys in setTableData and setObj(DataRow).
            _des_table.Columns.Add("nid", typeof(System.Int32));

            _des_table.Columns.Add("event_type", typeof(System.Int32));
            _des_table.Columns.Add("event_type_name", typeof(System.String));
            _des_table.Columns.Add("event_text", typeof(System.String));
        }

        /// <summary>
        /// DataRow에 Data 셋팅.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjEventText _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;

            _des_row["event_type"] = _src_obj.m_event_type;
            _des_row["event_type_name"] = _src_obj.m_event_type_name;
            _des_row["event_text"] = _src_obj.m_event_text;
        }

        /// <summary>
        /// Object -> Object
        /// </summary>
        public void setObj(ObjEventText _obj)
        {
            m_nid = _obj.m_nid;
            
            m_event_type = _obj.m_event_type;
            m_event_type_name = _obj.m_event_type_name;
            m_event_text = _obj.m_event_text;
        }

        /// <summary>
        /// DataRow -> Object
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row is ignored and no field changes.
            if (_dr == null)
                return;

            try
            {
                // Numbers are read by turning the column into a string and parsing it. A missing
                // column makes the indexer throw, leaving earlier fields updated and later ones
                // unchanged.
                m_nid = Lanlabex.Utility.KnUtil.parseInt32(_dr["nid"].ToString());

                m_event_type = Lanlabex.Utility.KnUtil.parseInt32(_dr["event_type"].ToString());
                m_event_type_name = _dr["event_type_name"].ToString();
                m_event_text = _dr["event_text"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
