using System;
using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// 처리 결과 기본값
    /// </summary>
    public enum ProcessResult
    {
        NoResult = 0,   // 결과 없음 (실패로 취급)
    }


    /// <summary>
    /// The answer of a save or action procedure: the one-row result table (result_code,
    /// result_value, result_message) read into ResultCode (1 = success), ResultValue (for
    /// example the id of a new row) and ResultMessage (the text shown to the user).
    /// </summary>
    public class ObjProcedureResult
    {
        public const string COL_RESULT_CODE = "result_code";
        public const string COL_RESULT_VALUE = "result_value";
        public const string COL_RESULT_MESSAGE = "result_message";

        public int ResultCode { get; private set; }         // 결과 코드 (1 성공)
        public long ResultValue { get; private set; }       // 결과 값 (신규 아이디 등)
        public string ResultMessage { get; private set; }   // 결과 메시지


        public ObjProcedureResult()
        {
            ResultCode = 0;
            ResultValue = 0;
            ResultMessage = "";
        }


        public ObjProcedureResult(int _result_code)
            : this(_result_code, 0, "")
        {
        }


        public ObjProcedureResult(int _result_code, long _result_value)
            : this(_result_code, _result_value, "")
        {
        }


        public ObjProcedureResult(int _result_code, long _result_value, string _result_message)
        {
            ResultCode = _result_code;
            ResultValue = _result_value;
            ResultMessage = (null == _result_message) ? "" : _result_message;
        }


        public ObjProcedureResult(ProcessResult _process_result)
            : this((int)_process_result, 0, "")
        {
        }


        /// <summary>
        /// 프로시져 결과 테이블을 읽어 들인다
        /// The first row carries the result. Columns are found by name; a table whose columns
        /// carry other names is read by position (code, value, message). A missing or empty
        /// table leaves the result as it was and returns false.
        /// </summary>
        /// <param name="_dt"></param>
        /// <returns></returns>
        public bool setResult(DataTable _dt)
        {
            if (null == _dt || 0 >= _dt.Rows.Count || 0 >= _dt.Columns.Count)
            {
                return false;
            }

            try
            {
                DataRow dr = _dt.Rows[0];

                int code_idx = _dt.Columns.Contains(COL_RESULT_CODE) ? _dt.Columns.IndexOf(COL_RESULT_CODE) : 0;
                int value_idx = _dt.Columns.Contains(COL_RESULT_VALUE) ? _dt.Columns.IndexOf(COL_RESULT_VALUE) : 1;
                int message_idx = _dt.Columns.Contains(COL_RESULT_MESSAGE) ? _dt.Columns.IndexOf(COL_RESULT_MESSAGE) : 2;

                ResultCode = (code_idx < _dt.Columns.Count && DBNull.Value != dr[code_idx]) ? KnUtil.parseInt32(dr[code_idx].ToString()) : 0;
                ResultValue = (value_idx < _dt.Columns.Count && DBNull.Value != dr[value_idx]) ? KnUtil.parseInt64(dr[value_idx].ToString()) : 0;
                ResultMessage = (message_idx < _dt.Columns.Count && DBNull.Value != dr[message_idx]) ? dr[message_idx].ToString() : "";
            }
            catch (Exception e)
            {
                ResultCode = 0;
                ResultValue = 0;
                ResultMessage = e.Message;
                return false;
            }

            return true;
        }
    }
}
