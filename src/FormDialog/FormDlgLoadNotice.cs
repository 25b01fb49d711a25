/*
 * Shows the rows of a notice DataTable one at a time in read-only fields. Each button click marks
 * the shown notice as read in the database when its nid is positive, then moves to the next row,
 * and closes with OK after the last row. The constructor keeps the table and its row count, and
 * setControl fills the title, fields and button label from the current row.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgLoadNotice : FormDlgBase
    {
        /// <summary>
        /// The same instance gets setObj for every row, and the click handler reads its nid.
        /// </summary>
        private ObjNoticeBoard m_obj_notice_board = new ObjNoticeBoard();
        DataTable m_dt = null;
        int m_cur_index = 0;
        int m_notice_count = 0;

        public FormDlgLoadNotice(Form _parent, DataTable _dt)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.NOTICE_LOAD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_dt = _dt;
            if(m_dt != null)
            {
                m_notice_count = m_dt.Rows.Count;
            }
            TopMost = true;
            setControl();
        }

        private void setControl()
        {
            if(m_dt != null)
            {
                // The counter shows only with more than one notice, e.g. index 1 of 3 gives "(2 /
                // 3)".
                if(1 < m_notice_count)
                {
                    Text = String.Format("공지사항 ({0} / {1})", m_cur_index+1, m_notice_count);
                }
                if(m_dt.Rows[m_cur_index] != null)
                {
                    m_obj_notice_board.setObj(m_dt.Rows[m_cur_index]);
                    ctr_tbx_notice_head.Text = m_obj_notice_board.notice_head;
                    ctr_tbx_notice_body.Text = m_obj_notice_board.notice_body;
                }
                // Only the last row relabels the button to close.
                if(m_cur_index + 1 == m_notice_count)
                {
                    ctr_btn_close.Text = "확인 (닫기)";
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            if(m_obj_notice_board != null && m_obj_notice_board.nid > 0)
            {
                m_obj_notice_board.setReadToDB();
            }

            // With 3 rows, the third click makes the index 3, so the dialog closes before
            // setControl reads a row that does not exist.
            m_cur_index++;
            if(m_cur_index >= m_notice_count)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            setControl();
        }

        private void FormDlgNotice_Load(object sender, EventArgs e)
        {

        }
    }
}
