/*
 * Shows a home screen with two embedded browsers stacked vertically: a notice page on top and a
 * program-update page below. The constructor builds the controls, registers the form with its base
 * as the HOME view, then calls initView to size the split and load the pages. Both browsers start
 * hidden and appear together when the notice page finishes loading.
 */
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewHome : FormViewBase
    {
        /**
         * 생성자
         */
        public FormViewHome()
        {
            // Must run before initView, which reads splitContainer1 and both browsers.
            InitializeComponent();

            // 자식폼을 세팅한다. 
            setBaseFormData(null, VIEW_TYPE.HOME);

            // 초기설정
            initView();
        }

        /**
         * 초기설정
         */
        public void initView()
        {
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.SplitterWidth = 1;
            // Replaces the designer's 124; in the 592-high client this leaves 592 - 190 - 1 = 401
            // pixels for the update page, and the fixed Panel1 keeps the 190 on resize.
            splitContainer1.SplitterDistance = 190;

            // 공지사항
            this.webNotice.Url = new Uri(AppCore.Instance.getAppNoticeUrl());    // 페이지를 가져온다.
            this.webNotice.AllowWebBrowserDrop = false;                          // 드래그를 방지한다.
            this.webNotice.IsWebBrowserContextMenuEnabled = false;               // 메뉴를 출력하지 않는다.
            this.webNotice.WebBrowserShortcutsEnabled = false;                   // Short-Cut 사용안함
            this.webNotice.ObjectForScripting = false;

            // 대리점, 지점일 경우에만 최신버전다운로드를 표시한다. 
            if (AppCore.Instance.getLoginUserObj().isLev_0_Company() || AppCore.Instance.getLoginUserObj().isLev_1_Company())
            {
                // 최신프로그램 다운로드
                this.webUpdate.Url = new Uri(AppCore.Instance.getAppUpdateUrl());    // 페이지를 가져온다.
                this.webUpdate.AllowWebBrowserDrop = false;                          // 드래그를 방지한다.
                this.webUpdate.IsWebBrowserContextMenuEnabled = false;               // 메뉴를 출력하지 않는다.
                this.webUpdate.WebBrowserShortcutsEnabled = false;                   // Short-Cut 사용안함
                this.webUpdate.ObjectForScripting = false;
            }
        }
        #region 초기화

        // 사이트문서생성 완료
        private void web_home_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Only webNotice raises this handler, so webUpdate becomes visible on the notice
            // page's load, even when its URL was never set.
            webNotice.Visible = true;
            webUpdate.Visible = true;
        }
        #endregion
    }
}
