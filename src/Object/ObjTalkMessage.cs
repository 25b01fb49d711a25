/*
 * Holds one message or notice exchanged between a company, a driver and a shop, together with its
 * direction, and moves it between the database, a DataRow and the UI. The direction is fixed when
 * the object is built, and it chooses which stored procedure loadFromDB and saveToDB call; for a
 * direction with no procedure, those methods open a connection but run nothing. Rows come in
 * through setObj(DataRow). They go out through makeTableSchema on the destination table, then
 * setTableData for each row, because both use the same column names. Static helpers turn a
 * direction, given as the enum or as a raw int, into an icon or a label for display.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjTalkMessage///CCP_TalkMessageDriverToCompany
    {
        /// <summary>
        /// The int overloads near the end cast raw numbers back to these values, so renumbering
        /// changes which icon and label a stored number maps to.
        /// </summary>
        public enum MESSAGE_DIRECTION
        {
            COMPANY_TO_DRIVER=0, /// 대리점에서 기사에게 보낸쪽지
            COMPANY_TO_SHOP=1, /// 대리점에서 가맹점에게 보낸쪽지
            DRIVER_TO_COMPANY=2, /// 기사가 대리점에게 보낸 쪽지
            DRIVER_TO_SHOP=3, /// 기사가 가맹점에게 보낸 쪽지
            SHOP_TO_COMPANY=4, /// 가맹점이 대리점에게 보낸 쪽지
            SHOP_TO_DRIVER=5, /// 가맹점이 기사에게 보낸 쪽지
            NOTICE_COMPANY= 6, /// 대리점 수신 공지
            NOTICE_DRIVER=7, /// 기사 수신 공지
            NOTICE_SHOP= 8, /// 가맹점 수신 공지
        };
        public enum MESSAGE_TYPE_CD
        {
            TO_TARGET=0 , /// 수신대상 전용
            IN_COMPANY=1 , /// 대리점 내부 전용
            INCLUDE_SUB_COMPANY=2 , /// 산하 대리점 포함
        };

        // 보내는 쪽지 구분 (MESSAGE_TYPE_CD 값)
        public enum MESSAGE_TYPE
        {
            INDIVIDUAL = MESSAGE_TYPE_CD.TO_TARGET,                     // 라이더 개인
            COMPANY_ALL = MESSAGE_TYPE_CD.IN_COMPANY,                   // 대리점 라이더 전체
            ALL_SUBCOMPANY = MESSAGE_TYPE_CD.INCLUDE_SUB_COMPANY,       // 하위 대리점 라이더 포함
            TO_SHOP = MESSAGE_TYPE_CD.TO_TARGET,                        // 가맹점 개별
            TO_SHOP_ALL = MESSAGE_TYPE_CD.IN_COMPANY,                   // 대리점 가맹점 전체
            TO_SHOP_ALL_INCLUDE_SUB = MESSAGE_TYPE_CD.INCLUDE_SUB_COMPANY, // 하위 대리점 가맹점 포함
        }

        /// <summary>
        /// Only the constructor assigns this; initObj and both setObj overloads leave it unchanged,
        /// so an object keeps its own direction even after copying data from an object of another
        /// direction.
        /// </summary>
        MESSAGE_DIRECTION message_direction;///( 쪽지/공지 타입)
        public long nid;///		bigint			Unchecked
        public Int32 from_id;///		int			Unchecked
        public Int32 from_user_id;///		int			Unchecked
        public Int32 to_id;///		int			Unchecked
        public Int32 to_company_id;///		int			Unchecked

        /// <summary>
        /// Holds a MESSAGE_TYPE_CD value as a plain int.
        /// </summary>
        public Int32 message_type_cd;
        public String message_head;///		nvarchar(255)	 checked
        public String message_body;///		nvarchar(MAX)	 checked
        public Int32 is_read;///		int			Unchecked
        public Int32 read_user_id;///		int			Unchecked
        public String read_user_name;///		nvarchar(255)	 checked
        public DateTime read_datetime;///		datetime			Unchecked
        public Int32 reg_user_id;///		int			Unchecked
        public String reg_user_name;///		nvarchar(255)	 checked
        public DateTime reg_datetime;///		datetime			Unchecked

        /// <summary>
        /// initObj resets the data fields first; the direction is then kept for the object's
        /// lifetime and decides which procedures later calls use.
        /// </summary>
        public ObjTalkMessage(MESSAGE_DIRECTION _direction)
        {
            initObj();
            message_direction = _direction;
            
        }
        public MESSAGE_DIRECTION getMessageDirection()
        {
            return message_direction;
        }
        /// <summary>
        /// Resets every data field to 0, "" or DateTime.MinValue but leaves message_direction
        /// alone. loadFromDB relies on this reset so that nid is 0, and its result false, when no
        /// row is loaded.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            from_id = 0;
            from_user_id = 0;
            to_id = 0;
            to_company_id = 0;

            message_type_cd = 0;
            message_head = "";
            message_body = "";
            is_read = 0;
            read_user_id = 0;
            read_user_name = "";
            read_datetime = DateTime.MinValue;
            reg_user_id = 0;
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies every data field but not the direction. The initObj call is followed by
        /// assignments to all fields, so no reset value survives.
        /// </summary>
        public void setObj(ObjTalkMessage _obj)
        {
            initObj();
            nid = _obj.nid;
            from_id = _obj.from_id;
            from_user_id = _obj.from_user_id;
            to_id = _obj.to_id;
            to_company_id = _obj.to_company_id;

            message_type_cd = _obj.message_type_cd;
            message_head = _obj.message_head;
            message_body = _obj.message_body;
            is_read = _obj.is_read;
            read_user_id = _obj.read_user_id;
            read_user_name = _obj.read_user_name;
            read_datetime = _obj.read_datetime;
            reg_user_id = _obj.reg_user_id;
            reg_user_name = _obj.reg_user_name;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// A null row returns with all fields unchanged. This overload does not call initObj, but a
        /// non-null row assigns every data field, so nothing stale remains. The column names must
        /// match those the load procedures return.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if(null == _dr)
            {
                return;
            }
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            from_id = KnUtil.getDataRowInt32(_dr, "from_id");
            from_user_id = KnUtil.getDataRowInt32(_dr, "from_user_id");
            to_id = KnUtil.getDataRowInt32(_dr, "to_id");
            to_company_id = KnUtil.getDataRowInt32(_dr, "to_company_id");

            message_type_cd = KnUtil.getDataRowInt32(_dr, "message_type_cd");
            message_head = KnUtil.getDataRowString(_dr, "message_head");
            message_body = KnUtil.getDataRowString(_dr, "message_body");
            is_read = KnUtil.getDataRowInt32(_dr, "is_read");
            read_user_id = KnUtil.getDataRowInt32(_dr, "read_user_id");
            read_user_name = KnUtil.getDataRowString(_dr, "read_user_name");
            read_datetime = KnUtil.getDataRowDateTime(_dr, "read_datetime");
            reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }
        /// <summary>
        /// Returns true only when a row with a positive nid was loaded. Only the four directions in
        /// the switch have a load procedure; DRIVER_TO_SHOP, SHOP_TO_DRIVER and the three notice
        /// directions leave proc_name empty, nothing runs, and the result is false. An id of 0 or
        /// less returns false before any connection is opened.
        /// </summary>
        public bool loadFromDB(long _obj_id)
        {
            initObj();
            if (0 >= _obj_id) return false;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // Every call in these classes sends the current login key as @_login_key.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", _obj_id);

                        String proc_name = "";

                        switch (message_direction)
                        {
                            case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: proc_name = "ccp_TalkMessageCompanyToDriver_ObjLoad"; break; /// 대리점에서 기사에게 보낸쪽지
                            case MESSAGE_DIRECTION.COMPANY_TO_SHOP: proc_name = "ccp_TalkMessageCompanyToShop_ObjLoad"; break; /// 대리점에서 가맹점에게 보낸쪽지
                            case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: proc_name = "ccp_TalkMessageDriverToCompany_ObjLoad"; break; /// 기사가 대리점에게 보낸 쪽지
                            case MESSAGE_DIRECTION.SHOP_TO_COMPANY: proc_name = "ccp_TalkMessageShopToCompany_ObjLoad"; break; /// 가맹점이 대리점에게 보낸 쪽지
                        }
                        

                        // An empty proc_name means this direction has no load procedure, so the
                        // opened connection runs nothing.
                        if ("" != proc_name)
                        {
                            DataTable tb_result = conn.execDatatableProcedure(proc_name);
                            // Only the first returned row is used.
                            if (null != tb_result && 0 < tb_result.Rows.Count)
                            {
                                setObj(tb_result.Rows[0]);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception message goes to AppCore.detectException with both flags false, and
                // execution falls through to the nid check. A failure before setObj therefore
                // returns false.
                AppCore.detectException(ex.Message, false, false);

            }
            return (0 < nid);
        }
        /// <summary>
        /// With nid 0 the message is new, and only COMPANY_TO_DRIVER and COMPANY_TO_SHOP are sent,
        /// through the ObjSave2 procedures; any other sender direction shows a warning and returns.
        /// With a nonzero nid, only messages received by the company (DRIVER_TO_COMPANY,
        /// SHOP_TO_COMPANY) are saved, through the ObjSave procedures. In both branches the notice
        /// directions fall to default, leaving proc_name empty, so a connection opens but no
        /// procedure runs.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // Every path that runs no procedure returns this object untouched, so the caller sees
            // (0, 0, "").
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            String proc_name = "";
            if(0==nid)
            {
                switch (message_direction)
                {
                    case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: proc_name = "ccp_TalkMessageCompanyToDriver_ObjSave2"; break; /// 대리점에서 기사에게 보낸쪽지
                    case MESSAGE_DIRECTION.COMPANY_TO_SHOP: proc_name = "ccp_TalkMessageCompanyToShop_ObjSave2"; break; /// 대리점에서 가맹점에게 보낸쪽지
                    case MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                    case MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                        {
                            // The label comes from getMessageDirectionString. For DRIVER_TO_SHOP
                            // and SHOP_TO_DRIVER that returns "", so the warning starts with a
                            // blank direction name.
                            KnDevexpressFunc.showMessage(String.Format("{0} 타입의 메세지는 현재 프로그램에 발송 할 수 없습니다." , getMessageDirectionString(message_direction)), MessageBoxIcon.Warning);
                            return ret;
                        }
                    default: break;
                }
            }
            else
            {
                switch (message_direction)
                {
                    // An existing message sent by the company is not saved again; it returns the
                    // untouched result.
                    case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return ret; /// 대리점에서 기사에게 보낸쪽지
                    case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return ret; /// 대리점에서 가맹점에게 보낸쪽지
                    case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: proc_name = "ccp_TalkMessageDriverToCompany_ObjSave"; break; /// 기사가 대리점에게 보낸 쪽지
                    case MESSAGE_DIRECTION.SHOP_TO_COMPANY: proc_name = "ccp_TalkMessageShopToCompany_ObjSave"; break; /// 가맹점이 대리점에게 보낸 쪽지
                    case MESSAGE_DIRECTION.DRIVER_TO_SHOP: return ret;
                    case MESSAGE_DIRECTION.SHOP_TO_DRIVER: return ret;
                    default: break;
                }
            }            

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        // Both procedures get the same parameters; the from, read and reg fields
                        // are never sent.
                        conn.addParameter("@_nid", nid);
                        conn.addParameter("@_to_id", to_id);
                        conn.addParameter("@_to_company_id", to_company_id);
                        conn.addParameter("@_message_type_cd", message_type_cd);
                        conn.addParameter("@_message_head", message_head);
                        conn.addParameter("@_message_body", message_body);
                        conn.addParameter("@_is_read", is_read);


                        if ("" != proc_name)
                        {
                            DataTable tb_result = conn.execDatatableProcedure(proc_name);
                            // The procedure's result table goes to setResult, and an exception
                            // leaves ret as it was.
                            ret.setResult(tb_result);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

            }
            return ret;
        }
        /// <summary>
        /// Declares the columns setTableData writes, so call it on the destination table before
        /// filling rows. The message_direction column has no counterpart in setObj(DataRow), so
        /// reading a row back does not restore the direction.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {

            KnUtil.insureTableColumn(ref _des_table, "message_direction", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "from_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "from_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "to_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "to_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "message_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "message_head", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "message_body", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "is_read", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "read_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "read_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "read_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));

        }
        /// <summary>
        /// The row comes in by ref, but only its column values are written. Each name must already
        /// exist as a column, which makeTableSchema sets up.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjTalkMessage _src_obj)
        {

            KnUtil.setDataRowData(_des_row, "message_direction", _src_obj.message_direction);
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "from_id", _src_obj.from_id);
            KnUtil.setDataRowData(_des_row, "from_user_id", _src_obj.from_user_id);
            KnUtil.setDataRowData(_des_row, "to_id", _src_obj.to_id);
            KnUtil.setDataRowData(_des_row, "to_user_id", _src_obj.to_company_id);
            KnUtil.setDataRowData(_des_row, "message_type_cd", _src_obj.message_type_cd);
            KnUtil.setDataRowData(_des_row, "message_head", _src_obj.message_head);
            KnUtil.setDataRowData(_des_row, "message_body", _src_obj.message_body);
            KnUtil.setDataRowData(_des_row, "is_read", _src_obj.is_read);
            KnUtil.setDataRowData(_des_row, "read_user_id", _src_obj.read_user_id);
            KnUtil.setDataRowData(_des_row, "read_user_name", _src_obj.read_user_name);
            KnUtil.setDataRowData(_des_row, "read_datetime", _src_obj.read_datetime);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// Company-sent directions get the send icon, company-received directions get the receive
        /// icon, and each notice direction gets its own board icon. DRIVER_TO_SHOP and
        /// SHOP_TO_DRIVER return null, so callers must handle a missing image. _is_small picks the
        /// 16x16 variant by default, otherwise the 32x32 one.
        /// </summary>
        public static System.Drawing.Bitmap getMessageDirectionImage(MESSAGE_DIRECTION _type, bool _is_small=true)
        {
            switch(_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return (_is_small ? Properties.Resources.message_send_16x16 : Properties.Resources.message_send_32x32);
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return (_is_small ? Properties.Resources.message_send_16x16 : Properties.Resources.message_send_32x32);
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return (_is_small ? Properties.Resources.message_recv_16x16 : Properties.Resources.message_recv_32x32);                
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return (_is_small ? Properties.Resources.message_recv_16x16 : Properties.Resources.message_recv_32x32);
                case MESSAGE_DIRECTION.NOTICE_COMPANY: return (_is_small ? Properties.Resources.company_notice_board_16x16 : Properties.Resources.company_notice_board_32x32);
                case MESSAGE_DIRECTION.NOTICE_DRIVER: return (_is_small ? Properties.Resources.driver_notice_board_16x16 : Properties.Resources.driver_notice_board_32x32);
                case MESSAGE_DIRECTION.NOTICE_SHOP: return (_is_small ? Properties.Resources.shop_notice_board_16x16 : Properties.Resources.shop_notice_board_32x32);
            }
            return null;
        }
        /// <summary>
        /// Overload for raw ints such as grid cell values. The cast does not check the range, so 3
        /// (DRIVER_TO_SHOP) and 99 both fall through to null.
        /// </summary>
        public static System.Drawing.Bitmap getMessageDirectionImage(int _type, bool _is_small = true)
        {
            switch((MESSAGE_DIRECTION)(_type))
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return (_is_small ? Properties.Resources.message_send_16x16 : Properties.Resources.message_send_32x32);
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return (_is_small ? Properties.Resources.message_send_16x16 : Properties.Resources.message_send_32x32);
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return (_is_small ? Properties.Resources.message_recv_16x16 : Properties.Resources.message_recv_32x32);                
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return (_is_small ? Properties.Resources.message_recv_16x16 : Properties.Resources.message_recv_32x32);
                case MESSAGE_DIRECTION.NOTICE_COMPANY: return (_is_small ? Properties.Resources.company_notice_board_16x16 : Properties.Resources.company_notice_board_32x32);
                case MESSAGE_DIRECTION.NOTICE_DRIVER: return (_is_small ? Properties.Resources.driver_notice_board_16x16 : Properties.Resources.driver_notice_board_32x32);
                case MESSAGE_DIRECTION.NOTICE_SHOP: return (_is_small ? Properties.Resources.shop_notice_board_16x16 : Properties.Resources.shop_notice_board_32x32);
            }
            return null;
        }
        /// <summary>
        /// Covers the same seven directions as the icons; any other value gives "". saveToDB uses
        /// it in its warning text.
        /// </summary>
        public static String getMessageDirectionString(MESSAGE_DIRECTION _type)
        {
            switch (_type)
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return "대리점▶라이더";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return "대리점▶가맹점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return "라이더▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return "가맹점▶대리점";
                case MESSAGE_DIRECTION.NOTICE_COMPANY: return "대리점공지";
                case MESSAGE_DIRECTION.NOTICE_DRIVER: return "라이더공지";
                case MESSAGE_DIRECTION.NOTICE_SHOP: return "가맹점공지";
            }
            return "";
        } 
        /// <summary>
        /// Raw-int overload: for example, 2 gives "라이더▶대리점", while 5 or any number outside the enum
        /// gives "".
        /// </summary>
        public static String getMessageDirectionString(int _type)
        {
            switch ((MESSAGE_DIRECTION)(_type))
            {
                case MESSAGE_DIRECTION.COMPANY_TO_DRIVER: return "대리점▶라이더";
                case MESSAGE_DIRECTION.COMPANY_TO_SHOP: return "대리점▶가맹점";
                case MESSAGE_DIRECTION.DRIVER_TO_COMPANY: return "라이더▶대리점";
                case MESSAGE_DIRECTION.SHOP_TO_COMPANY: return "가맹점▶대리점";
                case MESSAGE_DIRECTION.NOTICE_COMPANY: return "대리점공지";
                case MESSAGE_DIRECTION.NOTICE_DRIVER: return "라이더공지";
                case MESSAGE_DIRECTION.NOTICE_SHOP: return "가맹점공지";
            }
            return "";
        } 
    }

}
