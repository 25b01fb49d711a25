/*
 * Runs user jobs end to end through the program's main window, views and dialogs, each xUnit fact
 * driving menus, popup menus and buttons and then checking what reached the test server. A fact
 * usually notes how many calls a stored procedure has on record, acts on the UI, and reads the
 * newest call after that count with lastRecorded. Events from the sync and phone servers are
 * injected with m_fx.push, and the server's own log is read with logMark and waitForLog. Every
 * fact shares one fixture, one main window and one server, so facts that change settings,
 * passwords, modes or open windows put them back in finally blocks. Helpers at the top open the
 * today board, point AppCore back at the shared main window, close extra main windows and switch
 * the phone link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Model;

using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// The start, orders, riders and the live servers, through the program as it joins them (menus of the
    /// main window, the views' and dialogs' own handlers) against the stand-in server.
    /// </summary>
    [Collection("jobs")]
    public class Jobs1Tests
    {
        /// <summary>
        /// The collection's single fixture, which every test class in the "jobs" collection shares.
        /// Its main window, answer flag, message list and recorded calls carry over from one fact
        /// to the next, so a fact has to undo what it changes.
        /// </summary>
        private readonly JobFixture m_fx;

        /// <summary>
        /// xUnit builds a new instance of this class for each fact and hands it the same fixture.
        /// Setting AnswerYes and closing modal dialogs here means each fact starts with
        /// confirmations answered yes, and with no dialog left behind by a fact that failed
        /// halfway.
        /// </summary>
        public Jobs1Tests(JobFixture _fx)
        {
            m_fx = _fx;
            m_fx.AnswerYes = true;
            m_fx.closeModalDialogs();
        }

        /// <summary>
        /// Reads a GridView member of a form or sub form by its name, "gridView" by default.
        /// Windows with more than one grid pass their own member name, such as GvDriver or
        /// gridView_group.
        /// </summary>
        private GridView grid(object _owner, string _name = "gridView")
        {
            return JobFixture.get<GridView>(_owner, _name);
        }

        /// <summary>
        /// Turns every cell of the column into a long with Convert.ToInt64, keeping row order so
        /// the list lines up with other columns of the same grid. A null cell converts to 0.
        /// </summary>
        private List<long> ids(GridView _view, string _field)
        {
            return m_fx.column(_view, _field).Select(Convert.ToInt64).ToList();
        }

        /// <summary>The today board (오더▸당일 오더현황), once it shows the first load.</summary>
        private FormViewOrderTodayList todayBoard()
        {
            // The wait for five rows matches the orders 1001 to 1005 that every board is seeded
            // with, so callers can focus any of them right away without waiting again.
            m_fx.click(m_fx.Main, "bar_submenu_order_today_list");
            FormViewOrderTodayList view = m_fx.waitView<FormViewOrderTodayList>();
            Assert.True(m_fx.waitFor(() => grid(view).RowCount >= 5), "the today board shows no orders");
            return view;
        }

        /// <summary>
        /// Gives the workspace back to the shared main window after a test had AppCore open another
        /// one (closing that one with 예 ran its release step, which sets MODE_EXIT).
        /// </summary>
        private void restoreMainWindow(FormMain _shared)
        {
            // All three references are put back in one UI-thread call, so no handler sees them
            // half restored. The mode is written straight into the field because
            // setAppMode(MODE_MAIN) with no context main form builds a new main window, as Job05
            // shows.
            m_fx.ui(() =>
            {
                AppCore.Instance.setMainForm(_shared);
                // A WinForms ApplicationContext ends its message loop when its MainForm closes, so
                // the context must name the shared window again and not the window the fact
                // opened.
                JobFixture.get<ApplicationContext>(AppCore.Instance, "m_context").MainForm = _shared;
                JobFixture.set(AppCore.Instance, "m_cur_app_mode", AppCore.APP_MODE.MODE_MAIN);
            });
        }

        /// <summary>Closes a main window that a test opened, with its release step, once its start-up has run.</summary>
        private void closeOtherMainWindow(FormMain _main)
        {
            // The result of this wait is not checked. The window is closed either way, so even a
            // window that never reached MODE_RUNNING is still cleaned up.
            m_fx.waitFor(() => JobFixture.get<FormMain.FORM_MODE>(_main, "m_curr_mode") == FormMain.FORM_MODE.MODE_RUNNING);
            // Any confirmation that closing the window asks is answered yes, so its release step
            // runs instead of keeping the window open.
            m_fx.AnswerYes = true;
            m_fx.ui(() =>
            {
                // Owned forms are closed before their owner. The list is copied with ToList first
                // because closing a form changes Application.OpenForms while the loop walks it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Owner == _main).ToList())
                    f.Close();
                // The window may already be disposed, for example when an exit confirmed with yes
                // has already released it, as in Job05.
                if (!_main.IsDisposed)
                    _main.Close();
            });
        }

        /// <summary>프로그램▸전화 연결 설정: the phone link to the stand-in's phone server, extension 401, on or off.</summary>
        private void telLink(bool _on)
        {
            // The menu click is started with clickBegin so the test can fill in the dialog the
            // click opens. All four fields are then set in one UI call.
            m_fx.clickBegin(m_fx.Main, "bar_submenu_program_telserver_setup");
            FormDlgTelServerSetup dlg = m_fx.waitForm<FormDlgTelServerSetup>();
            m_fx.ui(() =>
            {
                JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "ctr_chk_tel_server_is_use").Checked = _on;
                JobFixture.get<Control>(dlg, "ctr_tbx_tel_server_ip").Text = "127.0.0.1";
                // The address is the loopback interface and the port is the one the test server
                // listens on for the phone protocol. Extension 401 is what Job07 later finds in
                // the server log ("extensions=401") and in the key "tel-401".
                JobFixture.get<Control>(dlg, "ctr_tbx_tel_server_port").Text = m_fx.Server.TelPort.ToString();
                JobFixture.get<Control>(dlg, "ctr_tbx_tel_server_login_id").Text = "401";
            });
            m_fx.click(dlg, "ctr_btn_save");
            // Saving hides the dialog. A dialog that stays visible means the save was refused, so
            // the fact stops here instead of going on with the old link setting.
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the phone setup stayed open");
        }

        // ---- start-up & session

        [Fact]
        public void Job03_UpdateWindow_LaterGoesOnToTheMainWindow()
        {
            // The shared window and both update settings are saved first so the finally block can
            // restore them, whatever assert fails.
            FormMain shared = m_fx.Main;
            FormMain opened = null;
            string url = AppCore.Instance.UPDATE_URL;
            bool skip = AppCore.Instance.UPDATE_SKIP_POSSIBLE;
            try
            {
                // what the login step leaves when the version check offers a version that may be skipped
                m_fx.ui(() =>
                {
                    // The update URL is placed under the test server's base address, so the update
                    // dialog points at a server the tests control.
                    AppCore.Instance.UPDATE_URL = m_fx.Server.BaseUrl + "/update/CompanyUserPc.zip";
                    AppCore.Instance.UPDATE_SKIP_POSSIBLE = true;
                    JobFixture.get<ApplicationContext>(AppCore.Instance, "m_context").MainForm = null;   // the login window is gone
                    // Moving AppCore into MODE_UPDATE is the step the fact then waits on in the
                    // form of FormDlgUpdate. UPDATE_SKIP_POSSIBLE set to true is what lets the
                    // later-button path be taken.
                    AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_UPDATE);
                });
                FormDlgUpdate dlg = m_fx.waitForm<FormDlgUpdate>();
                m_fx.click(dlg, "btn_cancel");   // 나중에...

                // opened is assigned inside the predicate, so the finally block can close the new
                // window even when this assert fails. The condition needs a window other than the
                // shared one, and it must be visible.
                Assert.True(m_fx.waitFor(() => (opened = AppCore.Instance.Mainform) != shared && opened.Visible), "no main window after 나중에");
                Assert.False(m_fx.ui(() => dlg.Visible));
                Assert.Equal(AppCore.APP_MODE.MODE_MAIN, AppCore.Instance.getCurrentAppMode());
            }
            finally
            {
                // Any update dialog still open is closed. The list is copied first since closing
                // changes OpenForms.
                m_fx.ui(() => { foreach (FormDlgUpdate f in Application.OpenForms.OfType<FormDlgUpdate>().ToList()) f.Close(); });
                // Only a window that AppCore opened for this fact is closed, never the shared one.
                if (opened != null && opened != shared)
                    closeOtherMainWindow(opened);
                AppCore.Instance.UPDATE_URL = url;
                AppCore.Instance.UPDATE_SKIP_POSSIBLE = skip;
                // restoreMainWindow runs last because closing the other window ran its release
                // step and set MODE_EXIT. The mode and the references can only be put back after
                // that.
                restoreMainWindow(shared);
            }
        }

        [Fact]
        public void Job04_MainWindowStart_CachesBaseDataAndOpensHome()
        {
            // Product P02 must already be in the product manager's cache once the main window has
            // started, without any window being opened to load it.
            Assert.NotNull(AppCore.Instance.getManagerProduct().getProduct("P02"));
            Assert.NotNull(m_fx.waitView<FormViewHome>());
        }

        [Fact]
        public void Job05_Exit_NoKeepsTheProgram_YesReleasesIt()
        {
            FormMain shared = m_fx.Main;
            FormMain main = null;
            try
            {
                // a main window of its own, opened as AppCore opens it after the login window
                m_fx.ui(() =>
                {
                    // With no context main form, setAppMode(MODE_MAIN) builds a separate main
                    // window. Mainform is read in the same UI call so the fact gets that new
                    // window.
                    JobFixture.get<ApplicationContext>(AppCore.Instance, "m_context").MainForm = null;
                    AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_MAIN);
                    main = AppCore.Instance.Mainform;
                });
                Assert.True(m_fx.waitFor(() => JobFixture.get<FormMain.FORM_MODE>(main, "m_curr_mode") == FormMain.FORM_MODE.MODE_RUNNING), "the main window did not start");

                // AnswerYes false makes the exit confirmation answer no. Clearing the messages
                // first means the Contains check sees only the question this click asks.
                m_fx.AnswerYes = false;
                m_fx.clearMessages();
                m_fx.click(main, "bar_submenu_program_exit");
                Assert.Contains("프로그램을 종료 하시겠습니까?", m_fx.Messages);
                // Both checks are read in one UI call. The window is still visible and its
                // watchdog timer still enabled, which shows that answering no left the program
                // running.
                Assert.True(m_fx.ui(() => main.Visible && JobFixture.get<Timer>(main, "timer_watch_dog").Enabled), "아니오 did not keep the program");

                m_fx.AnswerYes = true;
                // Clicked again with AnswerYes true. The same confirmation is now answered yes and
                // the release step runs.
                m_fx.click(main, "bar_submenu_program_exit");
                Assert.False(m_fx.ui(() => main.Visible));
                Assert.Equal(AppCore.APP_MODE.MODE_EXIT, AppCore.Instance.getCurrentAppMode());
                // m_sync_server is read after the exit. It is null once the release step has
                // dropped the window's sync-server link.
                Assert.Null(JobFixture.get<object>(main, "m_sync_server"));   // its link to the sync server is closed
                // the release step leaves the process and its UI thread alone
                Assert.True(m_fx.ui(() => shared.Visible));
            }
            finally
            {
                // The window this fact opened is closed and AppCore is pointed back at the shared
                // one. This happens even when an assert above failed.
                if (main != null && main != shared)
                    closeOtherMainWindow(main);
                restoreMainWindow(shared);
            }
        }

        // ---- program menu & workspace

        [Fact]
        public void Job10_SaveOpenWindows_RemembersTheTabs()
        {
            // The board is opened first so its view type is among the windows that the
            // save-windows menu writes.
            todayBoard();
            // ModelDevice reads and writes the local config store. Section, user and key
            // ("OPEN_VIEWS", "admin", "VIEW_NAMES") are the ones the menu writes to, and the open
            // view types are joined with '|'.
            ModelDevice device = new ModelDevice();
            try
            {
                m_fx.click(m_fx.Main, "bar_submenu_program_save_windows");
                string names = device.readConfigString("OPEN_VIEWS", "admin", "VIEW_NAMES", "");
                // Split('|') turns the stored string back into view-type names. The today board's
                // type must be one of them.
                Assert.Contains(FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST.ToString(), names.Split('|'));

                // a settings save closes every window: the call and fee lists it disposed are not recorded as open
                m_fx.clickBegin(m_fx.Main, "bar_submenu_program_setup");
                // Saving the program settings closes the open windows, including the call list and
                // fee list views. The second save-windows click must then leave them out.
                m_fx.click(m_fx.waitForm<FormDlgProgramSetup>(), "ctr_btn_save");
                m_fx.click(m_fx.Main, "bar_submenu_program_save_windows");
                names = device.readConfigString("OPEN_VIEWS", "admin", "VIEW_NAMES", "");
                Assert.DoesNotContain(FormViewBase.VIEW_TYPE.VIEW_CID_LIST.ToString(), names.Split('|'));
                Assert.DoesNotContain(FormViewBase.VIEW_TYPE.VIEW_ORDER_FEE_LIST.ToString(), names.Split('|'));
            }
            finally
            {
                // The stored list is emptied again so later facts do not start with tabs left by
                // this one.
                device.writeConfigString("OPEN_VIEWS", "admin", "VIEW_NAMES", "");
            }
        }

        [Fact]
        public void Job08_ChangePassword_SendsOldAndNewPassword()
        {
            // The count taken here is handed to lastRecorded, so the password call read below is
            // one made after this point and not one made by an earlier fact.
            int before = m_fx.recorded("ccp_CompanyUser_PW_Set2").Count;
            m_fx.clickBegin(m_fx.Main, "bar_submenu_program_change_pwd");
            FormDlgChangePassword dlg = m_fx.waitForm<FormDlgChangePassword>();
            m_fx.ui(() =>
            {
                // The current password is filled in, and the new password is typed twice. The
                // login user's password at this point is 1234.
                JobFixture.get<Control>(dlg, "ctr_tbx_cur_pw").Text = "1234";
                JobFixture.get<Control>(dlg, "ctr_tbx_new_pw").Text = "5678";
                JobFixture.get<Control>(dlg, "ctr_tbx_re_pw").Text = "5678";
            });
            m_fx.click(dlg, "ctr_btn_save");

            // The sent parameters carry the login id with the old and new passwords exactly as
            // typed.
            JObject sent = m_fx.lastRecorded("ccp_CompanyUser_PW_Set2", before);
            Assert.Equal("admin", (string)sent["@_sel_login_id"]);
            Assert.Equal("1234", (string)sent["@_old_pw"]);
            Assert.Equal("5678", (string)sent["@_new_pw"]);
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open");

            // the new password is kept: 1234 is refused now; 5678 changes it back (the later logins are admin / 1234)
            Func<string, FormDlgChangePassword> change = old =>
            {
                // The helper opens the dialog again, types the given current password and sets
                // both new-password boxes to 1234 in one chained assignment, then saves. It
                // returns the dialog so the caller can check whether it closed.
                m_fx.clickBegin(m_fx.Main, "bar_submenu_program_change_pwd");
                FormDlgChangePassword open = m_fx.waitForm<FormDlgChangePassword>();
                m_fx.ui(() => { JobFixture.get<Control>(open, "ctr_tbx_cur_pw").Text = old; JobFixture.get<Control>(open, "ctr_tbx_new_pw").Text = JobFixture.get<Control>(open, "ctr_tbx_re_pw").Text = "1234"; });
                m_fx.click(open, "ctr_btn_save");
                return open;
            };
            try
            {
                m_fx.clearMessages();
                // The password is now 5678, so giving 1234 as the current one must be refused. The
                // refusal message is waited for, and the dialog must still be open.
                dlg = change("1234");
                Assert.True(m_fx.waitFor(() => m_fx.Messages.Contains("현재 비밀번호가 일치하지 않습니다.")), "the old password was not refused: " + string.Join(" / ", m_fx.Messages));
                Assert.True(dlg.Visible, "the dialog closed");
                // The refused dialog is closed by hand, since a refusal leaves it open.
                m_fx.ui(() => dlg.Close());
            }
            finally
            {
                // This runs even when the refusal check failed. It changes 5678 back to 1234, and
                // only a dialog that hides shows the change went through.
                dlg = change("5678");
                Assert.True(m_fx.waitFor(() => !dlg.Visible), "the password was not changed back");
            }
        }

        [Fact]
        public void Job07_ProgramSetup_SavesTheMapType()
        {
            ModelDevice device = new ModelDevice();
            try
            {
                m_fx.clickBegin(m_fx.Main, "bar_submenu_program_setup");
                FormDlgProgramSetup dlg = m_fx.waitForm<FormDlgProgramSetup>();
                // The map type combo is selected by key, and the key is the enum's integer value
                // as text, for example "1" for a member worth 1.
                m_fx.ui(() => Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_map_type"), ((int)AppCore.MAP_TYPE.NAVER).ToString(), true));
                m_fx.click(dlg, "ctr_btn_save");
                // A default of -1 makes a missing key fail here instead of matching some other map
                // type.
                Assert.Equal((int)AppCore.MAP_TYPE.NAVER, device.readConfigInt("PROGRAM_SETUP", "admin", "map_type", -1));
                // the order window's default tab, which FormDlgOrder parses at every start
                Assert.Equal(FormDlgOrder.DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER, (FormDlgOrder.DLG_TAB_TYPE)Enum.Parse(typeof(FormDlgOrder.DLG_TAB_TYPE), device.readConfigString("PROGRAM_SETUP", "admin", "default_order_dlg_tab_type", "")));
            }
            finally
            {
                // The map type is written back as KAKAO whatever happened, so later facts open
                // maps as before.
                device.writeConfigLong("PROGRAM_SETUP", "admin", "map_type", (int)AppCore.MAP_TYPE.KAKAO);
            }
        }

        [Fact]
        public void Job06_Home_GivesItsBrowsersTheNoticeAndUpdatePages()
        {
            // Any open home view is closed first, so the menu click below has to open a new one.
            m_fx.ui(() => { foreach (FormViewHome old in m_fx.Main.MdiChildren.OfType<FormViewHome>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_program_home");
            Assert.NotNull(m_fx.waitView<FormViewHome>());
            // Mono's WebBrowser (no engine) drops the address it is given, so the addresses are read
            // where the view takes them from (built once, when the first view asked for them): the
            // brand's app key and the user's skin (VOLT: The Bezier); the update page goes to a head office
            string query = "?ak=<APP_KEY_VOLT>&sn=The+Bezier";
            // Both addresses are the app base URL with one path added, "/notice/common/" or
            // "/notice/update/", followed by the same query of app key and skin name.
            Assert.Equal(AppCore.Instance.getAppBaseUrl() + "/notice/common/" + query, AppCore.Instance.getAppNoticeUrl());
            Assert.Equal(AppCore.Instance.getAppBaseUrl() + "/notice/update/" + query, AppCore.Instance.getAppUpdateUrl());
        }

        [Fact]
        public void Job09_RemoteSupport_WithoutAnAddressSaysSo()
        {
            // the stand-in's brand has no remote-support address (b_remote)
            m_fx.clearMessages();
            // The menu is clicked with no remote-support address configured. The program answers
            // with a message instead of opening anything.
            m_fx.click(m_fx.Main, "bar_submenu_program_remote_connect");
            Assert.Contains("원격지원 주소를 찾지 못하였습니다.", m_fx.Messages);
        }

        [Fact]
        public void Job07_PhoneSetup_LogsInToThePhoneServer()
        {
            // logMark marks how far the server log has got. waitForLog then looks only at lines
            // written after this point, so an earlier fact's phone login cannot satisfy it.
            int mark = m_fx.Server.logMark();
            try
            {
                telLink(true);
                // Up to ten seconds are given for the phone server to log the login with extension
                // 401.
                Assert.True(m_fx.Server.waitForLog("TEL 1001 login extensions=401", mark, 10000), "the phone server was not logged in to");
                // The key the phone server hands back is stored in AppCore. "tel-401" shows that
                // the login was answered.
                Assert.True(m_fx.waitFor(() => AppCore.Instance.getTelserverKey() == "tel-401"), "the phone server's key did not arrive");
            }
            finally
            {
                // The phone link is turned off again in any case, so facts that do not expect
                // calls run without it.
                telLink(false);
            }
        }

        // ---- orders

        [Fact]
        public void Job11_TodayBoard_ShowsTodaysOrders()
        {
            FormViewOrderTodayList view = todayBoard();
            // Assert.Subset allows extra rows: other facts save orders for today, so the board may
            // list more than the five seeded ones.
            Assert.Subset(new HashSet<long>(ids(grid(view), "order_id")), new HashSet<long> { 1001, 1002, 1003, 1004, 1005 });
        }

        [Fact]
        public void Job12_ChangeState_ToDispatch_AsksForRiderAndSendsIt()
        {
            // a rider saved under the login agency (본사) is offered for 1001, an order of 강남지사
            string num = "H" + DateTime.Now.ToString("HHmmssfff");
            // The rider number is "H" followed by hour, minute, second and millisecond (nine
            // digits), so a run never meets the rider of an earlier run. The rider is saved under
            // agency 1, which is not the agency of order 1001.
            m_fx.ui(() => new TelsaVan.CompanyUserPc.Object.ObjDriver { company_id = 1, driver_name = "정하늘", driver_num = num, state_cd = 1 }.saveToDB("", ""));
            FormViewOrderTodayList view = todayBoard();
            int before = m_fx.recorded("ccp_Order_StateChange3").Count;
            // The start time is taken one second early, giving slack below for the stored change
            // times that are checked later.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Assert.True(m_fx.focusRow(grid(view), "order_id", 1001));

            // The state-4 item on the board's popup menu asks for a rider through
            // FormPopupDriverSelect before anything is sent.
            m_fx.popupClickBegin(view, "popupMenu", "popup_btn_state_4");
            FormPopupDriverSelect popup = m_fx.waitForm<FormPopupDriverSelect>();
            // The rider saved above must be offered even though its agency differs from the
            // order's. Rider 201 is then the one actually chosen.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(popup), "driver_num", num)), "the login agency's rider is not offered");
            Assert.True(m_fx.focusRow(grid(popup), "driver_id", 201));
            m_fx.click(popup, "ctr_btn_select");

            JObject sent = m_fx.lastRecorded("ccp_Order_StateChange3", before);
            // The state change goes out with the order, the new state 4 and the chosen rider's id
            // in the extra integer parameter.
            Assert.Equal(1001, (long)sent["@_order_id"]);
            Assert.Equal(4, (int)sent["@_req_new_state_cd"]);
            Assert.Equal(201, (int)sent["@_extra_data_int"]);

            // the order opened again (a double-click) is the dispatched one, with the time of the change
            m_fx.call(view, "showDlgModifyObj", 1001L);
            // showDlgModifyObj is what a double-click on the row calls. It opens FormDlgOrder with
            // 1001 loaded again.
            FormDlgOrder dlg = m_fx.waitForm<FormDlgOrder>();
            // The lambda reads the sub form's m_obj_order on every call, so the wait below sees
            // the object as it is updated and not a copy taken once.
            Func<TelsaVan.CompanyUserPc.Object.ObjOrder> reopened = () => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjOrder>(m_fx.call(dlg, "getSelectedOrderSubForm"), "m_obj_order");
            Assert.True(m_fx.waitFor(() => reopened().state_cd == 4), "the reopened order is not dispatched");
            // date_4 must fall between the start time and now, which shows it was set by this
            // change and not earlier.
            Assert.InRange(m_fx.ui(() => reopened().date_4), start, DateTime.Now);
            m_fx.ui(() => dlg.Close());

            // today's orders loaded anew keep the times: an order saved now (접수) its date_2, and 1001 the date_4 of its change
            long saved = m_fx.ui(() => new TelsaVan.CompanyUserPc.Object.ObjOrder { company_id = 2, shop_id = 101, state_cd = 2, arv_locate_name = "접수 시간" }.saveToDB(0, 0).ResultValue);
            // The board is closed and today's orders are loaded again in one UI call. The board
            // opened next is then built only from the freshly loaded list.
            m_fx.ui(() => { view.Close(); AppCore.Instance.getManagerOrder().loadOrderList(AppCore.Instance.getLoginUserCompanyID()); });
            view = todayBoard();
            // Each pair is an order id and the date column that must have kept its time: date_2
            // for the saved order, date_4 for 1001.
            foreach (Tuple<long, string> kept in new[] { Tuple.Create(saved, "date_2"), Tuple.Create(1001L, "date_4") })
            {
                Assert.True(m_fx.focusRow(grid(view), "order_id", kept.Item1), "order " + kept.Item1 + " is not listed");
                Assert.InRange(m_fx.ui(() => Convert.ToDateTime(grid(view).GetFocusedRowCellValue(kept.Item2))), start, DateTime.Now);
            }

            // 포장완료: the board's row, loaded again from the server, has the flag; a second click clears it
            GridView rows = grid(view);
            // Finds 1001's row by scanning every row, then keeps bit 0 of its extra_flag. For
            // example 16385 gives 1 and 16384 gives 0. First throws if the row is missing.
            Func<int> flag = () => Convert.ToInt32(rows.GetRowCellValue(Enumerable.Range(0, rows.RowCount).First(i => Convert.ToInt64(rows.GetRowCellValue(i, "order_id")) == 1001), "extra_flag")) & 1;
            // Two clicks on the same item: the first must set the bit to 1 and the second clear it
            // to 0.
            foreach (int want in new[] { 1, 0 })
            {
                Assert.True(m_fx.focusRow(grid(view), "order_id", 1001));
                m_fx.popupClickBegin(view, "popupMenu", "popup_btn_packeage_ready");
                Assert.True(m_fx.waitFor(() => flag() == want), "the package-ready flag did not come back as " + want);
            }

            // 1002's 배차대기 set and cancelled, then 포장완료 set and cancelled: each sends only its own bit and reaches the
            // order manager (the sync server's 1201), so a board opened anew reads it
            Func<GridView, int> extra = g => Convert.ToInt32(g.GetRowCellValue(Enumerable.Range(0, g.RowCount).First(i => Convert.ToInt64(g.GetRowCellValue(i, "order_id")) == 1002), "extra_flag"));
            // The four steps set bit 16384 and clear it, then set bit 1 and clear it. Because the
            // flag is 0 after step two, step three expecting exactly 1 (not 16385) shows that only
            // its own bit is sent.
            foreach (Tuple<string, int> step in new[] { Tuple.Create("popup_btn_baecha_standby", 16384), Tuple.Create("popup_btn_baecha_standby", 0), Tuple.Create("popup_btn_packeage_ready", 1), Tuple.Create("popup_btn_packeage_ready", 0) })
            {
                // The count is taken again before each step, so lastRecorded returns that step's
                // call.
                int sets = m_fx.recorded("ccp_Order_ExtraFlagSet").Count;
                Assert.True(m_fx.focusRow(grid(view), "order_id", 1002));
                m_fx.popupClickBegin(view, "popupMenu", step.Item1);
                Assert.Equal(step.Item2, (int)m_fx.lastRecorded("ccp_Order_ExtraFlagSet", sets)["@_extra_flag"]);
                // The order manager's dictionary entry for 1002 must take the value the sync
                // server sends back, and not only the grid row.
                Assert.True(m_fx.waitFor(() => JobFixture.get<Dictionary<long, TelsaVan.CompanyUserPc.Object.ObjOrder>>(AppCore.Instance.getManagerOrder(), "m_dic_order")[1002].extra_flag == step.Item2), "the order manager did not take extra_flag " + step.Item2);
                // A new board is opened after each step, so each value is read from the manager's
                // list and not from the grid that was clicked.
                m_fx.ui(() => view.Close());
                view = todayBoard();
                Assert.Equal(step.Item2, m_fx.ui(() => extra(grid(view))));
            }
        }

        [Fact]
        public void Job16_PastOrders_SearchShowsTheServersRows()
        {
            // The past-order view shows nothing until its search button is clicked.
            m_fx.click(m_fx.Main, "bar_submenu_order_past_list");
            FormViewOrderPastList view = m_fx.waitView<FormViewOrderPastList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => grid(view).RowCount == 2), "the past orders did not show");
            // The ids are sorted before comparing, since the order the server returns rows in is
            // not part of the check.
            Assert.Equal(new long[] { 901, 902 }, ids(grid(view), "order_id").OrderBy(x => x));
        }

        [Fact]
        public void Job17_OrderLog_ShowsTheOrdersHistory()
        {
            // a copy of 1002 (접수), dispatched here to 김민수 (201): its log lists its 등록 and the change, each by the login user
            long id = TelsaVan.CompanyUserPc.Object.ObjOrder.saveNewDupplicatedOrderToDB(1002, int.Parse(DateTime.Today.ToString("yyyyMMdd"))).ResultValue;
            FormViewOrderTodayList view = todayBoard();
            // The copy reaches the board asynchronously, so its row is waited for before it is
            // focused.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "order_id", id)), "the copy is not on the board");
            m_fx.popupClickBegin(view, "popupMenu", "popup_btn_state_4");
            FormPopupDriverSelect popup = m_fx.waitForm<FormPopupDriverSelect>();
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(popup), "driver_id", 201)), "rider 201 is not offered");
            m_fx.click(popup, "ctr_btn_select");
            // The row must both be focused and show state 4 before the log is opened, so the log
            // holds both entries.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "order_id", id) && m_fx.ui(() => Convert.ToInt32(grid(view).GetFocusedRowCellValue("state_cd"))) == 4), "the board does not show the dispatch");

            m_fx.popupClickBegin(view, "popupMenu", "order_log");
            FormDlgOrderLog dlg = m_fx.waitForm<FormDlgOrderLog>();
            // The log grid is reached through the dialog's GridControl and its MainView, since the
            // dialog exposes no GridView member under the default name.
            GridView log = (GridView)m_fx.ui(() => JobFixture.get<DevExpress.XtraGrid.GridControl>(dlg, "gridControl").MainView);
            Assert.True(m_fx.waitFor(() => log.RowCount == 2), "the log rows did not show");
            // Each log row becomes "old→new body person". The strings are sorted so the server's
            // row order does not matter: registration (0→2) and then dispatch (2→4) by the login
            // user.
            Assert.Equal(new[] { "0→2 접수 admin", "2→4 픽업 (김민수) admin" }, m_fx.ui(() => Enumerable.Range(0, log.RowCount)
                .Select(i => string.Format("{0}→{1} {2} {3}", log.GetRowCellValue(i, "old_state_cd"), log.GetRowCellValue(i, "new_state_cd"), log.GetRowCellValue(i, "log_body"), log.GetRowCellValue(i, "reg_person_name")))
                .OrderBy(x => x).ToArray()));
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job18_SurchargeAdd_SendsTheSubOrder()
        {
            FormViewOrderTodayList view = todayBoard();
            int before = m_fx.recorded("ccp_Order_SubObjSave2").Count;
            Assert.True(m_fx.focusRow(grid(view), "order_id", 1002));
            // The row's shop_cost is read before the dialog opens. The surcharge sub order must
            // carry the same value.
            int shop_cost = m_fx.ui(() => Convert.ToInt32(grid(view).GetFocusedRowCellValue("shop_cost")));
            m_fx.popupClickBegin(view, "popupMenu", "operation_extra_cost_add");
            FormDlgOperationExtraCostAdd dlg = m_fx.waitForm<FormDlgOperationExtraCostAdd>();
            Button send = JobFixture.get<Button>(dlg, "btnSend");   // (23 px: a button's usual height)
            // The button must be at least 23 px high and end inside the dialog's client area.
            // Otherwise the layout has squeezed it or pushed it out of view.
            Assert.True(m_fx.ui(() => send.Height >= 23 && send.Bottom <= dlg.ClientSize.Height), "the 할증 추가 button is squeezed to " + m_fx.ui(() => send.Bounds));
            m_fx.ui(() => JobFixture.get<Control>(dlg, "txtMemo").Text = "과적 할증");
            m_fx.click(dlg, "btnSend");

            JObject sent = m_fx.lastRecorded("ccp_Order_SubObjSave2", before);
            Assert.Equal(1002, (long)sent["@_src_order_id"]);
            // Sub order type 0 is the surcharge kind this dialog sends, with the source order's
            // shop cost.
            Assert.Equal(0, (int)sent["@_sub_order_type"]);
            Assert.Equal(shop_cost, (int)sent["@_shop_cost"]);

            // today's orders loaded anew hold the surcharge: an order of its own, bound to 1002, with its fee and memo
            m_fx.ui(() => { view.Close(); AppCore.Instance.getManagerOrder().loadOrderList(AppCore.Instance.getLoginUserCompanyID()); });
            view = todayBoard();
            // The surcharge shows up as a separate order, found by its memo. Then its binding to
            // 1002 and its fee are compared in one UI read.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "memo", "과적 할증")), "the surcharge order is not among today's orders");
            Assert.Equal(new object[] { 1002L, shop_cost }, m_fx.ui(() => new object[] { Convert.ToInt64(grid(view).GetFocusedRowCellValue("bind_order_id")), Convert.ToInt32(grid(view).GetFocusedRowCellValue("shop_cost")) }));
        }

        [Fact]
        public void Job18_SurchargeLink_SendsTheChosenOrderAndItsCaller()
        {
            FormViewOrderTodayList view = todayBoard();
            int before = m_fx.recorded("ccp_Order_SubObjLink").Count;
            Assert.True(m_fx.focusRow(grid(view), "order_id", 1003));
            m_fx.popupClickBegin(view, "popupMenu", "operation_extra_cost_link");
            FormDlgOperationExtraCostLink dlg = m_fx.waitForm<FormDlgOperationExtraCostLink>();
            // The link dialog lists nothing until its search runs. The order offered for linking
            // then has to be 1001.
            m_fx.click(dlg, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "order_id", 1001)), "the shop's order 1001 is not offered");
            m_fx.click(dlg, "btnSend");

            JObject sent = m_fx.lastRecorded("ccp_Order_SubObjLink", before);
            Assert.Equal(1003, (long)sent["@_sub_order_id"]);
            Assert.Equal(1001, (long)sent["@_base_order_id"]);
            // The caller sent is the base order's caller number, digits only, and not the sub
            // order's own caller.
            Assert.Equal("01030001001", (string)sent["@_caller"]);
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open");

            // today's orders loaded anew show 1003 linked to 1001, with 1001's caller
            m_fx.ui(() => { view.Close(); AppCore.Instance.getManagerOrder().loadOrderList(AppCore.Instance.getLoginUserCompanyID()); });
            view = todayBoard();
            Assert.True(m_fx.focusRow(grid(view), "order_id", 1003));
            // After a reload, 1003's row carries 1001 as its bind order and 1001's caller in
            // caller_id.
            Assert.Equal(new object[] { 1001L, "01030001001" }, m_fx.ui(() => new object[] { Convert.ToInt64(grid(view).GetFocusedRowCellValue("bind_order_id")), grid(view).GetFocusedRowCellValue("caller_id") }));
        }

        [Fact]
        public void Job13_NewOrder_ShopSearchAndSaveAsReceived()
        {
            FormViewOrderTodayList view = todayBoard();
            int before = m_fx.recorded("ccp_Order_ObjSave").Count;
            m_fx.click(m_fx.Main, "btn_order_add");
            FormDlgOrder dlg = m_fx.waitForm<FormDlgOrder>();
            // getSelectedOrderSubForm returns the tab form the order window shows. A new order
            // opens on the delivery tab, the default that Job07's settings save keeps.
            object sub = m_fx.call(dlg, "getSelectedOrderSubForm");
            Assert.IsType<TelsaVan.CompanyUserPc.FormSub.FormSubOrderDelivery>(sub);

            // Enter in the shop-name box searches the shops and offers them in the picker
            m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_shop_name").Text = "명동");
            // The KeyDown handler is called directly with Return, as pressing Enter would. uiBegin
            // is used because the shop picker it opens waits for a choice.
            m_fx.uiBegin(() => m_fx.call(sub, "ctr_tbx_shop_name_KeyDown", sub, new KeyEventArgs(Keys.Return)));
            FormPopupShopSelect popup = m_fx.waitForm<FormPopupShopSelect>();
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(popup), "shop_id", 102)), "no shop 102 to choose");
            m_fx.click(popup, "ctr_btn_select");
            Assert.True(m_fx.waitFor(() => !popup.Visible), "the shop picker stayed open");

            m_fx.ui(() =>
            {
                JobFixture.get<Control>(sub, "ctr_tbx_arv_locate_name").Text = "역삼 래미안 101동";
                JobFixture.get<Control>(sub, "ctr_tbx_arv_person_tel_num").Text = "010-2222-3333";
            });
            // The state-0 save button stores the order as received.
            m_fx.click(sub, "ctr_btn_add_state_0");

            JObject sent = m_fx.lastRecorded("ccp_Order_ObjSave", before);
            // Order id 0 marks a new order. Company 2 is the chosen shop's agency, not the login
            // company 1. The phone number is sent digits only: "010-2222-3333" becomes
            // "01022223333".
            Assert.Equal(0, (long)sent["@_order_id"]);
            Assert.Equal(0, (int)sent["@_state_cd"]);
            Assert.Equal(102, (int)sent["@_shop_id"]);
            Assert.Equal(2, (int)sent["@_company_id"]);
            Assert.Equal("역삼 래미안 101동", (string)sent["@_arv_locate_name"]);
            Assert.Equal("01022223333", (string)sent["@_arv_person_tel_num"]);
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the order window stayed open");

            // the board shows the new order, and so does a board opened once today's orders are loaded anew (as at the start)
            Func<FormViewOrderTodayList, bool> listed = v => m_fx.column(grid(v), "arv_locate_name").Contains("역삼 래미안 101동");
            // The open board must take the new order without a manual reload.
            Assert.True(m_fx.waitFor(() => listed(view)), "the board did not get the new order");
            // The new order's id is taken from the row whose arrival name matches. Both column
            // lists come from the same grid, so their indexes line up.
            long id = ids(grid(view), "order_id")[m_fx.column(grid(view), "arv_locate_name").IndexOf("역삼 래미안 101동")];
            // The order manager must hold the id too, since the reload below rebuilds the board
            // from its list.
            Assert.True(m_fx.waitFor(() => AppCore.Instance.getManagerOrder().containsKey(id)), "the order manager did not take the new order");
            m_fx.ui(() => { view.Close(); AppCore.Instance.getManagerOrder().loadOrderList(AppCore.Instance.getLoginUserCompanyID()); });
            view = todayBoard();
            Assert.True(m_fx.waitFor(() => listed(view)), "today's orders loaded anew do not hold the new order");
            int row = m_fx.column(grid(view), "order_id").IndexOf(id);
            // After the reload, order_num is the order id as text and reg_user_login_id is the
            // login user.
            Assert.Equal(new object[] { id.ToString(), "admin" }, new[] { m_fx.column(grid(view), "order_num")[row], m_fx.column(grid(view), "reg_user_login_id")[row] });
        }

        [Fact]
        public void Job15_BulkOrderUpload_GeocodesAndSavesTheSheetsOrder()
        {
            FormViewOrderTodayList view = todayBoard();
            int before = m_fx.recorded("ccp_Order_ObjSave").Count;
            m_fx.click(m_fx.Main, "btnOrderExcelUpload");
            FormDlgOrderExcelUpload dlg = m_fx.waitForm<FormDlgOrderExcelUpload>();
            string path = null;
            try
            {
                // importSheet writes a one-row sheet whose column captions are the dictionary's
                // keys and loads it into the dialog. The returned path is needed to close the
                // upload later.
                path = m_fx.importSheet(dlg, new Dictionary<string, string>
                {
                    { "대리점(발주사)명", "강남지사" }, { "가맹점 사업자번호", "1208800102" }, { "도착지 주소", "테헤란로 152" }, { "도착지 상세주소", "3층" },
                    { "방문지명", "역삼 오피스" }, { "고객 전화번호", "010-2222-3333" },
                });
                // The state-2 save button stores the sheet's order as received.
                m_fx.click(dlg, "btnOrderState2Save");   // 접수 등록

                JObject sent = m_fx.lastRecorded("ccp_Order_ObjSave", before);
                // The shop is matched by the business number in the sheet, giving shop 102.
                Assert.Equal(102, (int)sent["@_shop_id"]);
                Assert.Equal(2, (int)sent["@_state_cd"]);
                // the address as the geocoder (data/geo.json) found it
                Assert.Equal("서울 강남구 역삼동 736", (string)sent["@_arv_locate_address"]);
                // The last argument is xUnit's precision in decimal places, so the x coordinate
                // must match 127.0366 to six places. The detail address goes into the memo.
                Assert.Equal(127.0366, (double)sent["@_arv_locate_crypt_x"], 6);
                Assert.Equal("3층", (string)sent["@_arv_locate_memo"]);
                // the open board gets the saved order (the sync server's 1201)
                Assert.True(m_fx.waitFor(() => m_fx.column(grid(view), "customer_name").Contains("역삼 오피스")), "the board did not get the sheet's order");
            }
            finally
            {
                // closeUpload gets the dialog and the sheet path, and runs even when path is still
                // null because the import threw.
                m_fx.closeUpload(dlg, path);
            }
        }

        [Fact]
        public void Job14_IncomingCall_OpensANewOrderForTheCallerAndListsTheCall()
        {
            // a settings save closes every form but the main one, the call list's and the pooled order window's sub forms among them
            m_fx.clickBegin(m_fx.Main, "bar_submenu_program_setup");
            // The settings save closes the call list and the pooled order window's sub forms. The
            // call below then opens those windows from scratch.
            m_fx.click(m_fx.waitForm<FormDlgProgramSetup>(), "ctr_btn_save");
            FormViewCIDList list = null;
            // The link is switched on before the try, and the finally block switches it off again.
            telLink(true);
            try
            {
                // Calls only arrive once the phone server has answered the login with its key.
                Assert.True(m_fx.waitFor(() => AppCore.Instance.getTelserverKey() == "tel-401"), "the phone link did not log in");
                m_fx.click(m_fx.Main, "bar_submenu_order_cid_list");
                // The call list is the main window's m_form_cid_list member, opened by its menu,
                // and not an MDI child view.
                Assert.True(m_fx.waitFor(() => (list = JobFixture.get<FormViewCIDList>(m_fx.Main, "m_form_cid_list")).Visible), "the call list did not open");

                // a call from shop 102's phone straight after the save offers the caller's shop and opens its order
                m_fx.push("event=call&cid=025550102&keyphone_id=401");
                FormPopupShopSelect pop = m_fx.waitForm<FormPopupShopSelect>();
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(pop), "shop_id", 102)), "no shop 102 to choose");
                m_fx.click(pop, "ctr_btn_select");
                FormDlgOrder dlg = m_fx.waitForm<FormDlgOrder>();
                object sub = m_fx.call(dlg, "getSelectedOrderSubForm");
                // The caller box shows the number formatted: "025550102" becomes "02-555-0102", a
                // two-digit area code and then groups of three and four digits.
                Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(sub, "ctr_tbx_caller_id").Text == "02-555-0102"), "no new order for the caller opened");

                // an order saved with a 결제금액 leaves its window to the next call, whose order starts blank
                m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_customer_cost").Text = "18000");
                // The state-2 save with a customer cost of 18000 hides the window. The same window
                // object must then serve the next call.
                m_fx.click(sub, "ctr_btn_add_state_2");
                Assert.True(m_fx.waitFor(() => !dlg.Visible), "the order window stayed open");

                m_fx.push("event=call&cid=025550102&keyphone_id=401");
                // the new order looks the caller up among the shops and offers what it finds
                pop = m_fx.waitForm<FormPopupShopSelect>();
                // The second call from the same number offers the same shop, whose choice opens
                // the reused window.
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(pop), "shop_id", 102)), "no shop 102 to choose");
                m_fx.click(pop, "ctr_btn_select");
                Assert.True(m_fx.waitFor(() => dlg.Visible
                    && JobFixture.get<Control>(m_fx.call(dlg, "getSelectedOrderSubForm"), "ctr_tbx_caller_id").Text == "02-555-0102"), "no new order for the caller opened");
                // The customer cost box of the second order reads "0", so nothing of the first
                // order's 18000 was kept.
                Assert.Equal("0", m_fx.ui(() => JobFixture.get<Control>(m_fx.call(dlg, "getSelectedOrderSubForm"), "ctr_tbx_customer_cost").Text));
                m_fx.ui(() => dlg.Close());

                // The call list shows the raw number, without dashes.
                Assert.True(m_fx.waitFor(() => m_fx.column(grid(list), "cid").Contains("025550102")), "the call list does not show the call");
            }
            finally
            {
                // The same menu item opens and closes the list, so it is clicked only while the
                // list is still visible.
                if (list != null && m_fx.ui(() => list.Visible))
                    m_fx.click(m_fx.Main, "bar_submenu_order_cid_list");
                telLink(false);
            }
        }

        [Fact]
        public void Job19_SupportAmountList_ShowsTheSupportedOrders()
        {
            // The support-amount view also shows rows only after its search button is clicked.
            m_fx.click(m_fx.Main, "bar_submenu_order_support_amout_list");
            FormViewOrderSupportAmoutList view = m_fx.waitView<FormViewOrderSupportAmoutList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => grid(view).RowCount == 2), "the support amounts did not show");
            // The support amounts are compared sorted, as longs: 500 and 1000.
            Assert.Equal(new long[] { 500, 1000 }, ids(grid(view), "shop_cost_company_support_amount").OrderBy(x => x));
        }

        [Fact]
        public void Job13_OrderEdit_SaveReachesTheBoardAndOpensNoOtherWindow()
        {
            FormViewOrderTodayList view = todayBoard();
            // 1001 is focused first, so the later check that the board moved to 1002 shows a real
            // move caused by the save.
            Assert.True(m_fx.focusRow(grid(view), "order_id", 1001));
            int before = m_fx.recorded("ccp_Order_ObjSave").Count;
            // The order window opens with order 1002 loaded.
            m_fx.call(view, "showDlgModifyObj", 1002L);   // what a double-click on the row does
            FormDlgOrder dlg = m_fx.waitForm<FormDlgOrder>();
            object sub = m_fx.call(dlg, "getSelectedOrderSubForm");

            // 사진 확인: a photo added and saved is uploaded, and the window opened again lists it
            m_fx.clearMessages();
            // The temporary file name holds a 32-hex-digit Guid ("N" format), so parallel or
            // repeated runs never share a file.
            string photo = Path.Combine(Path.GetTempPath(), "tests3_" + Guid.NewGuid().ToString("N") + ".png");
            // A blank 40×30 bitmap is saved as PNG. It is enough for the picture dialog to load
            // and upload.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 30))
                bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            m_fx.click(sub, "btnPicture");
            FormDlgPicture pic = m_fx.waitForm<FormDlgPicture>();
            // clickBegin leaves the add button's file dialog open. openFile then answers that
            // OpenFileDialog with the path.
            m_fx.clickBegin(pic, "btnPictureAdd");
            m_fx.openFile(JobFixture.get<OpenFileDialog>(pic, "openFileDialog"), photo);
            Assert.True(m_fx.waitFor(() => JobFixture.get<PictureBox>(pic, "pbxImage").Image != null), "the photo was not added");
            m_fx.clickBegin(pic, "btnPictureSave");   // confirmed with Yes
            Assert.True(m_fx.waitFor(() => m_fx.Messages.Contains("저장 하였습니다.")), "the photo was not saved; " + string.Join(" / ", m_fx.Messages));
            m_fx.ui(() => pic.Close());
            // The picture dialog is opened again. It must list the saved photo, with the login
            // user's display name as the one who registered it.
            m_fx.click(sub, "btnPicture");
            pic = m_fx.waitForm<FormDlgPicture>();
            Assert.True(m_fx.ui(() => JobFixture.get<PictureBox>(pic, "pbxImage").Image != null && JobFixture.get<Control>(pic, "lbRegPersonName").Text == "관리자"), "the saved photo is not listed");
            m_fx.ui(() => pic.Close());
            // The temporary file is removed only after the second dialog has read the uploaded
            // photo.
            File.Delete(photo);

            m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_order_memo").Text = "문 앞에 놓아 주세요");
            // The state-2 save with a new memo sends order 1002 again.
            m_fx.click(sub, "ctr_btn_add_state_2");

            Assert.Equal(1002, (long)m_fx.lastRecorded("ccp_Order_ObjSave", before)["@_order_id"]);
            // the saved order goes to the open board, which moves to it; no other window opens
            Assert.True(m_fx.waitFor(() => Convert.ToInt64(grid(view).GetFocusedRowCellValue("order_id")) == 1002), "the board did not get the saved order");
            // No visible FormDlgOrder may remain after the save: the board takes the order and no
            // further window opens.
            Assert.False(m_fx.ui(() => Application.OpenForms.OfType<FormDlgOrder>().Any(f => f.Visible)), "another order window opened");

            // a new order after it takes a typed 코드 again
            m_fx.click(m_fx.Main, "btn_order_add");
            // A new order opened right after editing an existing one must not keep that order's
            // read-only shop code box.
            dlg = m_fx.waitForm<FormDlgOrder>();
            Assert.False(m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.TextEdit>(m_fx.call(dlg, "getSelectedOrderSubForm"), "ctr_tbx_shop_num").ReadOnly), "the new order's 코드 box is read-only");
            m_fx.waitFor(() => JobFixture.get<Timer>(dlg, "m_timerDelayShowExpendWindow") == null);   // its map window shown, as a user's eye is slower than its 1 ms timer
            // hidden and shown again before its map timer ticks: the map window still shows once, with no error
            m_fx.ui(() => { dlg.Hide(); dlg.Show(); dlg.Hide(); dlg.Show(); });
            // The hide and show pairs ran in one UI call, so no timer tick could come between
            // them. The timer member returns to null once it has ticked.
            Assert.True(m_fx.waitFor(() => JobFixture.get<Timer>(dlg, "m_timerDelayShowExpendWindow") == null), "the map timer did not tick");
            // 300 ms give a failure raised after the tick time to surface. WinForms shows a
            // ThreadExceptionDialog for an unhandled exception on the UI thread.
            System.Threading.Thread.Sleep(300);
            Assert.False(m_fx.ui(() => Application.OpenForms.OfType<ThreadExceptionDialog>().Any()), "showing the order window again failed");
            m_fx.ui(() => dlg.Close());

            // 오더 복사: the copy reaches the board as a new order, received under its own number
            m_fx.call(view, "showDlgModifyObj", 1002L);
            // The duplicate button sits on the reopened 1002's sub form. Its confirmation is
            // answered yes by AnswerYes.
            m_fx.click(m_fx.call(m_fx.waitForm<FormDlgOrder>(), "getSelectedOrderSubForm"), "ctr_btn_add_dup");   // confirmed with Yes
            // The copy is recognised by an id above 1005, the highest seeded id, by state 2 and by
            // 1002's arrival name.
            Assert.True(m_fx.waitFor(() => Convert.ToInt64(grid(view).GetFocusedRowCellValue("order_id")) > 1005 && Convert.ToInt32(grid(view).GetFocusedRowCellValue("state_cd")) == 2
                && (string)grid(view).GetFocusedRowCellValue("arv_locate_name") == "르네상스오피스 5층"), "the copy did not reach the board");
        }

        [Fact]
        public void Job19_FeeTable_ShowsTheAgencysFeesByDistance()
        {
            // The fee table lives in a dock panel of the main window that the menu item toggles,
            // not in an MDI view.
            m_fx.click(m_fx.Main, "bar_submenu_order_fee_list");
            try
            {
                DevExpress.XtraBars.Docking.DockPanel panel = JobFixture.get<DevExpress.XtraBars.Docking.DockPanel>(m_fx.Main, "m_dockpanel_order_fee_list");
                Assert.True(m_fx.waitFor(() => panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible), "the fee table did not open");
                FormViewOrderFeeList view = JobFixture.get<FormViewOrderFeeList>(m_fx.Main, "m_form_order_fee_list");
                // Three distance bands with their delivery costs, in the grid's own row order:
                // 0–1.5 km is 3000, 1.5–3 km is 3500, 3–5 km is 4500.
                Assert.Equal(new object[] { "0 ~ 1.5km", "1.5 ~ 3km", "3 ~ 5km" }, m_fx.column(grid(view), "distance_text"));
                Assert.Equal(new object[] { 3000, 3500, 4500 }, m_fx.column(grid(view), "delivery_cost"));
            }
            finally
            {
                // Clicking the menu again hides the panel, so the next fact finds it closed.
                m_fx.click(m_fx.Main, "bar_submenu_order_fee_list");
            }
        }

        [Fact]
        public void Job19_SpcOrders_SearchShowsTheAgencysOrders()
        {
            // This external-order view also stays empty until its search runs.
            m_fx.click(m_fx.Main, "bar_submenu_order_spc_extern_list");
            FormViewOrderSPCExternList view = m_fx.waitView<FormViewOrderSPCExternList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => grid(view).RowCount == 2), "the SPC orders did not show");
            // The call numbers are sorted before comparing, so the server's row order does not
            // matter.
            Assert.Equal(new object[] { "SPC-240001", "SPC-240002" }, m_fx.column(grid(view), "spc_call_num").OrderBy(x => x));
        }

        // ---- dispatch / operations control

        [Fact]
        public void Job20_RiderControl_ListsThePickedAgencysRiders()
        {
            // The rider control window opens without an agency. Its rider and shop lists follow
            // the agency picked inside it.
            m_fx.click(m_fx.Main, "btn_driver_control_pos_2");
            FormDlgDriverControl2 dlg = m_fx.waitForm<FormDlgDriverControl2>();
            // the rider list follows the agency picked in the window's own picker
            m_fx.clickBegin(dlg, "BtnSelectCompany");
            // pickCompany answers the agency picker that the clickBegin above left open.
            m_fx.pickCompany(2);

            GridView riders = grid(dlg, "GvDriver");
            Assert.True(m_fx.waitFor(() => riders.RowCount > 0), "the rider list stayed empty");
            Assert.Equal(new long[] { 201, 202 }, ids(riders, "driver_id").OrderBy(x => x));
            // the name search narrows the list, and the map to the rider found (DrawMapDriverList)
            m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxListDriverSearchText").Text = "김민수");
            // The name search narrows both the rider grid and the set of riders drawn on the map.
            m_fx.click(dlg, "BtnListDriverSearch");
            Assert.Equal(new long[] { 201 }, ids(riders, "driver_id"));
            // The map's rider dictionary must hold exactly rider 201, read as its keys cast to
            // int.
            Assert.Equal(new[] { 201 }, m_fx.ui(() => JobFixture.get<System.Collections.IDictionary>(dlg, "_webDicDrivers").Keys.Cast<int>().ToArray()));
            // the shop list shows the agency's shops, and a click on one enables its 메시지 보내기
            GridView shops = grid(dlg, "GvShop");
            // The shop list shows shops 101 and 102, compared sorted.
            Assert.Equal(new long[] { 101, 102 }, ids(shops, "shop_id").OrderBy(x => x));
            Assert.True(m_fx.focusRow(shops, "shop_id", 101));
            // The row click is raised explicitly because the send-message button is enabled by the
            // click on a shop row.
            m_fx.rowClick(shops);
            Assert.True(m_fx.ui(() => JobFixture.get<Control>(dlg, "BtnSendShopMessage").Enabled), "메시지 보내기 stays disabled");
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job20_RiderControl3_ShowsTheCountsAndTicksAnOrder()
        {
            // a second 접수 order beside 1002 (a copy of it)
            TelsaVan.CompanyUserPc.Object.ObjOrder.saveNewDupplicatedOrderToDB(1002, int.Parse(DateTime.Today.ToString("yyyyMMdd")));
            // the program's own default font (Program.Main), which the labels take from the window
            System.Drawing.Font font = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont;
            // The default font is changed only around the click that builds the window, so its
            // labels take it. The finally block puts the old font back for other facts at once.
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font("돋움", 9.75F);
            try { m_fx.click(m_fx.Main, "btn_driver_control_pos_3"); }
            finally { DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = font; }
            FormDlgDriverControl3 dlg = m_fx.waitForm<FormDlgDriverControl3>();
            try
            {
                // This window's agency picker is a tree with check boxes. The node for agency 2 is
                // ticked and then confirmed.
                m_fx.clickBegin(dlg, "BtnSelectCompany");
                FormPopupCompanySelect pop = m_fx.waitForm<FormPopupCompanySelect>();
                DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(pop, "treelist_company");
                Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 2)), "the picker does not offer agency 2");
                m_fx.ui(() => tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 2).Checked = true);
                m_fx.click(pop, "ctr_btn_select");
                GridView orders = grid(dlg, "GvOrder");
                // More than one order means at least 1002 and the copy made above have loaded.
                Assert.True(m_fx.waitFor(() => orders.RowCount > 1), "the agency's orders did not load");

                // the rider count label shows its number (text drawn inside the label)
                Label count = JobFixture.get<Label>(dlg, "LbdriverAllCount");
                // The label's text is "2", the number of agency 2's riders.
                Assert.Equal("2", m_fx.ui(() => count.Text));
                Assert.True(m_fx.ui(() =>
                {
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(count.Width, count.Height))
                    {
                        count.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, count.Width, count.Height));
                        // The scan skips a 2-pixel border on each side: a 40×20 label is scanned
                        // at x 2..37 and y 2..17. Any pixel with brightness below 0.5 counts as
                        // drawn text.
                        return Enumerable.Range(2, count.Width - 4).Any(x => Enumerable.Range(2, count.Height - 4).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.5f));
                    }
                }), "the rider count label shows no number");

                // a click on the first order's check box ticks it
                DataGridView cells = JobFixture.get<DataGridView>(JobFixture.get<object>(dlg, "GcOrder"), "m_grid");
                // Column 0, row 0 is the first order's check box cell. With cutOverflow false the
                // whole cell rectangle is returned, even if part of it is hidden.
                m_fx.ui(() =>
                {
                    System.Drawing.Rectangle box = cells.GetCellDisplayRectangle(0, 0, false);
                    // OnMouseDown is protected on Control, so it is called through reflection with
                    // a single left click at the cell's centre.
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
                });
                // Ticking the DataGridView cell must select row 0 in the GvOrder view, and only
                // that row.
                Assert.Equal(new[] { 0 }, m_fx.ui(() => orders.GetSelectedRows()));

                // 배차 of the ticked order to 김민수 (201): his list holds it, 접수 현황 keeps the others
                List<long> listed = ids(orders, "order_id");
                // The ids are taken before the dispatch. listed[0] is the ticked order, and the
                // rest must remain in the same order.
                GridView riders = grid(dlg, "GvDriver");
                m_fx.focusRow(riders, "driver_id", 201);
                m_fx.rowClick(riders);
                // The dispatch button's confirmation is answered yes by AnswerYes.
                m_fx.click(dlg, "BtnOrderBaecha");   // confirmed with Yes
                // The ticked order must appear in the rider's order list, while the received list
                // keeps the other orders in their order.
                Assert.True(m_fx.ui(() => ids(grid(dlg, "GvDriverOrder"), "order_id").Contains(listed[0]) && ids(orders, "order_id").SequenceEqual(listed.Skip(1))), "배차 moved the wrong order");
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job21_RiderProgress_ShowsTheRidersOrders()
        {
            FormViewOrderTodayList view = todayBoard();
            // the window of 1005's rider (이영호), then of 1003's (김민수), lists the orders the board shows with that rider
            foreach (long order in new long[] { 1005, 1003 })
            {
                // Each loop takes one order, reads its rider, and compares the board's orders for
                // that rider with the rider window's list.
                Assert.True(m_fx.focusRow(grid(view), "order_id", order));
                // Convert.ToString gives "" for a null cell, so orders with no rider compare equal
                // to each other and not to a rider id.
                string rider = m_fx.ui(() => Convert.ToString(grid(view).GetFocusedRowCellValue("driver_id")));
                List<object> riders = m_fx.column(grid(view), "driver_id");
                // The index-taking Where pairs each order id with the rider cell of the same row,
                // then sorts the matching ids.
                List<long> board = ids(grid(view), "order_id").Where((id, i) => Convert.ToString(riders[i]) == rider).OrderBy(x => x).ToList();
                m_fx.popupClickBegin(view, "popupMenu", "driver_run");
                FormDlgDriverRun dlg = m_fx.waitForm<FormDlgDriverRun>();
                GridView orders = grid(dlg, "gridview_order");
                // The row count is waited for first, then the ids are compared sorted, since the
                // window may list the orders in another order.
                Assert.True(m_fx.waitFor(() => orders.RowCount == board.Count), "the rider's orders did not show");
                Assert.Equal(board, ids(orders, "order_id").OrderBy(x => x));
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job22_CallState_SavesTheDelaySettingForTheOwnCompany()
        {
            int before = m_fx.recorded("ccp_CompanyOperatingCallState_ObjSave5").Count;
            m_fx.clickBegin(m_fx.Main, "btn_call_state");
            FormDlgCallState dlg = m_fx.waitForm<FormDlgCallState>();
            m_fx.ui(() =>
            {
                // The delay option is switched on and the combo set by its key "20".
                JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "check_use_delay_pikup_time_type_cd").Checked = true;
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "combo_delay_pikup_time_value"), "20", true);
            });
            m_fx.click(dlg, "ctr_btn_save");

            JObject sent = m_fx.lastRecorded("ccp_CompanyOperatingCallState_ObjSave5", before);
            // The setting is saved for company 1, the login company, with the option flag 1 and
            // the value 20.
            Assert.Equal(1, (int)sent["@_company_id"]);
            Assert.Equal(1, (int)sent["@_use_delay_pickup_time_type_cd"]);
            Assert.Equal(20, (int)sent["@_use_delay_pickup_time_value"]);

            // opened again, it shows the saved delay
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open");
            // The dialog is opened again; it must load the saved setting back.
            m_fx.clickBegin(m_fx.Main, "btn_call_state");
            dlg = m_fx.waitForm<FormDlgCallState>();
            // Both values are read in one UI call. The combo's selected key must be the text "20".
            Assert.Equal(new object[] { true, "20" }, m_fx.ui(() => new object[] { JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "check_use_delay_pikup_time_type_cd").Checked,
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "combo_delay_pikup_time_value")) }));
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job22_ShopNotice_AppliesForTheLoginCompany()
        {
            int before = m_fx.recorded("ccp_CompanyOperatingState_ObjSave").Count;
            DevExpress.XtraEditors.BaseEdit box = JobFixture.get<DevExpress.XtraEditors.BaseEdit>(m_fx.Main, "tbx_notice_shop");
            // The notice box is read on the UI thread before it is changed, so the finally block
            // can put the login company's notice back.
            object stored = m_fx.ui(() => box.EditValue);   // the login company's stored notice
            try
            {
                m_fx.ui(() => box.EditValue = "오늘은 우천으로 배달이 늦습니다");
                m_fx.click(m_fx.Main, "btn_notify_shop");

                // The notice is sent for company 1 with the typed text.
                JObject sent = m_fx.lastRecorded("ccp_CompanyOperatingState_ObjSave", before);
                Assert.Equal(1, (int)sent["@_company_id"]);
                Assert.Equal("오늘은 우천으로 배달이 늦습니다", (string)sent["@_shop_notify_text"]);
            }
            finally
            {
                // Only the box's value is put back here.
                m_fx.ui(() => box.EditValue = stored);
            }

            // without the notice edit right only the apply button goes; the home menu stays
            try
            {
                // withoutRight removes the notice-edit right while initControlAuthority runs, so
                // the main window sets its controls as for a user without that right.
                JobFixture.withoutRight(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT, () => m_fx.call(m_fx.Main, "initControlAuthority"));
                // The apply button is hidden, while the home menu item stays usable (not Never).
                Assert.False(m_fx.ui(() => JobFixture.get<Control>(m_fx.Main, "btn_notify_shop").Visible));
                Assert.NotEqual(DevExpress.XtraBars.BarItemVisibility.Never, m_fx.ui(() => JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "bar_submenu_program_home").Visibility));
            }
            finally
            {
                // The button is shown again by hand, since initControlAuthority ran only while the
                // right was missing and nothing runs it again afterwards.
                m_fx.ui(() => JobFixture.get<Control>(m_fx.Main, "btn_notify_shop").Visible = true);
            }
        }

        [Fact]
        public void Job23_DeliveryUnavailableDong_MovedDongIsSavedAsUnavailable()
        {
            int before = m_fx.recorded("ccp_CompanyDeliveryLocateFlagSet").Count;
            m_fx.click(m_fx.Main, "btn_delivery_locate_except");
            FormDlgDeliveryLocateExcept dlg = m_fx.waitForm<FormDlgDeliveryLocateExcept>();
            // One dong starts as available and one as unavailable. Both grids are waited on, so
            // the move below starts from that state.
            GridView enable = grid(dlg, "gridViewEnable");
            Assert.True(m_fx.waitFor(() => enable.RowCount == 1 && grid(dlg, "gridViewDisable").RowCount == 1), "the dongs did not show");
            // The only available row is focused and selected, so the move button acts on it.
            m_fx.ui(() => { enable.FocusedRowHandle = 0; enable.SelectRow(0); });
            m_fx.click(dlg, "btn_enable_except");
            m_fx.ui(() => JobFixture.get<Control>(dlg, "deliveryLocateExceptMemoEdit").Text = "역삼동 공사중");
            m_fx.click(dlg, "ctr_btn_save");

            // every dong is written; 역삼동 (level 2 code 1168010100) now as unavailable
            List<JObject> sent = m_fx.recorded("ccp_CompanyDeliveryLocateFlagSet").Skip(before).ToList();
            // Skip(before) keeps only this save's calls. Each becomes "code:flag" and the strings
            // are sorted: both dongs are written, each with flag 1.
            Assert.Equal(new[] { "1168010100:1", "1168010800:1" }, sent.Select(x => (int)x["@_arvLocateLevel2Code"] + ":" + (int)x["@_isFlagSet"]).OrderBy(x => x));
            // Every call carries company 1, the login company.
            Assert.All(sent, x => Assert.Equal(1, (int)x["@_companyId"]));
            m_fx.ui(() => dlg.Close());

            // reopened: both dongs are unavailable and the notice is there
            m_fx.click(m_fx.Main, "btn_delivery_locate_except");
            // The reopened dialog must load both dongs as unavailable, and the memo as saved.
            dlg = m_fx.waitForm<FormDlgDeliveryLocateExcept>();
            Assert.True(m_fx.waitFor(() => grid(dlg, "gridViewDisable").RowCount == 2), "역삼동 is not unavailable after reopening");
            Assert.Equal("역삼동 공사중", m_fx.ui(() => JobFixture.get<Control>(dlg, "deliveryLocateExceptMemoEdit").Text));
            m_fx.ui(() => dlg.Close());
        }

        // ---- riders

        [Fact]
        public void Job24_RiderList_ShowsTheRiders()
        {
            m_fx.click(m_fx.Main, "bar_submenu_driver_list");
            FormViewDriverList view = m_fx.waitView<FormViewDriverList>();
            // 강남지사 alone lists only its riders; then 본사 with 하위 대리점 포함 (as the list opens) lists every agency's
            foreach (int agency in new[] { 2, 1 })
            {
                // For agency 2 the include-sub box is cleared, and for agency 1 it is ticked, in
                // the same UI call as the agency choice.
                m_fx.ui(() =>
                {
                    JobFixture.get<TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany>(view, "ctr_cbx_company_select").setSelectObject(agency);
                    JobFixture.get<DevExpress.XtraEditors.CheckEdit>(view, "check_is_include_sub").Checked = agency == 1;
                });
                m_fx.click(view, "ctr_btn_search");
                // Only the agency-2 search is checked row by row: the only company id it lists is
                // 2.
                if (agency == 2)
                    Assert.Equal(new[] { 2 }, m_fx.column(grid(view), "company_id").Select(Convert.ToInt32).Distinct());
            }
            // After the agency-1 search with sub agencies, at least the three seeded riders are
            // listed.
            Assert.True(m_fx.waitFor(() => grid(view).RowCount >= 3), "the riders did not show");
            // (riders that other tests save are listed too)
            Assert.Subset(new HashSet<long>(ids(grid(view), "driver_id")), new HashSet<long> { 201, 202, 203 });

            // 라이더 적립금 미수내역 of rider 201: a deleted item is gone from the list loaded again
            Assert.True(m_fx.focusRow(grid(view), "driver_id", 201));
            // The popup item opens the outstanding-item list of the focused rider, 201.
            m_fx.popupClickBegin(view, "popupMenu", "driver_cash_misu_log");
            FormDlgCashMisuList misu = m_fx.waitForm<FormDlgCashMisuList>();
            try
            {
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(misu), "nid", 1)), "the rider's outstanding item 1 is not listed");
                // The selection is cleared and only the focused row selected, so the delete acts
                // on item 1 alone.
                m_fx.ui(() => { grid(misu).ClearSelection(); grid(misu).SelectRow(grid(misu).FocusedRowHandle); });
                m_fx.click(misu, "btnDelete");   // confirmed with Yes
                // Item 2 is the only one left in the list loaded again.
                Assert.Equal(new long[] { 2 }, ids(grid(misu), "nid"));
            }
            finally
            {
                // The list is closed even when an assert fails, so the next fact finds no leftover
                // dialog.
                m_fx.ui(() => misu.Close());
            }
        }

        [Fact]
        public void Job25_RiderEdit_SavesTheChangedField()
        {
            int before = m_fx.recorded("ccp_Driver_ObjSave10").Count;
            m_fx.click(m_fx.Main, "bar_submenu_driver_list");
            FormViewDriverList view = m_fx.waitView<FormViewDriverList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_id", 202)), "no rider 202 in the list");
            m_fx.popupClickBegin(view, "popupMenu", "driver_info");
            FormDlgDriver dlg = m_fx.waitForm<FormDlgDriver>();
            // The rider dialog loads asynchronously. Waiting for the name box to show the rider's
            // name shows it has loaded.
            Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(dlg, "ctr_tbx_driver_name").Text == "이영호"), "the rider was not loaded");

            // 링크노트 정보: a saved partner ID is in the tab's list as loaded again
            m_fx.ui(() => JobFixture.get<DevExpress.XtraTab.XtraTabControl>(dlg, "xtraTabControl").SelectedTabPage = JobFixture.get<DevExpress.XtraTab.XtraTabPage>(dlg, "TpLinkNote"));
            // m_dic_tab_sub_form maps tab pages to the sub forms already created. Single demands
            // exactly one link-note sub form after its tab is selected.
            object note = m_fx.ui(() => JobFixture.get<System.Collections.IDictionary>(dlg, "m_dic_tab_sub_form").Values.OfType<TelsaVan.CompanyUserPc.FormSub.FormDriverSubTabLinkNote>().Single());
            m_fx.ui(() =>
            {
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(note, "CbLinkNoteType"), "COUPANG", true);
                // A partner type and a partner driver code are set, then saved with the tab's own
                // save button.
                JobFixture.get<Control>(note, "TbxPartnerDriverCode").Text = "cp-202";
            });
            m_fx.click(note, "BtnSave");
            // The link-note grid must list the saved code, with the partner's display name in
            // partner_name.
            Assert.True(m_fx.focusRow(grid(note, "GvLinkNote"), "partner_driver_code", "cp-202"), "the saved partner ID is not listed");
            Assert.Equal("쿠팡", m_fx.ui(() => grid(note, "GvLinkNote").GetFocusedRowCellValue("partner_name")));

            // 고용/산재보험: opened again, the window shows the saved occupation code
            for (int i = 0; i < 2; i++)
            {
                // The first round saves A01. The second opens the window again, checks that A01
                // came back, and saves it again unchanged.
                m_fx.clickBegin(dlg, "ctr_btn_employment_insurance");
                FormDlgDriverEmpolymentInsurance ins = m_fx.waitForm<FormDlgDriverEmpolymentInsurance>();
                if (i == 1)
                    Assert.Equal("A01", m_fx.ui(() => JobFixture.get<Control>(ins, "ctr_tbx_occupational_code").Text));
                m_fx.ui(() => JobFixture.get<Control>(ins, "ctr_tbx_occupational_code").Text = "A01");
                m_fx.click(ins, "ctr_btn_save");
                Assert.True(m_fx.waitFor(() => !ins.Visible), "the insurance window stayed open");
            }
            // The memo is the field this fact changes. The other fields are sent as loaded.
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_memo").Text = "야간 전담");
            m_fx.click(dlg, "ctr_btn_save");

            // The saved rider keeps its id 202, agency 2, name and number, with the new memo.
            JObject sent = m_fx.lastRecorded("ccp_Driver_ObjSave10", before);
            Assert.Equal(202, (int)sent["@_driver_id"]);
            Assert.Equal(2, (int)sent["@_company_id"]);
            Assert.Equal("이영호", (string)sent["@_driver_name"]);
            Assert.Equal("R202", (string)sent["@_driver_num"]);
            Assert.Equal("야간 전담", (string)sent["@_memo"]);
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open");
        }

        [Fact]
        public void Job25_NewRider_IsListedWithItsData()
        {
            m_fx.click(m_fx.Main, "bar_submenu_driver_list");
            FormViewDriverList view = m_fx.waitView<FormViewDriverList>();
            m_fx.click(view, "ctr_btn_search");
            // The list must have loaded before the new rider is saved, so the fact can check that
            // the open list takes the rider without a new search.
            Assert.True(m_fx.waitFor(() => grid(view).RowCount >= 3), "the riders did not show");
            m_fx.click(m_fx.Main, "btn_driver_add");
            FormDlgDriver dlg = m_fx.waitForm<FormDlgDriver>();
            m_fx.ui(() =>
            {
                // Name, number, contact and device phone are filled in for the new rider.
                JobFixture.get<Control>(dlg, "ctr_tbx_driver_name").Text = "정하늘";
                JobFixture.get<Control>(dlg, "ctr_tbx_driver_num").Text = "R210";
                JobFixture.get<Control>(dlg, "ctr_tbx_driver_contact_num").Text = "010-2000-0210";
                JobFixture.get<Control>(dlg, "ctr_tbx_driver_device_num").Text = "010-2000-0210";
            });
            m_fx.clearMessages();
            m_fx.clickBegin(dlg, "ctr_btn_save");
            // A state notice popup may or may not appear. Up to three seconds are given; if it
            // does appear it is answered yes, otherwise the fact goes on.
            if (m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupStateChangeMessage>().Any(f => f.Visible), 3000))
                m_fx.click(m_fx.waitForm<FormPopupStateChangeMessage>(), "BtnYes");   // the notice about the rider's state
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open; " + string.Join(" / ", m_fx.Messages));

            // the open list loads the saved rider by the id the save answered, and a new search lists it
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_name", "정하늘")), "the open list does not show the new rider");
            // No row may carry driver_id 0. ids would also give 0 for an empty cell.
            Assert.DoesNotContain(0L, ids(grid(view), "driver_id"));
            m_fx.click(view, "ctr_btn_search");
            // A fresh search must find the rider by its number R210.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_num", "R210")), "the search does not list the new rider");

            // 소속 변경 to 서초지사: the list searched again shows the rider there
            m_fx.popupClickBegin(view, "popupMenu", "driver_info");
            // The rider dialog opens for the focused row, the rider found by the search just
            // above.
            dlg = m_fx.waitForm<FormDlgDriver>();
            Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(dlg, "ctr_tbx_driver_name").Text == "정하늘"), "the new rider was not loaded");
            m_fx.clickBegin(dlg, "ctr_btn_change_company");
            // pickCompany answers the picker opened by the change-agency button with agency 3.
            m_fx.pickCompany(3);   // then confirmed with Yes
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the rider window stayed open");
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_num", "R210")), "the search does not list the rider");
            // After the agency change, the focused row names the rider's new agency.
            Assert.Equal("서초지사", m_fx.ui(() => grid(view).GetFocusedRowCellValue("company_name")));
        }

        [Fact]
        public void Job26_RiderBulkRegistration_SavesTheSheetsRiders()
        {
            int before = m_fx.recorded("ccp_Driver_ObjSave10").Count;
            m_fx.click(m_fx.Main, "btn_driver_excel_upload_level_0");
            FormDlgDriverExcelUpload dlg = m_fx.waitForm<FormDlgDriverExcelUpload>();
            // 서초지사 has two call-fee groups named alike (the group window lets a name be added twice)
            for (int i = 0; i < 2; i++)
                Assert.Equal(1, new TelsaVan.CompanyUserPc.Object.ObjDriverOrderFeeGroup { company_id = 3, group_name = "야간" }.saveToDB().ResultCode);
            // the sheet has the captions of the dialog's grid (its template) and one rider, and a second one in that group
            List<string> captions = m_fx.ui(() => grid(dlg).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.Caption).ToList());
            // The sheet has one caption row and two rider rows. Only the second names a fee group,
            // and the agency has two groups of that name.
            string path = JobFixture.writeXlsx(captions, new Dictionary<string, string>
            {
                { "소속대리점", "서초지사" }, { "상태", "운영" }, { "라이더 닉네임", "최현우" }, { "라이더 사번", "R204" },
                { "휴대폰번호", "010-2000-0204" }, { "단말기번호", "010-2000-0204" },
            }, new Dictionary<string, string>
            {
                { "소속대리점", "서초지사" }, { "상태", "운영" }, { "라이더 닉네임", "윤서준" }, { "라이더 사번", "R205" },
                { "휴대폰번호", "010-2000-0205" }, { "단말기번호", "010-2000-0205" }, { "콜수수료그룹", "야간" },
            });
            try
            {
                m_fx.clickBegin(dlg, "btnExcelImport");
                m_fx.openFile(JobFixture.get<OpenFileDialog>(dlg, "openFileDialog"), path);
                // Both sheet rows must show in the grid before anything is saved. Any messages are
                // added to the failure text.
                Assert.True(m_fx.waitFor(() => grid(dlg).RowCount == 2), "the sheet's riders did not show; " + string.Join(" / ", m_fx.Messages));

                // the agency the riders are registered under, from the agency picker
                m_fx.uiBegin(() => m_fx.call(dlg, "ctr_tbx_company_select_KeyDown", dlg, new KeyEventArgs(Keys.Return)));
                // Enter in the agency box opens the picker, answered here with company 1.
                m_fx.pickCompany(1);
                Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(dlg, "ctr_tbx_company_select").Text == "스탠드인 본사"), "the agency was not taken");
                m_fx.clearMessages();
                // Messages are cleared just before the save, so any failure text lists only this
                // save's messages.
                m_fx.click(dlg, "btnDriverSave");

                Assert.True(m_fx.waitFor(() => m_fx.recorded("ccp_Driver_ObjSave10").Count > before), "the rider was not saved; " + string.Join(" / ", m_fx.Messages));
                JObject sent = m_fx.lastRecorded("ccp_Driver_ObjSave10", before);
                Assert.Equal(0, (int)sent["@_driver_id"]);
                // Company 3 comes from the sheet's agency column, not from the company 1 picked in
                // the dialog. State 1 comes from the sheet's status column.
                Assert.Equal(3, (int)sent["@_company_id"]);
                Assert.Equal("최현우", (string)sent["@_driver_name"]);
                Assert.Equal("R204", (string)sent["@_driver_num"]);
                Assert.Equal(1, (int)sent["@_state_cd"]);

                // the second rider's group cannot be told, which stops the import there: its row says so
                Assert.True(m_fx.waitFor(() => m_fx.ui(() => grid(dlg).GetRowCellDisplayText(1, "proc_result_err")) != ""), "the row the import stopped at gives no reason");
                // The count difference of 1 shows the second rider was never sent, since its group
                // name matches two groups.
                Assert.Equal(1, m_fx.recorded("ccp_Driver_ObjSave10").Count - before);
            }
            finally
            {
                // closeUpload runs first. The database clean-up then deletes every group of that
                // name in company 3, so repeated runs do not pile them up.
                m_fx.closeUpload(dlg, path);
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    Assert.True(conn.openDB());
                    // The list procedure is called with the login key and company 3. Each row
                    // whose group name matches is deleted by its group id.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", 3);
                    foreach (System.Data.DataRow row in conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_List").Rows)
                        if ((string)row["group_name"] == "야간")
                            new TelsaVan.CompanyUserPc.Object.ObjDriverOrderFeeGroup { group_id = Convert.ToInt64(row["group_id"]) }.deleteToDB();
                }
            }
        }

        [Fact]
        public void Job28_DispatchRestrictions_DeletesTheSelectedBan()
        {
            int before = m_fx.recorded("ccp_ShopDenyDriver_Delete").Count;
            m_fx.click(m_fx.Main, "btn_driver_shop_deny_list");
            FormDlgDriverShopDeny dlg = m_fx.waitForm<FormDlgDriverShopDeny>();
            m_fx.click(dlg, "ctr_btn_search");
            // At least two bans are needed: the one deleted and one that must stay.
            Assert.True(m_fx.waitFor(() => grid(dlg).RowCount >= 2), "the bans did not show");
            Assert.True(m_fx.focusRow(grid(dlg), "deny_driver_id", 202));
            // Only the focused row is selected, so the delete removes only the ban of rider 202.
            m_fx.ui(() => { grid(dlg).ClearSelection(); grid(dlg).SelectRow(grid(dlg).FocusedRowHandle); });
            m_fx.click(dlg, "ctr_btn_delete");

            JObject sent = m_fx.lastRecorded("ccp_ShopDenyDriver_Delete", before);
            Assert.Equal(102, (int)sent["@_shop_id"]);
            Assert.Equal(202, (int)sent["@_driver_id"]);
            // the list loaded again has no ban of 202 at 102 any more, and still the others
            Assert.True(m_fx.focusRow(grid(dlg), "deny_driver_id", 201), "the other ban went too");
            // Every remaining row becomes "driver:shop". The pair "202:102" must be gone.
            Assert.DoesNotContain("202:102", m_fx.ui(() => Enumerable.Range(0, grid(dlg).RowCount).Select(i => grid(dlg).GetRowCellValue(i, "deny_driver_id") + ":" + grid(dlg).GetRowCellValue(i, "shop_id")).ToList()));
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job29_RiderManagementGroup_AddsAGroupToThePickedAgency()
        {
            int before = m_fx.recorded("ccp_DriverManagementGroup_ObjSave").Count;
            m_fx.clickBegin(m_fx.Main, "btn_driver_group_setup");
            FormDlgDriverManagementGroup dlg = m_fx.waitForm<FormDlgDriverManagementGroup>();
            // selectCompany is called as the agency picker would call it, with agency 2.
            m_fx.call(dlg, "selectCompany", 2);   // (what the agency picker hands back) rider 201's agency, whose riders its picker offers
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_group_name").Text = "야간조");
            m_fx.click(dlg, "ctr_btn_insert");

            JObject sent = m_fx.lastRecorded("ccp_DriverManagementGroup_ObjSave", before);
            Assert.Equal(2, (int)sent["@_company_id"]);
            // Group id 0 marks a new group.
            Assert.Equal(0, (int)sent["@_group_id"]);
            Assert.Equal("야간조", (string)sent["@_group_name"]);
            // the dialog lists the company's groups again: the saved one is among them
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "group_name", "야간조")), "the saved group is not listed");
            // 일괄 적용 of the group to rider 201: the rider list shows it in 관리그룹
            m_fx.clickBegin(dlg, "ctr_btn_batch");
            // The batch button opens the rider picker. Rider 201 is then selected and confirmed
            // with yes.
            FormPopupDriverSelect riders = m_fx.waitForm<FormPopupDriverSelect>();
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(riders), "driver_id", 201)), "no rider 201 to choose");
            m_fx.ui(() => grid(riders).SelectRow(grid(riders).FocusedRowHandle));
            m_fx.clearMessages();
            m_fx.click(riders, "ctr_btn_select");   // then confirmed with Yes
            // Messages were cleared just before, so exactly two messages are taken to mean the
            // batch ran to its end.
            Assert.True(m_fx.waitFor(() => m_fx.Messages.Count == 2), "the batch did not end: " + string.Join(" / ", m_fx.Messages));
            m_fx.ui(() => dlg.Close());
            m_fx.click(m_fx.Main, "bar_submenu_driver_list");
            FormViewDriverList view = m_fx.waitView<FormViewDriverList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_id", 201)), "no rider 201 in the list");
            // A new rider-list search shows the group name in the management-group column.
            Assert.Equal("야간조", m_fx.ui(() => grid(view).GetFocusedRowCellValue("management_group_name")));

            // 라이더 콜수수료 그룹: an added group is listed; 설정값 복사해 오기 from 강남지사 gives its group and fee setting instead
            m_fx.click(m_fx.Main, "btn_driver_order_fee_group");
            // The fee group dialog stays open for the rest of the fact. The finally block closes
            // it.
            FormDlgDriverOrderFeeGroup fee = m_fx.waitForm<FormDlgDriverOrderFeeGroup>();
            try
            {
                m_fx.ui(() => JobFixture.get<Control>(fee, "ctr_tbx_group_name").Text = "야간 수수료");
                m_fx.click(fee, "ctr_btn_group_insert");
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(fee, "gridView_group"), "group_name", "야간 수수료")), "the added fee group is not listed");
                m_fx.clickBegin(fee, "ctr_btn_copy_from_other");
                m_fx.pickCompany(2);   // then confirmed with Yes
                // After the copy, the group list is exactly the one group from agency 2, so the
                // group added just before is no longer there.
                Assert.True(m_fx.waitFor(() => m_fx.column(grid(fee, "gridView_group"), "group_name").SequenceEqual(new object[] { "강남 기본" })), "the copied groups are not listed");
                // The copied group's fee setting has the single amount 300, held as a float, hence
                // 300f.
                Assert.True(m_fx.waitFor(() => m_fx.column(grid(fee, "gridView_fee_setting"), "order_fee_amount").SequenceEqual(new object[] { 300f })), "the copied group has not its fee setting");

                // 강남지사's group set on rider 201 in one go: the rider list shows it in 콜수수료그룹
                m_fx.uiBegin(() => m_fx.call(fee, "ctr_tbx_company_select_KeyDown", fee, new KeyEventArgs(Keys.Return)));
                // Enter in the dialog's agency box opens the picker, answered with agency 2, so
                // the list holds that agency's group with id 1.
                m_fx.pickCompany(2);
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(fee, "gridView_group"), "group_id", 1)), "강남지사's group is not listed");
                m_fx.clickBegin(fee, "ctr_btn_driver_batch");
                riders = m_fx.waitForm<FormPopupDriverSelect>();
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(riders), "driver_id", 201)), "no rider 201 to choose");
                m_fx.ui(() => grid(riders).SelectRow(grid(riders).FocusedRowHandle));
                m_fx.clearMessages();
                m_fx.click(riders, "ctr_btn_select");   // then confirmed with Yes
                Assert.True(m_fx.waitFor(() => m_fx.Messages.Count == 2), "the batch did not end: " + string.Join(" / ", m_fx.Messages));
                // The rider-list view opened earlier in this fact is searched again to read the
                // new fee group name.
                m_fx.click(view, "ctr_btn_search");
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_id", 201)), "no rider 201 in the list");
                Assert.Equal("강남 기본", m_fx.ui(() => grid(view).GetFocusedRowCellValue("driver_order_fee_group_name")));
            }
            finally
            {
                m_fx.ui(() => fee.Close());
            }
        }

        [Fact]
        public void Job30_RiderDeductionGroup_AddsAGroupToTheOwnCompany()
        {
            int before = m_fx.recorded("ccp_DriverDeductGroup_ObjSave").Count;
            m_fx.click(m_fx.Main, "btn_driver_deduct_group");
            FormDlgDriverDeductGroupSetup dlg = m_fx.waitForm<FormDlgDriverDeductGroupSetup>();
            // The name is typed with spaces at both ends. The saved name must be trimmed.
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_group_name").Text = " 보험료 차감 ");
            m_fx.click(dlg, "ctr_btn_group_insert");

            JObject sent = m_fx.lastRecorded("ccp_DriverDeductGroup_ObjSave", before);
            Assert.Equal(1, (int)sent["@_company_id"]);
            Assert.Equal(0, (int)sent["@_group_id"]);
            // The save is for company 1, as a new group (id 0), under the trimmed name.
            Assert.Equal("보험료 차감", (string)sent["@_group_name"]);
            Assert.True(m_fx.focusRow(grid(dlg, "gridView_group"), "group_name", "보험료 차감"), "the saved group is not listed");

            // 설정값 복사해 오기 from 강남지사: its group, under its own name, instead
            m_fx.clickBegin(dlg, "ctr_btn_copy_from_other");
            // Copying from agency 2 replaces the list with that agency's one group under its own
            // name.
            m_fx.pickCompany(2);   // then confirmed with Yes
            Assert.True(m_fx.waitFor(() => m_fx.column(grid(dlg, "gridView_group"), "group_name").SequenceEqual(new object[] { "강남 보험료" })), "the copied group is not listed under its name");
            m_fx.ui(() => dlg.Close());

            // 라이더 개별차감: rider 202's deduction to 강남지사 is listed as loaded again, with 강남지사 as its 차감경로
            m_fx.click(m_fx.Main, "btn_driver_cash_deduct_private_setting");
            // The private-deduction view shows a rider's settings in a sub dialog next to its
            // grid.
            FormViewDriverCashDeductPrivateSetting view = m_fx.waitView<FormViewDriverCashDeductPrivateSetting>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_id", 202)), "no rider 202 in the list");
            // The sub dialog is the view's m_sub_dlg_setting member. Focusing rider 202 loads its
            // settings there, which the next wait checks.
            object sub = m_fx.ui(() => JobFixture.get<object>(view, "m_sub_dlg_setting"));
            Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjDriver>(sub, "objSelectedDriver").driver_id == 202), "the rider's settings did not open");
            m_fx.clickBegin(sub, "btnTartgetSelect");
            m_fx.pickCompany(2);
            // The deduction's target is picked as agency 2. Its name appears in the target box.
            Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(sub, "tbxTargetUserName").Text == "강남지사"), "the target was not taken");
            // The amount is typed with a thousands separator, "3,000". The list then shows the
            // plain number 3000 for it.
            m_fx.ui(() => { JobFixture.get<Control>(sub, "tbxDeductAmount").Text = "3,000"; JobFixture.get<Control>(sub, "tbxMemo").Text = "헬멧 대여"; });
            m_fx.clickBegin(sub, "btnSettingInsert");
            // The insert asks for confirmation in its own popup, answered with its OK button.
            m_fx.click(m_fx.waitForm<FormPopupDeductPrivateConfirm>(), "ctr_btn_ok");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(sub), "memo", "헬멧 대여")), "the deduction is not listed");
            Assert.Equal("강남지사", m_fx.ui(() => grid(sub).GetFocusedRowCellValue("target_user_name")));

            // changed to 5,000, 이전내용 복원 offers it as it was (3,000) and saves that back
            m_fx.ui(() => JobFixture.get<Control>(sub, "tbxDeductAmount").Text = "5,000");
            // Updating to 5,000 asks for the same confirmation. The list then holds the row with
            // 5000.
            m_fx.clickBegin(sub, "btnSettingUpdate");
            m_fx.click(m_fx.waitForm<FormPopupDeductPrivateConfirm>(), "ctr_btn_ok");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(sub), "deduct_amount", 5000)), "the change is not listed");
            // The save count is taken before the restore, so lastRecorded returns the restore's
            // save.
            int saves = m_fx.recorded("ccp_DriverDeductPrivateSetting_ObjSave2").Count;
            m_fx.clickBegin(sub, "btnBeforeDataRestore");
            FormDlgDeductPrivateSettingLogList log = m_fx.waitForm<FormDlgDeductPrivateSettingLogList>();
            // The log lists the deduction as it was before the change, with amount 3000.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(log), "deduct_amount", 3000)), "the deduction as it was is not offered");
            m_fx.clickBegin(log, "btnRestore");
            m_fx.click(m_fx.waitForm<FormPopupDeductPrivateConfirm>(), "ctr_btn_ok");
            // Restoring sends 3000 as the amount to save.
            Assert.Equal(3000, (int)m_fx.lastRecorded("ccp_DriverDeductPrivateSetting_ObjSave2", saves)["@_deduct_amount"]);
            m_fx.ui(() => log.Close());
        }

        [Fact]
        public void Job31_RiderCashCharge_ChargesTheChosenRider()
        {
            // a rider saved here (under the login agency, 근무) is offered by the picker of the login agency's riders
            m_fx.click(m_fx.Main, "btn_driver_add");
            // A new rider is saved first, so the picker has a rider whose number only this run
            // knows.
            FormDlgDriver rider = m_fx.waitForm<FormDlgDriver>();
            // The number is "R" followed by nine digits of hour, minute, second and millisecond.
            string num = "R" + DateTime.Now.ToString("HHmmssfff");
            m_fx.ui(() =>
            {
                JobFixture.get<Control>(rider, "ctr_tbx_driver_name").Text = "한도윤";
                JobFixture.get<Control>(rider, "ctr_tbx_driver_num").Text = num;
                JobFixture.get<Control>(rider, "ctr_tbx_driver_contact_num").Text = JobFixture.get<Control>(rider, "ctr_tbx_driver_device_num").Text = "010-2000-0211";
                // The state combo is set by key "1". It must be among the riders the charge
                // dialog's picker offers.
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(rider, "ctr_cbx_state_cd"), "1", true);
            });
            m_fx.clickBegin(rider, "ctr_btn_save");
            if (m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupStateChangeMessage>().Any(f => f.Visible), 3000))
                m_fx.click(m_fx.waitForm<FormPopupStateChangeMessage>(), "BtnYes");   // the notice about the rider's state
            // The window hides once the rider is saved, after the optional notice above has been
            // answered.
            Assert.True(m_fx.waitFor(() => !rider.Visible), "the rider window stayed open");

            int before = m_fx.recorded("ccp_DriverCashPoint_Charge4").Count;
            m_fx.clickBegin(m_fx.Main, "btn_driver_cash_charge");
            FormDlgDriverCharge dlg = m_fx.waitForm<FormDlgDriverCharge>();
            // Enter in the rider box opens the rider picker
            m_fx.uiBegin(() => m_fx.call(dlg, "ctr_tbx_driver_select_KeyDown", dlg, new KeyEventArgs(Keys.Return)));
            // Enter in the rider box opens the picker of the login agency's riders.
            FormPopupDriverSelect popup = m_fx.waitForm<FormPopupDriverSelect>();
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(popup), "driver_num", num)), "the saved rider is not offered");
            // The picked rider's id is read from the popup row, since the save answered it and the
            // fact never typed it.
            int id = m_fx.ui(() => Convert.ToInt32(grid(popup).GetFocusedRowCellValue("driver_id")));
            m_fx.click(popup, "ctr_btn_select");
            // The dialog's m_obj_driver must hold that rider before an amount is entered.
            Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjDriver>(dlg, "m_obj_driver").driver_id == id), "the chosen rider was not taken");
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_deposit_amount").Text = "10000");
            Func<int> balance = () => m_fx.ui(() => Convert.ToInt32(JobFixture.get<DevExpress.XtraEditors.BaseEdit>(dlg, "ctr_tbx_driver_cash_amount").EditValue));
            Func<int> paying = () => m_fx.ui(() => Convert.ToInt32(JobFixture.get<DevExpress.XtraEditors.BaseEdit>(dlg, "ctr_tbx_base_company_cash_amount").EditValue));
            // Both balances are read before the save: the rider's cash and the paying agency's.
            int cash = balance(), agency = paying();
            m_fx.click(dlg, "ctr_btn_save");

            JObject sent = m_fx.lastRecorded("ccp_DriverCashPoint_Charge4", before);
            Assert.Equal(id, (int)sent["@_driver_id"]);
            // The paying agency is company 1, with the typed deposit of 10000.
            Assert.Equal(1, (int)sent["@_base_company_id"]);
            Assert.Equal(10000, (int)sent["@_deposit_amount"]);
            // the rider loaded again after the charge has 10,000 more, and the paying agency (본사) 10,000 less
            Assert.Equal(cash + 10000, balance());
            // The same lambdas read the boxes again after the save. For example 5,000 and
            // 1,500,000 must become 15,000 and 1,490,000.
            Assert.Equal(agency - 10000, paying());
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job31_RiderShopCashMove_ToTheRiderIsSentNegative()
        {
            int before = m_fx.recorded("ccp_DriverCashPoint_Move").Count;
            m_fx.clickBegin(m_fx.Main, "btn_driver_cash_move");
            FormDlgDriverCashMove dlg = m_fx.waitForm<FormDlgDriverCashMove>();
            try
            {
                // The search-button handler is called directly with null event args, as a click on
                // the box's button would be. uiBegin is used because the picker it opens waits.
                m_fx.uiBegin(() => m_fx.call(dlg, "ctr_tbx_driver_select_ButtonClick", dlg, null));   // the rider box's search button
                FormPopupDriverSelect riders = m_fx.waitForm<FormPopupDriverSelect>();
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(riders), "driver_id", 201)), "no rider 201 to choose");
                m_fx.click(riders, "ctr_btn_select");
                Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjDriver>(dlg, "m_obj_driver").driver_id == 201), "the rider was not taken");

                // The shop box's search-button handler opens the shop picker in the same way.
                m_fx.uiBegin(() => m_fx.call(dlg, "ctr_tbx_shop_select_ButtonClick", dlg, null));   // the shop box's search button
                FormPopupShopSelect shops = m_fx.waitForm<FormPopupShopSelect>();
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(shops), "shop_id", 102)), "no shop 102 to choose");
                m_fx.click(shops, "ctr_btn_select");
                Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjShop>(dlg, "m_obj_shop").shop_id == 102), "the shop was not taken");

                // Key "1" of the amount-type combo is the move toward the rider.
                m_fx.ui(() => Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_deposit_amount_type"), "1"));   // 라이더로 이동
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_deposit_amount").Text = "7,000");
                // Both boxes hold amounts in money format and are parsed back to ints. Index 0 is
                // the rider's cash and index 1 the shop's.
                Func<int[]> balances = () => m_fx.ui(() => new[] { "ctr_tbx_driver_cash", "ctr_tbx_shop_cash" }.Select(c => Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(JobFixture.get<Control>(dlg, c).Text)).ToArray());
                int[] cash = balances();
                m_fx.click(dlg, "ctr_btn_save");   // confirmed with Yes

                JObject sent = m_fx.lastRecorded("ccp_DriverCashPoint_Move", before);
                Assert.Equal(201, (int)sent["@_driver_id"]);
                Assert.Equal(102, (int)sent["@_shop_id"]);
                // A move toward the rider is sent as a negative deposit: 7,000 goes out as -7000.
                Assert.Equal(-7000, (int)sent["@_deposit_amount"]);
                // the rider and the shop loaded again after the move: 7,000 went from the shop to the rider
                Assert.Equal(new[] { cash[0] + 7000, cash[1] - 7000 }, balances());
            }
            finally
            {
                // The dialog is closed even when a picker step failed.
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job33_ManagerContacts_AddsAContactForTheOwnCompany()
        {
            int before = m_fx.recorded("ccp_CompanyUserContactNum_ObjSave").Count;
            m_fx.click(m_fx.Main, "btn_driver_company_manager_group");
            FormDlgDriverCompanyManagerGroup dlg = m_fx.waitForm<FormDlgDriverCompanyManagerGroup>();
            m_fx.ui(() =>
            {
                JobFixture.get<Control>(dlg, "TbxManagerName").Text = "야간 관리자";
                JobFixture.get<Control>(dlg, "TbxManagerTelNum").Text = "010-1111-2222";
            });
            // The contact is saved for the login company 1 with the name and number as typed.
            m_fx.click(dlg, "BtnManagerInsert");

            JObject sent = m_fx.lastRecorded("ccp_CompanyUserContactNum_ObjSave", before);
            Assert.Equal(1, (int)sent["@_company_id"]);
            Assert.Equal("야간 관리자", (string)sent["@_manager_name"]);
            Assert.Equal("010-1111-2222", (string)sent["@_manager_tel_num"]);
            // The saved contact is listed in the manager grid at once.
            Assert.True(m_fx.focusRow(grid(dlg, "GridViewManager"), "manager_name", "야간 관리자"), "the saved contact is not listed");
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job34_RiderDeliveryArea_DrawnAreaIsSavedForTheRider()
        {
            m_fx.click(m_fx.Main, "bar_submenu_driver_list");
            FormViewDriverList view = m_fx.waitView<FormViewDriverList>();
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "driver_id", 202)), "no rider 202 in the list");
            m_fx.popupClickBegin(view, "popupMenu", "driver_delivery_locate_area");
            FormDlgDriverDeliveryLocateArea dlg = m_fx.waitForm<FormDlgDriverDeliveryLocateArea>();
            // The count is taken after the dialog has opened, so only the add below is read.
            int before = m_fx.recorded("ccp_DriverDeliveryLocateArea_ObjAdd").Count;
            try
            {
                // The top level of the area-boundary combos is filled on opening, with the city's
                // name among the items.
                Assert.Contains("서울특별시", m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbAreaBoundaryLevel0").Properties.Items.Cast<object>().Select(i => i.ToString()).ToList()));
                // what the map page hands over when the drawing of an area ends
                m_fx.call(dlg, "OnCallbackWebSelectArea", "[{\"lat\":37.501,\"lng\":127.031},{\"lat\":37.501,\"lng\":127.041},{\"lat\":37.491,\"lng\":127.041}]");
                // The map's area callback is called with three points given as lat and lng. The
                // popup's add item then names the drawn area.
                m_fx.popupClickBegin(dlg, "PmMenu", "popup_btn_area_add");
                FormDlgDeliveryLocateAreaAdd add = m_fx.waitForm<FormDlgDeliveryLocateAreaAdd>();
                m_fx.ui(() => JobFixture.get<Control>(add, "ctr_tbx_arv_area_name").Text = "역삼 1구역");
                m_fx.click(add, "ctr_btn_save");

                JObject sent = m_fx.lastRecorded("ccp_DriverDeliveryLocateArea_ObjAdd", before);
                Assert.Equal(202, (int)sent["@_driver_id"]);
                Assert.Equal("역삼 1구역", (string)sent["@_arv_area_name"]);
                // Each point is written x first ("lng lat"). The ring is closed by repeating the
                // first point, so three drawn points become four pairs.
                Assert.Equal("POLYGON((127.031 37.501, 127.041 37.501, 127.041 37.491, 127.031 37.501))", (string)sent["@_arv_area_polygon_string"]);

                // 라이더가 변경불가, ticked, is ticked when the window is opened again (then cleared)
                Func<CheckBox> block = () => JobFixture.get<CheckBox>(dlg, "ChkLocateAreaSetupEditBlock");
                // The box is ticked and the dialog closed in one UI call. The reopened dialog must
                // show it ticked.
                m_fx.ui(() => { block().Checked = true; dlg.Close(); });
                m_fx.popupClickBegin(view, "popupMenu", "driver_delivery_locate_area");
                dlg = m_fx.waitForm<FormDlgDriverDeliveryLocateArea>();
                Assert.True(m_fx.waitFor(() => block().Checked), "라이더가 변경불가 came back unticked");
                // The box is cleared again after the check.
                m_fx.ui(() => block().Checked = false);
            }
            finally
            {
                // The dialog is closed in any case, including the reopened one.
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job27_RiderWorkStatistics_ShowsPerRiderTotals()
        {
            m_fx.click(m_fx.Main, "btn_driver_work_report_list");
            FormViewDriverWorkReportList view = m_fx.waitView<FormViewDriverWorkReportList>();
            // gridView_driver holds one row per rider. gridView_detail shows the orders of the
            // focused rider.
            GridView riders = grid(view, "gridView_driver");
            // 김민수's (201) 완료 count and 요금 sum, searched again once an order of his is done (a copy of 1002, 4,000원)
            Func<int[]> totals = () =>
            {
                // The lambda searches again on every call. It returns [0, 0] when rider 201 has no
                // row, so the totals before any done order can still be compared.
                m_fx.click(view, "ctr_btn_search");
                return m_fx.focusRow(riders, "driver_id", 201) ? m_fx.ui(() => new[] { "done_count", "sum_shop_cost" }.Select(c => Convert.ToInt32(riders.GetFocusedRowCellValue(c))).ToArray()) : new[] { 0, 0 };
            };
            // The totals are taken before the new order exists.
            int[] before = totals();
            long id = TelsaVan.CompanyUserPc.Object.ObjOrder.saveNewDupplicatedOrderToDB(1002, int.Parse(DateTime.Today.ToString("yyyyMMdd"))).ResultValue;
            // The sync events move the copy to state 4 with rider 201, then to state 6, which this
            // fact treats as done.
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=4&driver_id=201");
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=6");
            // Done count is one more and the fee sum 4,000 more, the copy's fee taken from 1002.
            Assert.Equal(new[] { before[0] + 1, before[1] + 4000 }, totals());
            // the focused row's order list holds the order
            Assert.True(m_fx.waitFor(() => ids(grid(view, "gridView_detail"), "order_id").Contains(id)), "the rider's order list does not hold the done order");
        }

        [Fact]
        public void Job32_RiderCashLedger_ShowsNewestFirst()
        {
            m_fx.click(m_fx.Main, "btn_driver_cash_point_list");
            FormViewDriverCashPointList view = m_fx.waitView<FormViewDriverCashPointList>();
            // The include-sub box is ticked so the ledger lists riders of the login company's sub
            // agencies.
            m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(view, "check_is_include_sub").Checked = true);   // the riders of 본사's agencies
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.waitFor(() => grid(view).RowCount >= 2), "the ledger did not show");
            // Other facts add ledger rows, so only the relative order of the seeded rows 5001 and
            // 5002 is checked: 5002 must come first.
            List<long> nids = ids(grid(view), "nid");   // with the charges and moves of other tests
            Assert.True(nids.IndexOf(5002) < nids.IndexOf(5001));
            List<DateTime> times = m_fx.column(grid(view), "reg_datetime").Select(Convert.ToDateTime).ToList();
            // The registration times must already be in descending order, newest first.
            Assert.Equal(times.OrderByDescending(x => x), times);
        }

        // ---- background jobs

        [Fact]
        public void Job71_SyncStateChange_ReachesTheOpenBoard()
        {
            FormViewOrderTodayList view = todayBoard();
            // A state-change event sets 1003 to state 5. The open board must show it without a
            // reload.
            m_fx.push("event=order_state&order_id=1003&state_cd=5");
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "order_id", 1003) && Convert.ToInt32(grid(view).GetFocusedRowCellValue("state_cd")) == 5),
                "the board did not show the new state");
        }

        [Fact]
        public void Job71_SyncObjectChange_ReloadsTheAgency()
        {
            // the program's cached agency, made stale here, is loaded again from the server
            TelsaVan.CompanyUserPc.Object.ObjCompany cached = AppCore.Instance.getManagerCompany().getCompany(3);
            // The cached agency object is blanked in place. Only a reload that writes into this
            // same object can restore its name.
            m_fx.ui(() => cached.company_name = "");
            // Object type 1 with id 3 names the agency to load again.
            m_fx.push("event=object_change&id=3&object_type=1");
            Assert.True(m_fx.waitFor(() => cached.company_name == "서초지사"), "the changed agency was not loaded again");
        }

        [Fact]
        public void Job71_SyncShutdown_TheWatchdogLeavesTheOrderPumpStopped()
        {
            // The main window and order manager are kept, so the finally block can restart the
            // pump they share.
            FormMain main = m_fx.Main;
            TelsaVan.CompanyUserPc.Manager.MgrOrder mgr = AppCore.Instance.getManagerOrder();
            try
            {
                // A watchdog tick waits in its event drain (the test holds the drain's lock) while
                // what SHUTDOWN does there happens: the order pump is stopped and the mode ends.
                // (SHUTDOWN itself would end the shared test process.)
                lock (JobFixture.get<object>(main, "m_lock_event"))
                {
                    // The tick is started on the UI thread but blocks on the lock this fact holds.
                    // m_is_wait_parsing_event is then set.
                    m_fx.uiBegin(() => m_fx.call(main, "timer_watch_dog_Tick", main, EventArgs.Empty));
                    DateTime until = DateTime.Now.AddSeconds(10);
                    // The flag is polled every 50 ms for up to 10 seconds before the fact gives
                    // up.
                    while (!JobFixture.get<bool>(main, "m_is_wait_parsing_event") && DateTime.Now < until)
                        System.Threading.Thread.Sleep(50);
                    Assert.True(JobFixture.get<bool>(main, "m_is_wait_parsing_event"), "no tick reached the event drain");
                    // The pump is stopped and the mode set to MODE_EXIT while the tick is still
                    // blocked, so the tick resumes in that state.
                    mgr.stop();
                    JobFixture.set(main, "m_curr_mode", FormMain.FORM_MODE.MODE_EXIT);
                }
                m_fx.ui(() => { });   // the tick has ended
                // m_my_thread is null when the pump is stopped. It stays null only if the tick,
                // running in MODE_EXIT, did not start it again.
                Assert.Null(JobFixture.get<System.Threading.Thread>(mgr, "m_my_thread"));
            }
            finally
            {
                // The window is set back to MODE_RUNNING first, then its pump is started again for
                // the facts that follow.
                m_fx.ui(() => JobFixture.set(main, "m_curr_mode", FormMain.FORM_MODE.MODE_RUNNING));
                m_fx.call(main, "startOrderManagerPumping");
            }
        }

        [Fact]
        public void Job72_RiderPositions_StreamWhileRiderControlIsOpen()
        {
            m_fx.click(m_fx.Main, "btn_driver_control_pos_2");
            FormDlgDriverControl2 dlg = m_fx.waitForm<FormDlgDriverControl2>();
            // (a window opened earlier may have started the stream already: it runs on for 10 min)
            Assert.True(m_fx.Server.waitForLog("REAL 1141", 0, 15000), "the position stream was not asked for");
            Assert.True(m_fx.waitFor(() =>
            {
                // getDriverLocate may return null until the first position arrives. The x
                // coordinate must then match 127.0301 within 1e-6.
                var locate = AppCore.Instance.getManagerDriverLocate().getDriverLocate(201);
                return locate != null && Math.Abs(locate.locate_x - 127.0301) < 1e-6;
            }), "rider 201's position did not arrive");
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job73_SyncOrderAdd_IsPumpedIntoTheBoard()
        {
            FormViewOrderTodayList view = todayBoard();
            // The first row of the server's data file for today's orders is read from the data
            // folder next to the test assembly. It is a row shape the board accepts.
            JObject row = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(JobFixture).Assembly.Location), "data", "procs", "ccp_Order_List_Today_Page.json")))["rows"][0];
            // The id and number are set to 1006, one above the highest seeded id, so the row is
            // new to the board.
            row["order_id"] = 1006;
            row["order_num"] = "1006";
            // The event carries the row as JSON. The board must take the order through the order
            // pump.
            m_fx.push("event=order_add", row.ToString());
            Assert.True(m_fx.waitFor(() => ids(grid(view), "order_id").Contains(1006)), "the new order did not reach the board");
        }

        [Fact]
        public void Job74_StatusBar_ShowsOrderCountsAndBalance()
        {
            todayBoard();
            // The balance caption is "적립금:" followed by the amount with thousands separators and
            // "원".
            Assert.True(m_fx.waitFor(() => JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "status_login_company_cash_amount").Caption == "적립금:1,500,000원"), "no balance on the status bar");
            Assert.True(m_fx.waitFor(() =>
            {
                // The total is the sum of the manager's counts for states 0 to 9. The bar's total
                // caption must show the same number.
                int total = Enumerable.Range(0, 10).Sum(i => AppCore.Instance.getManagerOrder().getOrderCount(i));
                return JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "status_order_total").Caption == "전체:" + total;
            }), "the order counts on the status bar do not match");
        }

        /// <summary>The status bar's total and the order manager's, as the bar writes it.</summary>
        private bool statusBarTotalMatches()
        {
            // For example, counts of 3 in one state and 2 in another give "전체:5". The check also
            // needs a total above 0, so a bar showing "전체:0" next to an empty manager does not
            // pass.
            int total = Enumerable.Range(0, 10).Sum(i => AppCore.Instance.getManagerOrder().getOrderCount(i));
            return JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "status_order_total").Caption == "전체:" + total && 0 < total;
        }

        [Fact]
        public void Job74_StatusBar_FollowsTheTodayBoardsFirstLoad()
        {
            // Every open board is closed, so the next board is a first load.
            m_fx.ui(() => { foreach (FormViewOrderTodayList old in m_fx.Main.MdiChildren.OfType<FormViewOrderTodayList>()) old.Close(); });
            // An empty report puts the bar's counts back to how they are at start-up.
            m_fx.call(m_fx.Main, "setControlMainWndOrderCount", new TelsaVan.CompanyUserPc.Object.ObjMainWndOrderReport());   // the bar at the start
            todayBoard();
            Assert.True(m_fx.waitFor(statusBarTotalMatches, 5000), "the status bar did not take the board's loaded orders");
        }

        [Fact]
        public void Job74_StatusBar_WithNoBoardCountsOnceTheOrdersAreLoaded()
        {
            // Every board is closed, so no board load can update the bar.
            m_fx.ui(() => { foreach (FormViewOrderTodayList old in m_fx.Main.MdiChildren.OfType<FormViewOrderTodayList>()) old.Close(); });
            // the sync login's (re)load of today's orders, with the bar's count due in the same tick
            m_fx.ui(() =>
            {
                // Loading, zeroing the report tick counter and running a watchdog tick all happen
                // in one UI call. The count is taken in the same tick the orders are loaded, with
                // nothing in between.
                AppCore.Instance.getManagerOrder().loadOrderList(AppCore.Instance.getLoginUserCompanyID());
                JobFixture.set(m_fx.Main, "m_tick_main_winodw_report", 0);
                m_fx.call(m_fx.Main, "timer_watch_dog_Tick", m_fx.Main, EventArgs.Empty);
            });
            // Up to 10 seconds are given for the bar to show a total above 0 that matches the
            // manager's counts.
            Assert.True(m_fx.waitFor(statusBarTotalMatches, 10000), "the status bar kept the count taken before the orders were loaded");
        }
    }
}
