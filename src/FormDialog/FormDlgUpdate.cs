using TelsaVan.CompanyUserPc.AppMain;

using System;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgUpdate : FormDlgBase
    {
        /// <summary>
        /// A null url or one shorter than 10 characters makes the Load handler report missing
        /// update info and close the dialog.
        /// </summary>
        private string                    m_url                       = null     ;
        private string                    m_key                       = null     ;
        private int                       m_version                              ;
        private bool                      m_skip_possible                        ;
        /// <summary>
        /// Stored from the constructor's last argument.
        /// </summary>
        private string                    m_numtice_url                          ;


        /*
         * @ 함수명    : FormDlgUpdate
         * @ 함수설명  : 생성자
         * @ 인수      : _parent          :
         *             : _url             : 다운로드 url
         *             : _key             : 암호화 키값
         *             : _version         : 버전번호
         *             : _skip_possible   : 건너뛰기 : true, 업데이트 실행 : false
         * @ 리턴값    : 없음
         */
        public FormDlgUpdate(Form _parent, string _url, string _key, int _version, bool _skip_possible, string _numtice_url)
        {
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            // 컨트롤 초기화
            //----------------
            InitializeComponent();


            // 파라미터 셋팅
            //----------------
            m_url              = _url             ;
            // Passed as the second argument to the updater, quoted by quoteArgument.
            m_key              = _key             ;
            m_version          = _version         ;
            // true lets cancel skip the update and continue; false turns cancel into an
            // application exit.
            m_skip_possible    = _skip_possible   ;
            m_numtice_url      = _numtice_url;


            // 폼 센터 위치 셋팅
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);
        }


        /*
         * @ 함수명    : FormDlgUpdate_Load
         * @ 함수설명  : Form Load 이벤트
         * @ 인수      :
         * @ 리턴값    :
         */
        private void FormDlgUpdate_Load( object sender, EventArgs e )
        {
            if ( m_url == null || 10 > m_url.Length )
            {
                FormPopup.FormPopupNotify.Show( this, "업데이트 정보가 없습니다.", "에러" );
                this.Close();

                return;
            }

            // When skipping is not allowed the cancel button is relabelled to read as an exit,
            // matching what btn_cancel_Click does in that case.
            if ( m_skip_possible == false )
            {
                btn_cancel.Text = "종료";
            }
        }


        /*
         * @ 함수명    : btn_update_Click
         * @ 함수설명  : 업데이트 버튼 클릭시
         * @ 인수      :
         * @ 리턴값    :
         */
        private void btn_update_Click(object sender, EventArgs e)
        {
            try
            {
                string l_curr_path = Application.StartupPath;
                // Takes the executable's file name after the startup folder and its separator,
                // e.g. startup C:\App and path C:\App\Main.exe (15 chars) give Substring(7, 8) =
                // "Main.exe".
                string l_file_name = Application.ExecutablePath.Substring( l_curr_path.Length + 1, Application.ExecutablePath.Length - l_curr_path.Length - 1 );
                // The version is an int so it needs no quoting; the other three strings are quoted
                // so each arrives as one argument.
                string l_param     = quoteArgument( m_url ) + " " + quoteArgument( m_key ) + " " + quoteArgument( l_file_name ) + " " + m_version.ToString();

                // 버전 업데이트 프로그램 실행
                System.Diagnostics.Process.Start( l_curr_path + @"\VersionUpdater.exe", l_param );
            }
            catch ( System.Exception excpt )
            {
                FormPopup.FormPopupNotify.Show( this, excpt.Message.ToString(), "에러" );
            }
            finally
            {
                // Runs whether or not the updater started, so after an error popup the application
                // still exits.
                AppCore.Instance.exitApp();
            }
        }


        /*
         * @ 함수명    : quoteArgument
         * @ 함수설명  : 명령행 인수 하나를 그대로 전달되도록 따옴표 처리
         * @ 인수      : _arg : 인수 문자열
         * @ 리턴값    : 명령행에 넣을 문자열
         */
        private static string quoteArgument( string _arg )
        {
            if ( string.IsNullOrEmpty( _arg ) )
            {
                // An empty or null argument becomes a pair of quotes so it still counts as one
                // argument.
                return "\"\"";
            }

            // Text with no space, tab, newline, vertical tab or quote passes unchanged,
            // backslashes included.
            if ( _arg.IndexOfAny( new char[] { ' ', '\t', '\n', '\v', '"' } ) < 0 )
            {
                return _arg;
            }

            StringBuilder l_sb = new StringBuilder( "\"" );
            int l_backslashes = 0;

            foreach ( char l_ch in _arg )
            {
                // Backslashes are counted, not written, because how many to emit depends on what
                // follows them.
                if ( l_ch == '\\' )
                {
                    l_backslashes++;
                    continue;
                }

                if ( l_ch == '"' )
                {
                    // Backslashes before a quote are doubled and one more escapes the quote, e.g.
                    // a"b becomes "a\"b".
                    l_sb.Append( '\\', l_backslashes * 2 + 1 );
                }
                else
                {
                    // Backslashes before any other character stay as they are.
                    l_sb.Append( '\\', l_backslashes );
                }

                l_backslashes = 0;
                l_sb.Append( l_ch );
            }

            // Trailing backslashes are doubled so the closing quote is not escaped, e.g. C:\x y\
            // becomes "C:\x y\\".
            l_sb.Append( '\\', l_backslashes * 2 );
            l_sb.Append( '"' );

            return l_sb.ToString();
        }


        /*
         * @ 함수명    : btn_cancel_Click
         * @ 함수설명  : 취소 버튼 클릭시
         * @ 인수      :
         * @ 리턴값    :
         */
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            if ( m_skip_possible == true ) // 건너뛰기
            {
                // Skipping advances AppCore to its next mode before this dialog closes.
                AppCore.Instance.goNextMode();

                this.Close();
            }
            else                               // 종료
            {
                // Without skipping, cancel exits the whole application instead of just closing the
                // dialog.
                AppCore.Instance.exitApp();
            }
        }
    }
}
