using System;

using System.Data;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

using Lanlabex;
using Lanlabex.Utility;
using System.Runtime.CompilerServices;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 데이터 변경 작업지시 JOB.
    /// </summary>
    public class ObjJobLog : IKnRecycleObj<ObjJobLog>
    {
        public enum TYPE
        {
            ORDER_INSERT                         = 101,         // 오더 추가.
            ORDER_UPDATE                         = 102,         // 오더 수정.
            ORDER_STATE_CHANGE                   = 103,         // 오더 상태 변경.
            ORDER_EDIT_LOCK                      = 106,         // 오더 수정 잠금.

            OBJECT_CHANGE                        = 201,         // 객체 변경.

            BOARD_NOTICE_INSERT                  = 211,         // 본부 공지사항 추가.
            BOARD_NOTICE_UPDATE                  = 212,         // 본부 공지사항 수정.
                                                               
            SEND_MSG_DRIVER_TO_COMPANY           = 301,         // 기사->지입사 메지시 전송.
            SEND_MSG_COMPANY_TO_DRIVER           = 302,         // 지입사->기사 메지시 전송.
            SEND_MSG_DRIVER_TO_SHOP              = 303,         // 기사->대리점 메지시 전송.
            SEND_MSG_SHOP_TO_DRIVER              = 304,         // 대리점->기사 메지시 전송.
            SEND_MSG_COMPANY_TO_SHOP             = 305,         // 지입사->대리점 메지시 전송.
            SEND_MSG_SHOP_TO_COMPANY             = 306,         // 대리점->지입사 메지시 전송.

            CHANGE_COMPANY_ORDER_SHARE_INFO      = 401,         // 지입사 오더 배송 정보 변경.
            CHANGE_SHOP_ORDER_OBTAIN_COMPANY_INFO= 402,         // 대리점 오더 회수 가능 지입사 정보 변경.
            CHANGE_SHOP_DENY_DRIVER_INFO         = 403,         // 대리점 수락거부 기사 정보 변경.

            CHANGE_COMPANY_OPERATING_STATE       = 451,         // 지입사 상태 변경 알람

            CHANGE_SERVER_RUN_SETTINGS           = 501,         // 서버 가동 상태 변경.

            SYSTEM_MSG_TO_CLIENT                 = 801,         // Client용 시스템 메시지.
            SHUTDOWN_CLIENT                      = 901,         // Client 종료.

            DAILY_FINISH                         = 991          // 일일 마감.
        }

        /// <summary>
        /// Values are bit flags, so targets combine with OR; ALL is zero and has no bit set.
        /// </summary>
        public enum TARGET
        {
            ALL               = 0,

            MAIN_SERVER       = (1 << 0),
            SYNC_SERVER       = (1 << 1),
            REAL_SERVER       = (1 << 2),

            COMPANY_USER_PC   = (1 << 4),
            COMPANY_USER_APP  = (1 << 5),
            DRIVER_APP        = (1 << 6),
            SHOP_USER_PC      = (1 << 7),
            SHOP_USER_APP     = (1 << 8),
        }

        public enum CHANGE_OBJECT_TYPE
        {
            COMPANY = 1,
            DRIVER  = 2
        }

        /// <summary>
        /// The data array length and the data_0 to data_9 column names in setObj both depend on
        /// this count.
        /// </summary>
        public const int DATA_LEN = 10;

        public long job_id;                     // 잡 ID.

        public int job_target;                  // 잡 타겟.
        /// <summary>
        /// Holds a TYPE value as an int; values not in the enum are not rejected.
        /// </summary>
        public int job_type;                    // 잡 타입. ObjJobLog.TYPE

        public int company_level_0_id;          // 상위 회사 번호. 
        public int company_level_1_id;          // 상위 회사 번호.
        public int company_level_2_id;          // 상위 회사 번호.
        public int company_level_3_id;          // 상위 회사 번호.
        public int company_level_4_id;          // 상위 회사 번호.

        public int company_parent_id;           // 대리점&지입사 POINT SYNC할 이동 본사 ID.
        public int company_id;                  // 작업지시 할 업체 ID.
        public int shop_id;                     // 작업지시 할 대리점 ID.

        public long data_key;                           // 데이터 키 1.
        /// <summary>
        /// The array is created once and reused; initObj and copyObj overwrite it in place instead
        /// of replacing it.
        /// </summary>
        public int[] data = new int[DATA_LEN];          // 데이터 정수부분.

        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjJobLog()
        {
        }

        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjJobLog(ObjJobLog.TYPE _type)
        {
            // Resets every field before the type is set, so only job_type is non-zero afterwards.
            initObj();

            job_type = (int)_type;
        }

        // 정보 초기화
        public void initObj()
        {
            job_id = 0;

            job_target = 0;
            job_type = 0;

            company_level_0_id = 0;
            company_level_1_id = 0;
            company_level_2_id = 0;
            company_level_3_id = 0;
            company_level_4_id = 0;

            company_parent_id = 0;
            company_id = 0;
            shop_id = 0;

            data_key = 0;

            Array.Clear(data, 0, data.Length);
        }
            
        public void copyObj(ObjJobLog _src)
        {
            job_id = _src.job_id;

            job_target = _src.job_target;
            job_type = _src.job_type;

            company_level_0_id = _src.company_level_0_id;
            company_level_1_id = _src.company_level_1_id;
            company_level_2_id = _src.company_level_2_id;
            company_level_3_id = _src.company_level_3_id;
            company_level_4_id = _src.company_level_4_id;

            company_parent_id = _src.company_parent_id;
            company_id = _src.company_id;
            shop_id = _src.shop_id;

            data_key = _src.data_key;

            // Copies values into the existing array; the source array must have at least DATA_LEN
            // items.
            Array.Copy(_src.data, data, data.Length);
        }

        // DataRow -> Object
        public void setObj(DataRow _dr)
        {
            // Unlike the other classes, there is no null check and no try/catch here, so errors go
            // to the caller.
            job_id = KnUtil.getDataRowInt64(_dr, "job_id");

            job_target = KnUtil.getDataRowInt32(_dr, "job_target");
            job_type = KnUtil.getDataRowInt32(_dr, "job_type");

            company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
            company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
            company_level_2_id = KnUtil.getDataRowInt32(_dr, "company_level_2_id");
            company_level_3_id = KnUtil.getDataRowInt32(_dr, "company_level_3_id");
            company_level_4_id = KnUtil.getDataRowInt32(_dr, "company_level_4_id");

            company_parent_id = KnUtil.getDataRowInt32(_dr, "company_parent_id");
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            
            data_key = KnUtil.getDataRowInt64(_dr, "data_key");

            for (int i = 0; i < data.Length; i++)
            {
                // Column names are built from the index, for example i = 3 reads data_3, so the
                // row needs data_0 through data_9.
                data[i] = KnUtil.getDataRowInt32(_dr, "data_" + i);
            }
        }
    }
}
