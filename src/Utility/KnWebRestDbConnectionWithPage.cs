/*
 * Runs a stored procedure on a background thread and delivers the results through a callback,
 * either page by page or merged into one table. Parameters are collected first as name/value
 * pairs; execDatatableProcedureWithPage then records the procedure and paging settings and starts
 * the thread, stopping any earlier one. Each loop pass opens a new connection, replays the
 * parameters plus the page number and page size, and reads a total row count from the first row.
 * The loop ends on an empty or failed page, when the total has been reached, or after one pass in
 * load-all mode without a page size. The callback runs on the worker thread and always ends with a
 * null table.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace TelsaVan.CompanyUserPc.Utility
{
    public class KnWebRestDbConnectionWithPage
    {
        public bool Is_Thread_Run { get { return m_is_thread_run; } }


        // parameter list
        ArrayList m_param_list = new ArrayList();
        string m_procedure_name = "";
        /// <summary>
        /// A value of 0 or less means no page parameters are sent.
        /// </summary>
        int m_limit_count_per_page = 0;

        int m_page_num = 1;

        Thread m_load_thread = null;
        bool m_is_thread_run = false;
        bool m_is_load_all = false;

        loadThreadResult m_result_thread_delegate = null;

        #region 생성자

        public KnWebRestDbConnectionWithPage()
        {

        }
        #endregion

        #region 페이지 처리 구문
        /// <summary>
        /// Entries are never removed in this class, so every later run sends all the parameters
        /// added so far.
        /// </summary>
        public void addParameter(string _param_name, object _param_value)
        {
            m_param_list.Add(new KeyValuePair<string, object>(_param_name, _param_value));
        }


        /// <summary>
        /// The delegate receives each page with the running total, or, when _load_all is set, one
        /// merged table; after that it receives null. With _load_all and no page size, only a
        /// single request is made.
        /// </summary>
        public void execDatatableProcedureWithPage(loadThreadResult _result_thread_delegate, string _procedure_name, int _limit_count_per_page = 0, bool _load_all = false)
        {
            m_procedure_name = _procedure_name;
            m_result_thread_delegate = _result_thread_delegate;
            m_limit_count_per_page = _limit_count_per_page;
            m_is_load_all = _load_all;
            m_page_num = 1;

            startExecProcedureThread();

        }
        #endregion

        #region 쓰레드 로딩~~
        /// <summary>
        /// Keeps one worker at a time: an existing thread is aborted first, with a wait of up to
        /// one second for it to finish.
        /// </summary>
        private void startExecProcedureThread()
        {
            if (m_load_thread != null)
            {
                stopExecProcedureThread();
            }

            m_load_thread = new Thread(new ThreadStart(runningThreadLoop));
            m_load_thread.Start();

        }

        private void stopExecProcedureThread()
        {
            m_is_thread_run = false;

            if (m_load_thread != null)
            {
                try
                {
                    if (m_load_thread.IsAlive == true)
                    {
                        m_load_thread.Abort();
                        m_load_thread.Join(1000);
                    }
                }
                catch (Exception) { }

                m_load_thread = null;
            }

        }
        /// <summary>
        /// With no delegate, nothing is requested and the thread ends at once.
        /// </summary>
        private void runningThreadLoop()
        {
            if (m_result_thread_delegate == null)
            {
                m_is_thread_run = false;
                m_load_thread = null;
                return;
            }

            m_is_thread_run = true;
            DataTable v_dt_all_load = null;
            DataTable v_dt_page = null;

            int v_total_count = 0; // 전체 데이터 카운트
            int v_read_count = 0; // 페이지로 읽은 카운트

            while (m_is_thread_run)
            {
                if (m_result_thread_delegate == null)
                    break;

                v_dt_page = null;

                using (Model.ModelDBServer.MyDbConnection v_db_con = Model.ModelDBServer.getConnection())
                {
                    if (v_db_con.openDB() == true)
                    {
                        foreach (KeyValuePair<string, object> v_obj in m_param_list)
                        {
                            string v_param_name = v_obj.Key;
                            object v_param_value = v_obj.Value;

                            // Types are matched exactly: only string, long, int and double values
                            // are forwarded, and others such as float or byte[] are left out of
                            // the request.
                            if (v_param_value.GetType() == typeof(string))
                            {
                                v_db_con.addParameter(v_param_name, (string)v_param_value);
                            }
                            else if (v_param_value.GetType() == typeof(long))
                            {
                                v_db_con.addParameter(v_param_name, (long)v_param_value);
                            }
                            else if (v_param_value.GetType() == typeof(int))
                            {
                                v_db_con.addParameter(v_param_name, (int)v_param_value);
                            }
                            else if (v_param_value.GetType() == typeof(double))
                            {
                                v_db_con.addParameter(v_param_name, (double)v_param_value);
                            }
                        }


                        // Page parameters are added after the caller's, only when a page size is
                        // set.
                        if (m_limit_count_per_page > 0)
                        {
                            // 페이지 범위를 입력 !!
                            v_db_con.addParameter("@_page_num", m_page_num);
                            v_db_con.addParameter("@_limit_count", m_limit_count_per_page);
                        }


                        v_dt_page = v_db_con.execDatatableProcedure(m_procedure_name);

                        if (v_dt_page == null)
                            v_db_con.getLastError();
                    }
                }

                if (v_dt_page == null)
                    break;

                // The total comes from the maoi_tot_count column of each page's first row and
                // replaces any earlier value.
                if (v_dt_page.Rows.Count > 0 && v_dt_page.Rows[0] != null && v_dt_page.Rows[0]["maoi_tot_count"] != null)
                {
                    v_total_count = (int)v_dt_page.Rows[0]["maoi_tot_count"];
                }

            
                if (m_is_load_all == true)
                {
                    if (v_dt_all_load == null)
                    {
                        v_dt_all_load = new DataTable();
                        // The first page is copied and later pages are merged into it, so rows
                        // from every page end up in one table.
                        v_dt_all_load = v_dt_page.Copy();
                    }
                    else
                    {
                        v_dt_all_load.Merge(v_dt_page);
                    }
                }
                else
                {
                    if (m_result_thread_delegate == null) break;
					  m_result_thread_delegate(v_dt_page, v_total_count);
				}


				// Without a page size in load-all mode, a single request returns everything, so no
				// second pass is made.
				if (v_dt_page == null || v_dt_page.Rows.Count == 0 || (m_is_load_all == true && m_limit_count_per_page <= 0))
                    break;

                // With a total of 250 and a page size of 100, the pages return 100, 100 and 50
                // rows; after the third, the read count reaches 250 and the loop stops without a
                // fourth request. A total of 0 never matches, so in that case the loop relies on
                // an empty page to stop.
                v_read_count += v_dt_page.Rows.Count;
                // 페이지 수정
                m_page_num++;

                // 페이지 수정 확인
                if ((v_read_count != 0 && v_total_count != 0) && v_read_count == v_total_count)
                {
                    break;
                }

                Thread.Sleep(0);

            }

                if (m_is_load_all == true)
                {
                    if (v_dt_all_load != null && m_result_thread_delegate != null)
                        m_result_thread_delegate(v_dt_all_load, v_total_count);
                }

                // The null call marks the end in every mode, including after a failed page.
                if (m_result_thread_delegate != null)
                    m_result_thread_delegate(null, v_total_count);

                m_is_thread_run = false;
                m_load_thread = null;
            

        }
        #endregion

        /// <summary>
        /// _dt is a page, the merged table, or null for completion; _total_count is the last total
        /// seen, or 0 if none was read.
        /// </summary>
        public delegate void loadThreadResult(DataTable _dt, int _total_count);
    }
}
