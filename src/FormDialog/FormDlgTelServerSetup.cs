/*
 * Edits the key-phone exchange server connection settings held in an ObjTelServerSetup and writes
 * them to the local configuration file. On load the object is initialized, filled from the local
 * config file, then copied into the checkbox and three text boxes. Save copies the control values
 * back into the object, saves it and closes with OK. Close returns Cancel without touching the
 * config file, so anything typed into the controls is dropped.
 */
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgTelServerSetup : FormDlgBase
    {
        // 버튼에 대한 picture 등을 정의하기 위해 BaseDlg 에서 상속을 설정.
        //-------------------------------------------------------------------------
        // 핸드폰 교환기 서버 설정 객체
        //--------------------------------
        ObjTelServerSetup m_dlg_obj = new ObjTelServerSetup();

        //-------------------------------------------------------------------------
        // 핸드폰 교환기 서버 설정 다이얼로그 폼 생성자
        //----------------------------------------------
        public FormDlgTelServerSetup( Form _parent )
        {
            setBaseFormData( _parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false );

            InitializeComponent();

            // Centering runs after InitializeComponent, which sets the 464x196 client size used to
            // place the dialog.
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        //-------------------------------------------------------------------------
        // 폼 로드시 데이터 초기화하기
        //-----------------------------
        private void FormDlgTelServerSetup_Load(object sender, EventArgs e)
        {
            // The object must be loaded before setDlgControlData copies its fields into the
            // controls, or the controls would show unloaded values.
            initDlgControl();
            setDlgControlData();
        }

        //-------------------------------------------------------------------------
        // 다이얼로그 객체 초기화하기
        //----------------------------
        private void initDlgControl()
        {
            // initObj runs first so the values read from the file are applied onto a freshly
            // initialized object.
            m_dlg_obj.initObj();
            m_dlg_obj.loadFromLocalConfigFile();
        }

        //-------------------------------------------------------------------------
        // 다이얼로그 화면 데이터 셋팅하기
        //---------------------------------
        private void setDlgControlData()
        {
            // The use flag is stored as an int: only 1 checks the box, and any other value such as
            // 0 or 2 leaves it unchecked.
            this.ctr_chk_tel_server_is_use.Checked = ( 1 == m_dlg_obj.m_tel_server_is_use ) ? true : false;

            this.ctr_tbx_tel_server_ip.Text = m_dlg_obj.m_tel_server_ip;
            // A port of 0 or below gives an empty box so the null prompt shows, e.g. 0 shows ""
            // while 5000 shows "5000".
            this.ctr_tbx_tel_server_port.Text = ( 0 < m_dlg_obj.m_tel_server_port ) ? m_dlg_obj.m_tel_server_port.ToString() : "";
            // Several extensions are kept as one comma-separated string, e.g. "401,402,403", with
            // no splitting here.
            this.ctr_tbx_tel_server_login_id.Text = m_dlg_obj.m_tel_server_login_id;
        }

        //-------------------------------------------------------------------------
        // 다이얼로그 객체에 데이터 셋팅하기
        //-----------------------------------
        private void setDlgObjectData()
        {
            // Inverse of the load mapping: checked writes 1, unchecked writes 0.
            m_dlg_obj.m_tel_server_is_use = ( true == this.ctr_chk_tel_server_is_use.Checked ) ? 1 : 0;
            m_dlg_obj.m_tel_server_ip = this.ctr_tbx_tel_server_ip.Text.Trim();
            // What an empty or non-numeric port becomes is up to KnUtil.parseInt32; a result of 0
            // or below shows as an empty box on the next load.
            m_dlg_obj.m_tel_server_port = KnUtil.parseInt32( this.ctr_tbx_tel_server_port.Text.Trim() );
            m_dlg_obj.m_tel_server_login_id = this.ctr_tbx_tel_server_login_id.Text.Trim();
        }

        //-------------------------------------------------------------------------
        // 저장하기 클릭시 처리하기
        //--------------------------
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 다이얼로그 객체에 데이터 셋팅하기.
            //-----------------------------------
            setDlgObjectData();
            // 로컬 설정파일에 객체 데이터 저장하기.
            //------------------------------------
            m_dlg_obj.saveToLocalConfigFile();
            
            // 리턴값으로, 저장하기 입력했다는 OK 를 전송.
            this.DialogResult = DialogResult.OK;
            // DialogResult is set before Close so the caller sees OK only after the values have
            // been saved.
            this.Close();
        }

        //-------------------------------------------------------------------------
        // 닫기 클릭시 처리하기
        //----------------------
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // 리턴값으로, 닫기 입력했다는 Cancel 을 전송.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
