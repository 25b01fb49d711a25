/*
 * Shows a received notice read-only. The constructor hands any passed notice to its own
 * ObjNoticeBoard through setObj. The Load handler fills the target-type combo, and only when that
 * notice has a positive nid does it fill the other fields. The close button marks a notice with a
 * positive nid as read in the database, then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.UserControl;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog {
    public partial class FormDlgRecvNotice : FormDlgBase {
        private enum SHOP_SEARCH_TYPE  :int { TEL_NO, NAME }

        private ObjNoticeBoard.TARGET_TYPE m_target_type;
        /// <summary>
        /// Starts as a new notice object; the Load handler and close button act on it only when its
        /// nid is positive.
        /// </summary>
        ObjNoticeBoard m_obj_notice_board = new ObjNoticeBoard();

        #region 생성자, 소멸자
        public FormDlgRecvNotice(Form _parent, ObjNoticeBoard _obj_notice = null, ObjNoticeBoard.TARGET_TYPE _target_type = ObjNoticeBoard.TARGET_TYPE.NONE) {
            InitializeComponent();
            
            setBaseFormData(_parent, null,  DLG_TYPE.NOTICE_RECV, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_target_type = _target_type;

            // 공지사항일 경우 데이터셋만 세팅할 필요가 있음
            if( _obj_notice != null) {
                // With no notice passed, the dialog shows just the combo items and empty fields.
                m_obj_notice_board.setObj( _obj_notice );
            }
        }

        private void ctr_btn_close_Click( object sender, EventArgs e ) {
            // The nid check keeps a notice without a positive id from being marked as read; the
            // dialog still closes with OK either way.
            if( m_obj_notice_board != null && 0 < m_obj_notice_board.nid) {
                m_obj_notice_board.setReadToDB();
            }
            
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region 폼 기본 이벤트 메니저
        private void FormDlgNotice_Load( object sender, EventArgs e ) {
            // Items are keyed by the enum's integer value as a string, so the key built from
            // target_type_cd.ToString() in the branch below picks the matching item.
            KnDevexpressFunc.ComboBoxAddItem( ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.COMPANY)+" 공지" );
            KnDevexpressFunc.ComboBoxAddItem( ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.BRANCH).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.BRANCH)+" 공지" );
            KnDevexpressFunc.ComboBoxAddItem( ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.ORIGIN).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.ORIGIN)+" 공지" );
            
            if( 0 < m_obj_notice_board.nid ) {
                KnDevexpressFunc.ComboBoxSetSelectByKey( ctr_cbx_target_type_cd, m_obj_notice_board.target_type_cd.ToString(), true );
                ctr_cbx_reg_company.setSelectObject( m_obj_notice_board.company_id );
                // Login id first, then the name in brackets.
                ctr_tbx_reg_user.Text = string.Format( "{0} [{1}]", m_obj_notice_board.reg_user_login_id, m_obj_notice_board.reg_user_name );
                ctr_dte_reg_datetime.Time = m_obj_notice_board.reg_datetime;
                
                // The check buttons only show whether a begin or end date applies; when a flag is
                // off, its date editor stays null.
                if( m_obj_notice_board.getShowFlag( ObjNoticeBoard.SHOW_FLAG.BEGIN_DATETIME ) == true ){
                    ctr_chk_show_begin_datetime.Checked = true;
                    ctr_dte_show_begin_datetime.EditValue = m_obj_notice_board.show_begin_datetime;
                }
                
                if( m_obj_notice_board.getShowFlag( ObjNoticeBoard.SHOW_FLAG.END_DATETIME ) == true ){
                    ctr_chk_show_end_datetime.Checked = true;
                    ctr_dte_show_end_datetime.EditValue = m_obj_notice_board.show_end_datetime;
                }

                ctr_tbx_notice_head.Text = m_obj_notice_board.notice_head;
                ctr_tbx_notice_body.Text = m_obj_notice_board.notice_body;
            }
        }
        #endregion
    }
}
