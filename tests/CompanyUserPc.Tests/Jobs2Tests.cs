/*
 * Drives the company user program's windows end to end through the shared JobFixture. Each test
 * opens a view or dialog by clicking its menu item or calling its handler by name. It fills
 * editors on the UI thread through m_fx.ui, clicks, then checks two things: the stored-procedure
 * calls the fixture records, and what a reloaded or reopened window reads back. All tests in the
 * "jobs" collection share one server and its data. So most tests count a procedure's recorded
 * calls before acting and read only later ones, assert subsets instead of exact lists, and set
 * changed states back for the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;
using Lanlabex.Utility;

using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// Shops, agencies and money, staff, notices and group admin,
    /// through the main window's menus and the views' and dialogs' own handlers, against the stand-in.
    /// </summary>
    [Collection("jobs")]
    public class Jobs2Tests
    {
        /// <summary>
        /// The shared fixture. It gives the main window, the recorded procedure calls by name, the
        /// message-box texts shown, and the server's log; every form in these tests is reached
        /// through it.
        /// </summary>
        private readonly JobFixture m_fx;

        /// <summary>
        /// xUnit builds a new instance of this class for each test, so this runs before every test
        /// with the collection's one JobFixture.
        /// </summary>
        public Jobs2Tests(JobFixture _fx)
        {
            m_fx = _fx;
            // Confirmations asked while a click runs are answered yes; several tests rely on this
            // where their comments say "confirmed with Yes".
            m_fx.AnswerYes = true;
            m_fx.closeModalDialogs();   // one left open by a failed test would disable the main window
        }

        /// <summary>
        /// Reads the GridView held in the owner's member of that name; most views and dialogs keep
        /// their main grid in "gridView", and the others pass their own name.
        /// </summary>
        private GridView grid(object _owner, string _name = "gridView")
        {
            return JobFixture.get<GridView>(_owner, _name);
        }

        /// <summary>Opens a view from its menu item (set up by _before_search) and waits until its grid shows rows.</summary>
        private T openView<T>(string _menu_item, string _grid = "gridView", string _search_button = "ctr_btn_search", Action<Form> _before_search = null) where T : Form
        {
            // Any view of this type already open is closed first, so waitView returns a fresh
            // window whose filters start from their defaults and not from what an earlier test
            // left. MdiChildren and Close are used on the UI thread.
            m_fx.ui(() => { foreach (T old in m_fx.Main.MdiChildren.OfType<T>()) old.Close(); });
            // Only the messages shown from here on are kept, so the failure text in the row check
            // below lists just what this opening produced.
            m_fx.clearMessages();
            m_fx.click(m_fx.Main, _menu_item);
            // The view's filters are set inside one UI call after the view shows and before the
            // search click, so the first search already uses them (for example includeSub and
            // today).
            T view = m_fx.waitView<T>();
            if (_before_search != null)
                m_fx.ui(() => _before_search(view));
            m_fx.click(view, _search_button);
            // The view counts as opened only once its grid holds at least one row; on timeout the
            // assertion text carries every message box shown, which often names the server's
            // refusal.
            Assert.True(m_fx.waitFor(() => grid(view, _grid).RowCount > 0), typeof(T).Name + " shows no rows; " + string.Join(" / ", m_fx.Messages));
            return view;
        }

        /// <summary>하위 대리점 포함 ticked: a view lists the rows of the agencies under the login agency (본사) too.</summary>
        private static void includeSub(Form _view)
        {
            // Called only through openView's _before_search, which already runs it on the UI
            // thread, so the check box is set directly.
            JobFixture.get<DevExpress.XtraEditors.CheckEdit>(_view, "check_is_include_sub").Checked = true;
        }

        /// <summary>Today as a statistics view's period (it opens on yesterday; the stand-in's orders are today's).</summary>
        private static void today(Form _view)
        {
            // Both ends of the period are set to today, so the search covers that single day.
            foreach (string date in new[] { "ctr_dte_from", "ctr_dte_to" })
                JobFixture.get<DevExpress.XtraEditors.BaseEdit>(_view, date).EditValue = DateTime.Today;
        }

        /// <summary>The call of the procedure recorded after the first _before ones; fails with the message boxes shown.</summary>
        private JObject sent(string _proc, int _before)
        {
            // Waits up to 10000 for more than _before recorded calls and returns the one at index
            // _before, the first call made after the count was taken. For example, with 3 calls
            // recorded before a save, it waits for a 4th call and returns recorded(_proc)[3].
            Assert.True(m_fx.waitFor(() => m_fx.recorded(_proc).Count > _before, 10000), _proc + " was not sent; " + string.Join(" / ", m_fx.Messages));
            return m_fx.recorded(_proc)[_before];
        }

        /// <summary>The shown toast (alert) whose text holds the text, waiting for it.</summary>
        private Form toast(string _text)
        {
            // found is assigned inside the predicate, so when waitFor ends it holds the last
            // visible alert form whose labels contain the text, or null on timeout.
            Form found = null;
            // waitFor's result is not used here; the assertion below turns a null into a failure
            // that names the text.
            m_fx.waitFor(() => (found = Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().FirstOrDefault(f => f.Visible && f.Controls.OfType<Label>().Any(l => l.Text.Contains(_text)))) != null);
            Assert.True(found != null, "no toast shows " + _text);
            return found;
        }

        /// <summary>Opens the agency list (대리점▸대리점 목록) afresh and waits for its three agencies.</summary>
        private FormViewCompanyList agencyList()
        {
            // Same steps as openView, but the agency list shows a tree list instead of a grid, so
            // its rows are counted through NodesIterator.
            m_fx.ui(() => { foreach (FormViewCompanyList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyList>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_list");
            FormViewCompanyList view = m_fx.waitView<FormViewCompanyList>();
            m_fx.click(view, "ctr_btn_search");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            // Three or more rather than exactly three, because Job49_NewAgency adds agencies to
            // the same server data.
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() >= 3), "the agency tree does not show the 3 agencies");   // and those saved by other tests
            return view;
        }

        /// <summary>
        /// Values are converted with Convert.ToString, which gives "" for a null cell, and sorted,
        /// so callers can compare against a sorted expected list whatever order the grid shows.
        /// </summary>
        private List<string> texts(object _owner, string _field, string _grid = "gridView")
        {
            // column returns the grid's values of that field row by row; sorting here is why
            // expected lists elsewhere are written in sorted order, for example the two device
            // names at Job64.
            return m_fx.column(grid(_owner, _grid), _field).Select(Convert.ToString).OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Unlike texts this keeps the grid's row order; callers that need a fixed order sort the
        /// result themselves or compare sets.
        /// </summary>
        private List<long> ids(object _owner, string _field, string _grid = "gridView")
        {
            return m_fx.column(grid(_owner, _grid), _field).Select(Convert.ToInt64).ToList();
        }

        // ---- shops

        [Fact]
        public void Job35_ShopList_ShowsTheShopsAndStopsTheSelectedOnes()
        {
            // The shop list opens through openView, so it is already searched and has rows.
            FormViewShopList view = openView<FormViewShopList>("bar_submenu_shop_list");
            // Assert.Subset checks that the second set lies within the first, so shops 101, 102
            // and 103 must be listed while other listed shops do no harm.
            Assert.Subset(new HashSet<long>(ids(view, "shop_id")), new HashSet<long> { 101, 102, 103 });   // shops saved by other tests stay listed
            // The count taken here separates this test's state changes from the ones of other
            // tests.
            int before = m_fx.recorded("ccp_Shop_StateChange").Count;
            // Shop 101 is focused first so the focused row is one of the rows selected below.
            Assert.True(m_fx.focusRow(grid(view), "shop_id", 101));
            m_fx.ui(() =>
            {
                GridView g = grid(view);
                g.ClearSelection();
                // Rows are picked by shop_id and not by handle, because the grid's row order is
                // not fixed.
                for (int i = 0; i < g.RowCount; i++)
                    if (new[] { 101, 103 }.Contains(Convert.ToInt32(g.GetRowCellValue(i, "shop_id"))))
                        g.SelectRow(i);
            });
            // Started without waiting for it to return, because the click may show a modal warning
            // that blocks until it is answered.
            m_fx.clickBegin(view, "button_shop_stop");
            // The warning is waited for up to 3000 and answered only when it shows; if it does not
            // show, the test goes on to the recorded calls.
            if (m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupStateChangeMessage>().Any(f => f.Visible), 3000))
                m_fx.click(m_fx.waitForm<FormPopupStateChangeMessage>(), "BtnYes");   // the warning about stopping a shop

            // One state change is expected per selected shop, so at least two new calls; the
            // failure text lists the messages shown.
            Assert.True(m_fx.waitFor(() => m_fx.recorded("ccp_Shop_StateChange").Count >= before + 2, 10000), string.Join(" / ", m_fx.Messages));
            List<JObject> calls = m_fx.recorded("ccp_Shop_StateChange").Skip(before).ToList();
            // Shop ids are sorted because the order in which the two calls go out is not fixed;
            // both calls must carry state 2, the state the stop button sends.
            Assert.Equal(new[] { 101, 103 }, calls.Select(c => (int)c["@_shop_id"]).OrderBy(x => x));
            Assert.All(calls, c => Assert.Equal(2, (int)c["@_state_cd"]));

            // reopened with every state shown, both read 정지; set back to 운영 they read 운영 (and other tests find them)
            foreach (int state in new[] { 2, 1 })
            {
                view = openView<FormViewShopList>("bar_submenu_shop_list");
                // waitFor is needed because ticking the all-states box reloads the grid, and shop
                // 103 shows only once the reload has ended.
                m_fx.click(view, "ctr_check_shop_state_all");
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view), "shop_id", 103)), "shop 103 is not listed");
                // A dictionary from shop id to state_cd, built in one UI call; ToDictionary throws
                // if the grid lists a shop id twice.
                Dictionary<long, int> states = m_fx.ui(() => Enumerable.Range(0, grid(view).RowCount).ToDictionary(i => Convert.ToInt64(grid(view).GetRowCellValue(i, "shop_id")), i => Convert.ToInt32(grid(view).GetRowCellValue(i, "state_cd"))));
                Assert.Equal(state, states[101]);
                Assert.Equal(state, states[103]);
                // On the second pass the shops are back to 1 and nothing more needs to change.
                if (state == 1)
                    break;
                m_fx.ui(() =>
                {
                    GridView g = grid(view);
                    g.ClearSelection();
                    for (int i = 0; i < g.RowCount; i++)
                        if (new[] { 101, 103 }.Contains(Convert.ToInt32(g.GetRowCellValue(i, "shop_id"))))
                            g.SelectRow(i);
                });
                // The count is taken again so the wait below looks only at the calls the running
                // button makes.
                before = m_fx.recorded("ccp_Shop_StateChange").Count;
                // Like the stop above, started without waiting, since a modal warning may show.
                m_fx.clickBegin(view, "button_shop_running");
                if (m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupStateChangeMessage>().Any(f => f.Visible), 3000))
                    m_fx.click(m_fx.waitForm<FormPopupStateChangeMessage>(), "BtnYes");
                Assert.True(m_fx.waitFor(() => m_fx.recorded("ccp_Shop_StateChange").Count >= before + 2, 10000), string.Join(" / ", m_fx.Messages));
            }

            // 가맹점 할증설정 of shop 102 saved with a % surcharge: reopened, the unit combo holds %
            Assert.True(m_fx.focusRow(grid(view), "shop_id", 102));
            // The view here is the last list reopened in the loop, with every state shown, so shop
            // 102 is focused in it before its popup item opens the order setup dialog.
            m_fx.popupClickBegin(view, "popupMenu", "shop_call_setup");
            FormDlgCompanyShopOrderSetup dlg = m_fx.waitForm<FormDlgCompanyShopOrderSetup>();
            m_fx.ui(() =>
            {
                // The surcharge box is ticked and the unit combo set to key "1" in one UI call;
                // the reopening below reads that key back.
                JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "ChkAdditionalCostByExtra").Checked = true;
                KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxAdditionalCostMeasure"), "1");
            });
            m_fx.click(dlg, "BtnSave");
            // The dialog is closed and opened again so the combo's value comes from what was saved
            // and not from the editor still holding it.
            m_fx.ui(() => dlg.Close());
            m_fx.popupClickBegin(view, "popupMenu", "shop_call_setup");
            dlg = m_fx.waitForm<FormDlgCompanyShopOrderSetup>();
            // try/finally closes the modal dialog even when the assertion fails, since a dialog
            // left open would disable the main window for the next tests.
            try
            {
                Assert.Equal("1", m_fx.ui(() => KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxAdditionalCostMeasure"))));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job36_ShopEdit_SavesTheChangedName()
        {
            // Counted before the dialog opens, so sent below returns this test's save.
            int before = m_fx.recorded("ccp_Shop_ObjSave9").Count;
            // The main window's method of that name is called with shop id 101, opening the shop
            // dialog as a menu or double-click would.
            m_fx.call(m_fx.Main, "showDlgShop", 101);
            FormDlgShop dlg = m_fx.waitForm<FormDlgShop>();
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_shop_name").Text = "행복치킨 본점");
            // The number is typed without dashes; the read back below expects it with them.
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_cbx_tel_num").Text = "025550199");
            // The add button puts the typed number in as the shop's second phone number next to
            // the one already stored.
            m_fx.click(dlg, "ctr_btn_tel_add");   // a second phone number
            m_fx.click(dlg, "ctr_btn_save");

            // The save must carry shop 101 and the new name typed above.
            JObject call = sent("ccp_Shop_ObjSave9", before);
            Assert.Equal(101, (int)call["@_shop_id"]);
            Assert.Equal("행복치킨 본점", (string)call["@_shop_name"]);

            // reopened, the shop shows both its phone numbers, each once
            m_fx.ui(() => { if (!dlg.IsDisposed) dlg.Close(); });
            m_fx.call(m_fx.Main, "showDlgShop", 101);
            dlg = m_fx.waitForm<FormDlgShop>();
            try
            {
                // The exact array checks order and that each number appears once: the typed
                // 025550199 reads back as 02-555-0199 after the stored 02-555-0101.
                Assert.Equal(new[] { "02-555-0101", "02-555-0199" }, m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_tel_num").Properties.Items.Cast<object>().Select(Convert.ToString).ToArray()));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job37_ShopBulkRegistration_SavesTheSheetsShop()
        {
            // Counted before the upload so sent returns the save that this sheet causes.
            int before = m_fx.recorded("ccp_Shop_ObjSave9").Count;
            // (a thread's culture set inside one UI call is undone when the call ends)
            m_fx.ui(() =>
            {
                // The UI thread's cultures are kept so the finally block can put them back after
                // the click.
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.CultureInfo ui_culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                try
                {
                    // Switches the thread's culture to Korean, as the program does at start; the
                    // next line checks it took effect.
                    TelsaVan.CompanyUserPc.AppMain.AppResource.Instance.setCulture("ko");   // what Program.Main sets
                    Assert.Equal("ko", System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
                    // The click runs inside the same UI call, so its handler builds the upload
                    // dialog while the Korean culture is set; the finally block then restores the
                    // culture so later tests run as before.
                    JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "btn_shop_excel_upload_level_0").PerformClick();   // the dialog opens under the program's Korean culture
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ui_culture;
                }
            });
            // The upload dialog is looked up after the UI call ends, once the culture is already
            // restored.
            FormDlgShopExcelUpload dlg = m_fx.waitForm<FormDlgShopExcelUpload>();
            string path = null;
            try
            {
                // The dictionary maps each sheet column header to the value of the one shop row.
                // importSheet hands back a path, which closeUpload receives in the finally block.
                path = m_fx.importSheet(dlg, new Dictionary<string, string>
                {
                    { "소속대리점", "강남지사" }, { "가맹점명", "역삼분식" }, { "전화번호", "02-555-0104" },
                    { "가맹점 주소", "서울 강남구 역삼동 858" }, { "아이디", "shop0104" }, { "비밀번호", "pw0104" },
                });
                // The agency the picker would return is passed in directly by calling the dialog's
                // method of this name with agency 1.
                m_fx.call(dlg, "SelectCompanyㄴ", 1);   // what the agency picker hands back
                m_fx.click(dlg, "btnShopSave");

                JObject call = sent("ccp_Shop_ObjSave9", before);
                // shop_id 0 marks a new shop; the sheet's 소속대리점 column resolves to agency 2 under
                // the picked agency 1.
                Assert.Equal(0, (int)call["@_shop_id"]);
                Assert.Equal(2, (int)call["@_company_id"]);   // 강남지사 under the picked head office
                Assert.Equal("역삼분식", (string)call["@_shop_name"]);
                Assert.Equal("shop0104", (string)call["@_login_id"]);
            }
            finally
            {
                // Runs even when an assertion above fails, so the dialog closes and the path (null
                // if importSheet threw) is handed back.
                m_fx.closeUpload(dlg, path);
            }

            // the shop list shows the new shop under its agency, and the shop reopens with its phone number
            FormViewShopList list = openView<FormViewShopList>("bar_submenu_shop_list");
            // The new shop is found by its name, since its id is given by the server.
            Assert.True(m_fx.focusRow(grid(list), "shop_name", "역삼분식"), "the new shop is not listed");
            string company_name = m_fx.ui(() => Convert.ToString(grid(list).GetFocusedRowCellValue("company_name")));
            // The focused row's shop_id, read on the UI thread, opens the shop dialog for the shop
            // just saved.
            m_fx.call(m_fx.Main, "showDlgShop", m_fx.ui(() => Convert.ToInt32(grid(list).GetFocusedRowCellValue("shop_id"))));
            FormDlgShop shop = m_fx.waitForm<FormDlgShop>();
            try
            {
                // Agency name and phone number are compared as one array, so a failure shows both
                // values.
                Assert.Equal(new[] { "강남지사", "02-555-0104" }, new[] { company_name, m_fx.ui(() => JobFixture.get<Control>(shop, "ctr_cbx_tel_num").Text) });
            }
            finally
            {
                m_fx.ui(() => shop.Close());
            }
        }

        [Fact]
        public void Job38_ShopWorkReport_ShowsPerShopTotals()
        {
            // The shop work report keeps its rows in "gridView_shop"; the search covers today and
            // the agencies under the login agency, as the orders it counts are today's.
            FormViewShopWorkReportList view = openView<FormViewShopWorkReportList>("btn_shop_work_report_list", "gridView_shop", _before_search: v => { includeSub(v); today(v); });
            // Contains and not Equal, since other tests' orders add shops to today's report.
            Assert.Contains("명동칼국수 역삼점", texts(view, "shop_name", "gridView_shop"));   // its done order 1005 (and those of other tests)
        }

        [Fact]
        public void Job39_VanRequest_OpensWithItsDataAndSavesTheProcessing()
        {
            // The VAN request list opens searched with its default filters.
            FormViewShopVanRequestList view = openView<FormViewShopVanRequestList>("btn_shop_van_request");
            // Requests 801 and 802 must be listed; requests added by other tests may be listed
            // too.
            Assert.Subset(new HashSet<long>(ids(view, "req_id")), new HashSet<long> { 801, 802 });   // with those saved by other tests
            // Counted before the save so sent returns this dialog's call.
            int before = m_fx.recorded("ccp_ShopPaymentVanRequest_ObjSave3").Count;
            Assert.True(m_fx.focusRow(grid(view), "req_id", 801));
            // A double-click (click count 2) on the focused row 801 opens the request dialog.
            m_fx.rowClick(grid(view), 2, false);
            FormDlgShopVanRequest dlg = m_fx.waitForm<FormDlgShopVanRequest>();
            try
            {
                // The business number shown proves the dialog loaded request 801's data and not an
                // empty form.
                Assert.Equal("1208800101", m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_biz_num").Text));
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_proc_memo").Text = "단말기 발송");
                m_fx.click(dlg, "ctr_btn_save");

                // The save must carry the request id and the memo typed above as @_memo.
                JObject call = sent("ccp_ShopPaymentVanRequest_ObjSave3", before);
                Assert.Equal(801, (long)call["@_req_id"]);
                Assert.Equal("단말기 발송", (string)call["@_memo"]);
                // Once saved, the dialog hides itself; if it stays visible the failure text shows
                // the messages it raised.
                Assert.True(m_fx.waitFor(() => !dlg.Visible), "the dialog stayed open; " + string.Join(" / ", m_fx.Messages));
            }
            finally
            {
                // Runs even on failure, so no modal dialog is left over the main window.
                m_fx.ui(() => dlg.Close());
            }

            // reloaded, the list shows the request's 처리메모
            view = openView<FormViewShopVanRequestList>("btn_shop_van_request");
            Assert.True(m_fx.focusRow(grid(view), "req_id", 801));
            // The memo saved above must be in the request's proc_memo cell.
            Assert.Equal("단말기 발송", m_fx.ui(() => Convert.ToString(grid(view).GetFocusedRowCellValue("proc_memo"))));
        }

        [Fact]
        public void Job40_VanExcelRequest_SavesTheTerminalForTheShop()
        {
            // Counted before the upload so sent picks up this sheet's save.
            int before = m_fx.recorded("ccp_ShopPaymentVanSetting_ObjSave2").Count;
            m_fx.click(m_fx.Main, "btn_van_excel_request");
            FormDlgShopVanExcelRequest dlg = m_fx.waitForm<FormDlgShopVanExcelRequest>();
            string path = null;
            try
            {
                // The sheet gives the shop by its business number and the VAN by its name; the
                // save below must turn both into ids.
                path = m_fx.importSheet(dlg, new Dictionary<string, string>
                {
                    { "*가맹점 사업자번호", "1208800101" }, { "*요청 VAN", "KICC" }, { "*터미널 ID", "T0101" }, { "대표자명", "홍길동" },
                });
                // Agency 1 is passed in as the picker's result, as in the bulk shop upload.
                m_fx.call(dlg, "SelectCompany", 1);   // what the agency picker hands back
                m_fx.click(dlg, "btnVanSave");

                JObject call = sent("ccp_ShopPaymentVanSetting_ObjSave2", before);
                // The business number 1208800101 resolves to shop 101, the shop whose VAN request
                // at Job39 shows the same number.
                Assert.Equal(101, (int)call["@_shop_id"]);
                Assert.Equal(3, (int)call["@_van_company_id"]);   // KICC by its name
                // The sheet's terminal ID travels as @_login_id.
                Assert.Equal("T0101", (string)call["@_login_id"]);
                Assert.Equal("홍길동", (string)call["@_biz_ceo_name"]);
            }
            finally
            {
                // Closes the dialog and hands back the sheet path, whatever the outcome above.
                m_fx.closeUpload(dlg, path);
            }

            // the shop's dialog lists the terminal among its VAN settings
            m_fx.call(m_fx.Main, "showDlgShop", 101);
            FormDlgShop shop = m_fx.waitForm<FormDlgShop>();
            try
            {
                // Each VAN setting row is read as its text plus its first sub-item, so the
                // expected entry is the VAN name, a space, and the terminal ID.
                Assert.Contains("KICC T0101", m_fx.ui(() => JobFixture.get<ListView>(shop, "ctr_lvw_shop_van_setting_list").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToList()));
            }
            finally
            {
                m_fx.ui(() => shop.Close());
            }
        }

        [Fact]
        public void Job40_VanBatchRequest_IsFiledByTheLoginStaffUser()
        {
            // Counted before the batch request so sent returns its first new call.
            int before = m_fx.recorded("ccp_ShopPaymentVanRequest_ObjSave3").Count;
            // Started without waiting, since the click opens a dialog that may not return at once.
            m_fx.clickBegin(m_fx.Main, "btnVanBatchRegist");
            FormDlgVanBatchRequest dlg = m_fx.waitForm<FormDlgVanBatchRequest>();
            try
            {
                m_fx.click(dlg, "ctr_btn_search");
                // waitFor covers the search's reload; shop 102 must be offered before it can be
                // filed.
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "shop_id", 102)), "no shop 102 to file for");
                // The selection is cut down to the focused row, so exactly one request is filed,
                // for shop 102.
                m_fx.ui(() => { grid(dlg).ClearSelection(); grid(dlg).SelectRow(grid(dlg).FocusedRowHandle); });
                m_fx.click(dlg, "ctr_btn_save");   // confirmed with Yes

                JObject call = sent("ccp_ShopPaymentVanRequest_ObjSave3", before);
                Assert.Equal(102, (int)call["@_shop_id"]);
                // The filing agency and staff user are the login's, agency 1 and user 1, not
                // values chosen in the dialog.
                Assert.Equal(1, (int)call["@_reg_company_id"]);
                Assert.Equal(1, (int)call["@_reg_company_user_id"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // the request list shows the new request's shop, VAN, 요청대리점 and 요청직원
            FormViewShopVanRequestList view = openView<FormViewShopVanRequestList>("btn_shop_van_request");
            // The largest req_id in the reloaded list is taken as the request just filed.
            Assert.True(m_fx.focusRow(grid(view), "req_id", ids(view, "req_id").Max()));
            // Five cells of that row are compared at once: shop, VAN, filing agency, filing user's
            // name and login id.
            Assert.Equal(new[] { "명동칼국수 역삼점", "KOCES", "스탠드인 본사", "관리자", "admin" }, m_fx.ui(() =>
                new[] { "shop_name", "req_van_company_name", "reg_company_name", "reg_company_user_name", "reg_company_user_login_id" }.Select(c => Convert.ToString(grid(view).GetFocusedRowCellValue(c))).ToArray()));
        }

        [Fact]
        public void Job41_ShopGroup_AddsAGroupToTheChosenAgency()
        {
            // Counted before any insert so sent finds the first group saved here.
            int before = m_fx.recorded("ccp_ShopManagementGroup_ObjSave").Count;
            m_fx.clickBegin(m_fx.Main, "btn_shop_group_setup");
            FormDlgShopManagementGroup dlg = m_fx.waitForm<FormDlgShopManagementGroup>();
            try
            {
                // an agency with no group: 저장 says that no group is picked
                m_fx.call(dlg, "SelectCompany", 3);
                m_fx.clearMessages();
                m_fx.click(dlg, "BtnSave");
                Assert.Contains("저장 할 가맹점 그룹이 선택 되지 않았습니다.", m_fx.Messages);

                // Agency 2 is passed in as the picker would return it; the group inserted next
                // belongs to it.
                m_fx.call(dlg, "SelectCompany", 2);   // what the agency picker hands back
                m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxGroupName").Text = "야간 그룹");
                m_fx.click(dlg, "BtnInsert");

                JObject call = sent("ccp_ShopManagementGroup_ObjSave", before);
                Assert.Equal(2, (int)call["@_company_id"]);
                // group_id 0 marks a new group.
                Assert.Equal(0, (int)call["@_group_id"]);
                Assert.Equal("야간 그룹", (string)call["@_group_name"]);

                // the saved group is listed, and its surcharge settings are saved for it
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "group_name", "야간 그룹")), "the saved group is not listed");
                // The group id comes from the server, so it is read from the focused row.
                int group_id = m_fx.ui(() => Convert.ToInt32(grid(dlg).GetFocusedRowCellValue("group_id")));
                // The settings save is counted separately from the group save above.
                int saves = m_fx.recorded("ccp_ShopManagementGroupOrderSetup_ObjSave2").Count;
                m_fx.ui(() => { JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "ChkAdditionalCostByExtra").Checked = true; JobFixture.get<Control>(dlg, "TbxAdditionalCost").Text = "500"; });
                m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "check_use_delay_pikup_time_type_cd").Checked = true);
                m_fx.click(dlg, "BtnSave");
                // The settings save must carry the id of the group focused in the list.
                Assert.Equal(group_id, (int)sent("ccp_ShopManagementGroupOrderSetup_ObjSave2", saves)["@_group_id"]);

                // another group picked, then this one again: its saved surcharge and call time setting (소속 가맹점 요청시간) show
                m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxGroupName").Text = "주간 그룹");
                m_fx.click(dlg, "BtnInsert");
                Assert.True(m_fx.focusRow(grid(dlg), "group_name", "주간 그룹") && m_fx.focusRow(grid(dlg), "group_name", "야간 그룹"));
                // Surcharge text and call-time box are compared as one tuple, so a failure shows
                // both.
                Assert.Equal(("500", true), m_fx.ui(() => (JobFixture.get<Control>(dlg, "TbxAdditionalCost").Text, JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "check_use_delay_pikup_time_type_cd").Checked)));

                // the login agency's first group with a 20 분 call time and a % surcharge: reopened, the combos hold them
                m_fx.call(dlg, "SelectCompany", 1);
                m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxGroupName").Text = "본사 그룹");
                m_fx.click(dlg, "BtnInsert");
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "group_name", "본사 그룹")), "the login agency's group is not listed");
                m_fx.ui(() =>
                {
                    JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "ChkAdditionalCostByExtra").Checked = true;
                    KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxAdditionalCostMeasure"), "1");
                    JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "check_use_delay_pikup_time_type_cd").Checked = true;
                    KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "combo_delay_pikup_time_value"), "20");
                });
                m_fx.click(dlg, "BtnSave");
                // The dialog is closed and reopened from the menu, so the combos are filled from
                // saved data on opening.
                m_fx.ui(() => dlg.Close());
                m_fx.clickBegin(m_fx.Main, "btn_shop_group_setup");
                dlg = m_fx.waitForm<FormDlgShopManagementGroup>();
                // Both combo keys are read in one UI call and compared as one tuple.
                Assert.Equal(("1", "20"), m_fx.ui(() => (KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxAdditionalCostMeasure")),
                    KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "combo_delay_pikup_time_value")))));
            }
            finally
            {
                // Whichever dialog instance is current at the end is closed, since dlg was
                // replaced on reopening.
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job42_ShopCharge_ChargesThePickedShop()
        {
            // Each call reopens the shop list, so the balance is read from a fresh search and not
            // from a grid loaded earlier.
            Func<long> balance = () =>
            {
                FormViewShopList list = openView<FormViewShopList>("bar_submenu_shop_list");
                Assert.True(m_fx.focusRow(grid(list), "shop_id", 102));
                return m_fx.ui(() => Convert.ToInt64(grid(list).GetFocusedRowCellValue("shop_cash_amount")));
            };
            long balance_before = balance();
            // Counted after the first balance read, which only searches, so the charge below is
            // the first new call.
            int before = m_fx.recorded("ccp_ShopCashPoint_Charge4").Count;
            m_fx.clickBegin(m_fx.Main, "btn_shop_cash_charge");
            FormDlgShopCharge dlg = m_fx.waitForm<FormDlgShopCharge>();
            try
            {
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_shop_company_select").Text = "");   // the shop's agency, whose shops the picker offers
                // Started without waiting, because searchCompany opens the modal agency picker;
                // pickCompany answers it with agency 2.
                m_fx.uiBegin(() => m_fx.call(dlg, "searchCompany", false));
                m_fx.pickCompany(2);
                // The dialog takes the picked agency after the picker closes, so its company
                // object is polled until it holds agency 2.
                Assert.True(m_fx.waitFor(() => m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(dlg, "m_obj_shop_company").company_id) == 2), "the picked agency was not taken");
                // Called with true, as the Enter key in the shop box calls it; this opens the shop
                // picker limited to agency 2's shops.
                m_fx.uiBegin(() => m_fx.call(dlg, "searchShop", true));   // Enter in the shop box
                FormPopupShopSelect pop = m_fx.waitForm<FormPopupShopSelect>();
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(pop), "shop_id", 102)), "the picker does not offer shop 102");
                m_fx.click(pop, "ctr_btn_select");
                // The amount is typed with a thousands separator; the call must carry it as the
                // number 30000.
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_deposit_amount").Text = "30,000");
                m_fx.click(dlg, "ctr_btn_save");   // the shop's agency differs from the base agency: confirmed with Yes

                JObject call = sent("ccp_ShopCashPoint_Charge4", before);
                // The charging base agency is the login agency 1, while the shop belongs to agency
                // 2.
                Assert.Equal(1, (int)call["@_base_company_id"]);
                Assert.Equal(102, (int)call["@_shop_id"]);
                Assert.Equal(30000, (int)call["@_deposit_amount"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // the reloaded shop list shows the shop's balance 30,000 up
            Assert.Equal(balance_before + 30000, balance());
        }

        [Fact]
        public void Job43_LocationPoints_ShowsTheAgencysPoints()
        {
            // The location points dialog opens on the login agency's points.
            m_fx.click(m_fx.Main, "btn_shop_delivery_position_management");
            FormDlgLocateUserPointManagement dlg = m_fx.waitForm<FormDlgLocateUserPointManagement>();
            try
            {
                // Exactly two points at first; the base-point load below adds more, and the loop
                // further down removes them again so the next run starts from two.
                Assert.True(m_fx.waitFor(() => grid(dlg).RowCount == 2), "the points of the login agency are not listed");
                Assert.Equal(new[] { "강남역 1번출구", "선릉역" }, texts(dlg, "locate_name"));
                // Loading the base points is confirmed automatically and adds them to the agency's
                // points.
                m_fx.click(dlg, "ctr_btn_load_locate_base_point");   // 기본위치 불러오기, confirmed with Yes
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // reopened, the base points are among the agency's points; deleted again, they are gone when it is reopened
            List<string>[] names = new List<string>[2];
            // Pass 0 reads the names after the load and deletes the two added base points; pass 1
            // reads the names after the delete.
            for (int i = 0; i < 2; i++)
            {
                m_fx.click(m_fx.Main, "btn_shop_delivery_position_management");
                dlg = m_fx.waitForm<FormDlgLocateUserPointManagement>();
                try
                {
                    // The wait's result is not checked; an empty grid shows up as a wrong list in
                    // the final comparison.
                    m_fx.waitFor(() => grid(dlg).RowCount > 0);
                    names[i] = texts(dlg, "locate_name");
                    // The delete runs only on pass 0 and only when the added point is listed;
                    // continue still passes through finally, so the dialog closes.
                    if (i == 1 || !m_fx.focusRow(grid(dlg), "locate_name", "역삼역"))
                        continue;
                    m_fx.ui(() =>
                    {
                        GridView g = grid(dlg);
                        g.ClearSelection();
                        // Rows are picked by name, since their order in the grid is not fixed.
                        for (int r = 0; r < g.RowCount; r++)
                            if (new[] { "역삼역", "서초역" }.Contains(Convert.ToString(g.GetRowCellValue(r, "locate_name"))))
                                g.SelectRow(r);
                    });
                    m_fx.click(dlg, "ctr_btn_delete_locate_select_point");
                }
                finally
                {
                    m_fx.ui(() => dlg.Close());
                }
            }
            // Both passes are compared at once, each list sorted by texts: four names after the
            // load, the first two again after the delete.
            Assert.Equal(new[] { new List<string> { "강남역 1번출구", "서초역", "선릉역", "역삼역" }, new List<string> { "강남역 1번출구", "선릉역" } }, names);
        }

        [Fact]
        public void Job44_DeliverySetup_FromTheShopListLoadsThatShopsSettings()
        {
            // Shop 101 is focused so the popup item opens the delivery setup for that shop.
            FormViewShopList list = openView<FormViewShopList>("bar_submenu_shop_list");
            Assert.True(m_fx.focusRow(grid(list), "shop_id", 101));
            // logMark returns the server log's current position; waitForLog then searches only the
            // lines logged after it.
            int mark = m_fx.Server.logMark();
            m_fx.popupClickBegin(list, "popupMenu", "delivery_combination_setup");
            FormDlgCompanyDeliveryCombinationSetup dlg = m_fx.waitForm<FormDlgCompanyDeliveryCombinationSetup>();
            try
            {
                // The selected object's info box must name the focused shop.
                Assert.Contains("행복치킨", m_fx.ui(() => JobFixture.get<Control>(dlg, "tbxSelectedObjectInfo").Text));
                // The first tab loads the shop's deliverable dongs as the dialog opens; waits up
                // to 10000 for that procedure in the log.
                Assert.True(m_fx.Server.waitForLog("PROC ccp_ShopDeliveryLocate_List", mark, 10000), "the shop's deliverable dongs (first tab) were not loaded");
                // The same load must carry agency 2 and shop 101, the focused shop and its agency.
                Assert.True(m_fx.Server.waitForLog("@_company_id=2, @_shop_id=101", mark, 1000), "not the focused shop's settings");
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        /// <summary>Opens 배달 운영설정 on the shop from the shop list.</summary>
        private FormDlgCompanyDeliveryCombinationSetup openDeliverySetup(int _shop_id)
        {
            // Opens the shop list afresh each time, so the focus and popup act on a reloaded grid.
            FormViewShopList list = openView<FormViewShopList>("bar_submenu_shop_list");
            Assert.True(m_fx.focusRow(grid(list), "shop_id", _shop_id));
            m_fx.popupClickBegin(list, "popupMenu", "delivery_combination_setup");
            // The popup item is started without waiting, and the dialog is found once it shows.
            return m_fx.waitForm<FormDlgCompanyDeliveryCombinationSetup>();
        }

        /// <summary>Shows the setting tab (SETTING_TAB_INDEX_TYPE), which loads it, and gives its sub form.</summary>
        private Form setupTab(Form _dlg, int _index)
        {
            // Selecting a page makes the dialog load that setting; the page's first control is its
            // sub form, cast to Form.
            DevExpress.XtraTab.XtraTabControl tabs = JobFixture.get<DevExpress.XtraTab.XtraTabControl>(_dlg, "tabControlSetting");
            m_fx.ui(() => tabs.SelectedTabPageIndex = _index);
            // The cast throws if the page's first control is not a Form, which makes the test fail
            // at the tab in use.
            return m_fx.ui(() => (Form)tabs.TabPages[_index].Controls[0]);
        }

        /// <summary>Clicks the button while the stand-in cannot be reached: every call the click makes to it fails, as on a lost connection.</summary>
        private void clickUnreachable(object _owner, string _field)
        {
            // The click runs inside JobFixture.unreachable on the UI thread, so each server call
            // made during it fails as on a lost connection.
            m_fx.ui(() => JobFixture.unreachable(() => m_fx.click(_owner, _field)));
        }

        /// <summary>A ledger view searched by 대리점번호 (search type 1) with Enter.</summary>
        private void searchByCompanyNum(Form _view, string _company_num)
        {
            m_fx.ui(() =>
            {
                // Search type key "1" is picked first, so the text below is read as an agency
                // number.
                KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(_view, "ctr_cbx_search_type"), "1");
                JobFixture.get<Control>(_view, "ctr_tbx_search_text").Text = _company_num;
            });
            // The view's own KeyDown handler is called with the view as sender and a Return key,
            // as pressing Enter in the box would.
            m_fx.call(_view, "ctr_tbx_search_text_KeyDown", _view, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void Job44_DeliverySetup_SavedSectionsReadBackAfterReopeningAndCopy()
        {
            // a new order of 행복치킨 to 대치동 1000 (2,683m) gets 강남지사's 거리요금: 3,300원 to 2,000m, then 500원 for each started 500m;
            // once 강남지사's 기본요금 is saved as 3,800원, the same order asked again gets 4,800원; once 행복치킨 has its 구간요금제 with a row
            // for the dong 역삼동 (3,100원), an order to 역삼동 858 gets that row
            m_fx.click(m_fx.Main, "btn_order_add");
            // A new order dialog; its selected sub form holds the shop and destination boxes used
            // by the fee function.
            FormDlgOrder order = m_fx.waitForm<FormDlgOrder>();
            object sub = m_fx.call(order, "getSelectedOrderSubForm");
            m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_shop_name").Text = "행복");
            // Started without waiting, since Enter in the shop box opens the modal shop picker.
            m_fx.uiBegin(() => m_fx.call(sub, "ctr_tbx_shop_name_KeyDown", sub, new KeyEventArgs(Keys.Return)));
            FormPopupShopSelect shops = m_fx.waitForm<FormPopupShopSelect>();
            // The wait's result is not checked; if shop 101 is not focused, the fee checks below
            // fail instead.
            m_fx.waitFor(() => m_fx.focusRow(grid(shops), "shop_id", 101));
            m_fx.click(shops, "ctr_btn_select");
            // Given a place, the function types it as the destination, searches the map,
            // double-clicks the row of that name and returns the fee box's text, formatted with
            // thousands separators.
            Func<string, string> fee = place =>
            {
                m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_arv_locate_name").Text = place);
                m_fx.click(sub, "btnArvAddressSearch");
                // The map search form is kept in a member of the order dialog, so its grid is read
                // from there.
                GridView found = grid(JobFixture.get<FormDlgMapSearch>(order, "m_form_map_search"));
                m_fx.waitFor(() => m_fx.focusRow(found, "name", place));
                m_fx.rowClick(found, 2);
                return m_fx.ui(() => JobFixture.get<Control>(sub, "ctr_tbx_shop_cost").Text);
            };
            // 2,683 m: the first 2,000 m cost 3,300; the 683 m beyond that start two 500 m steps
            // (0 to 500, 500 to 683), adding 2 × 500 = 1,000, giving 4,300.
            Assert.Equal("4,300", fee("대치동 1000"));
            FormViewCompanyList agencies = agencyList();
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(agencies, "treelist_company");
            // The tree node of agency 2 is focused, so the popup's delivery setup opens for that
            // agency.
            m_fx.ui(() => tree.FocusedNode = tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 2));
            m_fx.popupClickBegin(agencies, "popupMenu", "delivery_combination_setup");
            FormDlgCompanyDeliveryCombinationSetup agency = m_fx.waitForm<FormDlgCompanyDeliveryCombinationSetup>();
            // Tab 3 is the cost tab, where the base fee is changed to 3800 and saved.
            Form agency_cost = setupTab(agency, 3);
            m_fx.ui(() => JobFixture.get<Control>(agency_cost, "ctr_tbx_section_cost_basic_cost").Text = "3800");
            m_fx.click(agency_cost, "ctr_btn_save");
            // 강남지사's 원클릭 지역 강남역 광장: a save that cannot reach the stand-in says it failed, and the save after it still adds the area
            Form agency_oneclick = setupTab(agency, 5);
            m_fx.ui(() => { JobFixture.get<Control>(agency_oneclick, "ctr_tbx_locate_name").Text = "강남역 광장"; JobFixture.get<Control>(agency_oneclick, "ctr_tbx_delivery_cost").Text = "3000"; });
            m_fx.click(agency_oneclick, "ctr_btn_add");
            // Only the messages from the failing save are kept, so the Contains below checks its
            // failure text.
            m_fx.clearMessages();
            clickUnreachable(agency_oneclick, "ctr_btn_save");
            Assert.Contains("저장이 실패 하였습니다.", m_fx.Messages);
            // Counted between the failed save and the real one, so only the area adds made by the
            // second save are looked at.
            int oneclick_added = m_fx.recorded("ccp_CompanyOneclickDeliveryLocate_ObjAdd").Count;
            m_fx.click(agency_oneclick, "ctr_btn_save");
            // The second save must add the area kept in the list after the failed save.
            Assert.Contains("강남역 광장", m_fx.recorded("ccp_CompanyOneclickDeliveryLocate_ObjAdd").Skip(oneclick_added).Select(r => (string)r["@_locate_name"]));
            // The agency dialog is closed before the same order asks for its fee again.
            m_fx.ui(() => agency.Close());
            // Same 2,683 m with the base at 3,800: 3,800 + 1,000 = 4,800.
            Assert.Equal("4,800", fee("대치동 1000"));

            FormDlgCompanyDeliveryCombinationSetup dlg = openDeliverySetup(101);
            try
            {
                // Tab 0 lists dongs in the left grid once the two region combos are set, level 0
                // first and level 1 second.
                Form locate = setupTab(dlg, 0);   // 배달가능동: 서울특별시 강남구 역삼동
                m_fx.ui(() => KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(locate, "ctr_cbx_locate_lev0"), "11", true));
                m_fx.ui(() => KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(locate, "ctr_cbx_locate_lev1"), "11680", true));
                // The dong must be focused and selected before the move button copies it to the
                // right grid.
                Assert.True(m_fx.focusRow(grid(locate, "gridViewLeft"), "locate_name", "역삼동"));
                m_fx.ui(() => grid(locate, "gridViewLeft").SelectRow(grid(locate, "gridViewLeft").FocusedRowHandle));
                m_fx.click(locate, "ctr_btn_selected_row_to_right");
                // Saves the deliverable dongs of shop 101.
                m_fx.click(locate, "ctr_btn_save");

                Form time = setupTab(dlg, 2);   // 배달요청시간: 30분
                m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(time, "check_min_30").Checked = true);
                // Started without waiting, because the save shows an alarm popup that has to be
                // closed first.
                m_fx.clickBegin(time, "ctr_btn_save");
                Form alarm = m_fx.waitForm<FormPopupDeliveryShopOrderRequestTimeAlarm>();
                m_fx.ui(() => alarm.Close());
                // The time save is checked by its recorded call, not by a return value, since the
                // click was started without waiting.
                Assert.True(m_fx.waitFor(() => m_fx.recorded("ccp_Shop_ShopOrderRequestTime_Set3").Count > 0), "the request times were not saved");

                Form cost = setupTab(dlg, 3);   // 배달대행요금: 구간별, 0 ~ 2,500m 4,000원
                // The by-section fee type is chosen before the first row is added with its
                // distance limit and cost.
                m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(cost, "ctr_radio_delivery_cost_type_1").Checked = true);
                m_fx.ui(() => JobFixture.get<Control>(cost, "ctr_tbx_delivery_distance_to").Text = "2500");
                m_fx.ui(() => JobFixture.get<Control>(cost, "ctr_tbx_delivery_cost").Text = "4000");
                m_fx.click(cost, "ctr_btn_add_cost_by_distance");
                // Sets the tab's chosen search result's name and the box's text to the same dong,
                // as picking from the dong search would; the next added row is then a row for that
                // dong.
                m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjLocateSearchResult>(cost, "m_obj_sel_locate_search").m_locate_name = JobFixture.get<Control>(cost, "ctr_tbx_arv_locate_name").Text = "역삼동");   // as 동검색 picks it
                m_fx.ui(() => JobFixture.get<Control>(cost, "ctr_tbx_delivery_cost").Text = "3100");
                m_fx.click(cost, "ctr_btn_add_cost_by_distance");
                // The distance rate combo key is set by value; the reopened tab must read the same
                // key.
                m_fx.ui(() => KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(cost, "ctr_cbx_distance_rate"), "1.0", true));   // 거리계산 배율
                // 탄력요금 21:00 ~ 23:00 500원 and 주문금액별 30,000원부터 1,000원: a save that cannot reach the stand-in says it failed,
                // and the save after it still writes every list
                m_fx.ui(() =>
                {
                    // Box name to value pairs for the time surcharge and the order price surcharge
                    // editors, all set in one UI call.
                    foreach (KeyValuePair<string, string> box in new Dictionary<string, string> { { "ctr_tbx_additional_cost_by_time_req_time_from_h", "21" }, { "ctr_tbx_additional_cost_by_time_req_time_from_m", "0" },
                        { "ctr_tbx_additional_cost_by_time_req_time_to_h", "23" }, { "ctr_tbx_additional_cost_by_time_req_time_to_m", "0" }, { "ctr_tbx_additional_cost_by_time_time_additional_cost", "500" },
                        { "ctr_tbx_additional_cost_by_goods_price_begin", "30000" }, { "ctr_tbx_additional_cost_by_goods_price_amount", "1000" } })
                        JobFixture.get<Control>(cost, box.Key).Text = box.Value;
                });
                m_fx.click(cost, "ctr_btn_add_additional_cost_by_time");
                m_fx.click(cost, "ctr_btn_add_cost_by_customer_cost");
                m_fx.clearMessages();
                // The save made while the server cannot be reached must show the failure message;
                // the next save must still write every list added above.
                clickUnreachable(cost, "ctr_btn_save");
                Assert.Contains("저장이 실패 하였습니다.", m_fx.Messages);
                m_fx.click(cost, "ctr_btn_save");

                Form oneclick = setupTab(dlg, 5);   // 원클릭 지역: 역삼역 광장 3,000원, the same way
                // Same steps as for the agency: an area added, a failing save, then a real save.
                m_fx.ui(() => { JobFixture.get<Control>(oneclick, "ctr_tbx_locate_name").Text = "역삼역 광장"; JobFixture.get<Control>(oneclick, "ctr_tbx_delivery_cost").Text = "3000"; });
                m_fx.click(oneclick, "ctr_btn_add");
                m_fx.clearMessages();
                clickUnreachable(oneclick, "ctr_btn_save");
                Assert.Contains("저장이 실패 하였습니다.", m_fx.Messages);
                m_fx.click(oneclick, "ctr_btn_save");

                // Tab 8 copies settings; the order cost box limits the copy to the fee settings.
                Form copy = setupTab(dlg, 8);   // 설정 복사: 배달대행요금 to shop 102
                m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(copy, "ChkOrderCost").Checked = true);
                // With sub agencies included, shop 102 is offered as a target; waitFor covers the
                // list's reload.
                m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(copy, "ChkIsIncludeSub").Checked = true);   // the shops under the login agency
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(copy, "GridViewTargetList"), "shop_id", 102)), "shop 102 is not offered");
                // Setting is_copy to 1 in the focused row marks shop 102 as a copy target.
                m_fx.ui(() => grid(copy, "GridViewTargetList").SetFocusedRowCellValue("is_copy", 1));
                m_fx.click(copy, "BtnSave");
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // A fresh dialog on shop 101, so each tab's values below come from saved data.
            dlg = openDeliverySetup(101);
            try
            {
                // EndsWith, because the right grid's names may carry the region in front of the
                // dong.
                Assert.Contains(m_fx.column(grid(setupTab(dlg, 0), "gridViewRight"), "arv_locate_name"), n => Convert.ToString(n).EndsWith("역삼동"));
                Assert.True(m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(setupTab(dlg, 2), "check_min_30").Checked), "the request time did not read back");
                // Contains, since the distance grid may also hold rows saved by earlier runs.
                Assert.Contains(4000, m_fx.column(grid(setupTab(dlg, 3), "gridViewCostByDistance"), "delivery_cost").Select(Convert.ToInt32));
                Assert.Equal("1.0", m_fx.ui(() => KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(setupTab(dlg, 3), "ctr_cbx_distance_rate"))));
                Assert.Contains(500, m_fx.column(grid(setupTab(dlg, 3), "gridViewAdditionalCostByTime"), "time_additional_cost").Select(Convert.ToInt32));
                Assert.Contains(1000, m_fx.column(grid(setupTab(dlg, 3), "gridViewDeliveryCostByCustomerCost"), "additional_cost_by_goods_price_amount").Select(Convert.ToInt32));
                Assert.Contains("역삼역 광장", m_fx.column(grid(setupTab(dlg, 5)), "locate_name").Select(Convert.ToString));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // Shop 102's cost tab must hold the 4,000 row, which only the copy above gave it.
            dlg = openDeliverySetup(102);
            try
            {
                Assert.Contains(4000, m_fx.column(grid(setupTab(dlg, 3), "gridViewCostByDistance"), "delivery_cost").Select(Convert.ToInt32));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
            // The destination lies in the dong that now has its own row, so the fee is that row's
            // 3,100 and not the distance fee.
            Assert.Equal("3,100", fee("역삼동 858"));
            // The order dialog opened at the start is closed only here, after its last fee check.
            m_fx.ui(() => order.Close());
        }

        [Fact]
        public void Job45_ShopCallSetup_SavesForTheFocusedShop()
        {
            // The focused shop in the open shop list decides which shop the menu's order
            // registration setup acts on.
            FormViewShopList list = openView<FormViewShopList>("bar_submenu_shop_list");
            Assert.True(m_fx.focusRow(grid(list), "shop_id", 102));
            // Counted before the dialog opens so sent returns this save.
            int before = m_fx.recorded("ccp_Shop_OrderRegistrationSetting_CallSetup_ObjSave10").Count;
            m_fx.clickBegin(m_fx.Main, "btn_shop_order_registration_setup");
            FormDlgShopOrderRegistartionSetup dlg = m_fx.waitForm<FormDlgShopOrderRegistartionSetup>();
            try
            {
                // Typed with a separator; the call must carry 1200 and the reopened box must show
                // "1,200" again.
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_order_daily_max_count").Text = "1,200");
                m_fx.click(dlg, "ctr_btn_save");

                JObject call = sent("ccp_Shop_OrderRegistrationSetting_CallSetup_ObjSave10", before);
                Assert.Equal(102, (int)call["@_shop_id"]);
                Assert.Equal(1200, (int)call["@_order_daily_max_count"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // reopened for the shop, the daily limit reads back
            m_fx.clickBegin(m_fx.Main, "btn_shop_order_registration_setup");
            dlg = m_fx.waitForm<FormDlgShopOrderRegistartionSetup>();
            try
            {
                Assert.Equal("1,200", m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_order_daily_max_count").Text));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job47_PlatformLink_Emart24SavesTheMerchantCode()
        {
            // Counted before the link dialog opens so sent finds this save.
            int before = m_fx.recorded("ccp_ExternApiShopEmart24Mapping_ObjSave").Count;
            m_fx.call(m_fx.Main, "showDlgShop", 101);
            FormDlgShop dlg = m_fx.waitForm<FormDlgShop>();
            try
            {
                DevExpress.XtraTab.XtraTabControl tabs = JobFixture.get<DevExpress.XtraTab.XtraTabControl>(dlg, "xtraTabControl");
                // Tab index 3 holds the link setup sub form; it is found by type among the page's
                // controls.
                m_fx.ui(() => tabs.SelectedTabPageIndex = 3);   // 외부연동 설정
                Form tab = m_fx.ui(() => tabs.TabPages[3].Controls.OfType<TelsaVan.CompanyUserPc.FormSub.FormShopSubTabShopLinkSetup>().First());
                // The link row is found by its link_name before its setup button is clicked.
                Assert.True(m_fx.focusRow(grid(tab), "link_name", "이마트24"));
                // Started without waiting, since the setup dialog may show modally.
                m_fx.clickBegin(tab, "ctr_btn_setup");
                FormDlgExternApiShopEmart24Setup setup = m_fx.waitForm<FormDlgExternApiShopEmart24Setup>();
                // The code is typed with a space on each side; the call must carry it trimmed.
                m_fx.ui(() => JobFixture.get<Control>(setup, "ctr_tbx_mapping_state_info").Text = " E24-0101 ");
                m_fx.click(setup, "ctr_btn_mapping_reg_req");

                JObject call = sent("ccp_ExternApiShopEmart24Mapping_ObjSave", before);
                Assert.Equal(101, (int)call["@_shop_id"]);
                Assert.Equal("E24-0101", (string)call["@_merchant_id"]);
                // After a successful save the link dialog hides itself.
                Assert.True(m_fx.waitFor(() => !setup.Visible), "the link dialog stayed open");

                // opened again, the link shows the saved code
                m_fx.clickBegin(tab, "ctr_btn_setup");
                setup = m_fx.waitForm<FormDlgExternApiShopEmart24Setup>();
                // The code is read first and the dialog closed before the assertion, so a failing
                // assert does not leave it open.
                string code = m_fx.ui(() => JobFixture.get<Control>(setup, "ctr_tbx_mapping_state_info").Text);
                m_fx.ui(() => setup.Close());
                Assert.Equal("E24-0101", code);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job46_ShopCustomers_ListsThePickedShopsCustomersAndOpensOne()
        {
            // The customer list opens without a search; the customers load only after a shop is
            // picked.
            m_fx.click(m_fx.Main, "btn_shop_customer_list");
            FormViewShopCustomerList view = m_fx.waitView<FormViewShopCustomerList>();
            m_fx.ui(() => JobFixture.get<Control>(view, "ctr_tbx_shop_company_select").Text = "");   // the shop's agency, whose shops the picker offers
            // Started without waiting, because searchCompany opens the modal agency picker;
            // pickCompany answers it with agency 2.
            m_fx.uiBegin(() => m_fx.call(view, "searchCompany"));
            m_fx.pickCompany(2);
            // Polled until the view's company object holds agency 2, which happens after the
            // picker closes.
            Assert.True(m_fx.waitFor(() => m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(view, "m_obj_shop_company").company_id) == 2), "the picked agency was not taken");
            m_fx.ui(() => JobFixture.get<Control>(view, "ctr_tbx_shop_select").Text = "행복");
            // The view's KeyDown handler is called with Return, which opens the shop picker for
            // the name typed.
            m_fx.uiBegin(() => m_fx.call(view, "ctr_tbx_shop_select_KeyDown", view, new KeyEventArgs(Keys.Return)));
            FormPopupShopSelect popup = m_fx.waitForm<FormPopupShopSelect>();
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(popup), "shop_id", 101)), "no shop 101 to choose");
            m_fx.click(popup, "ctr_btn_select");
            // Exactly two customers for shop 101; their ids are sorted before comparing, since ids
            // keeps grid order.
            Assert.True(m_fx.waitFor(() => grid(view).RowCount == 2), "the shop's customers did not show");
            Assert.Equal(new long[] { 501, 502 }, ids(view, "customer_id").OrderBy(x => x));

            Assert.True(m_fx.focusRow(grid(view), "customer_id", 501));
            // A double-click on customer 501's row opens the customer dialog.
            m_fx.rowClick(grid(view), 2);
            FormDlgShopCustomer dlg = m_fx.waitForm<FormDlgShopCustomer>();
            // The dialog is taken as loaded once the name box shows customer 501's name.
            Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(dlg, "ctr_tbx_customer_name").Text == "이영희"), "the customer dialog did not load customer 501");

            // the changed name is saved to this customer: the list shows it in the customer's row, and no other row
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_customer_name").Text = "이영희2");
            m_fx.click(dlg, "ctr_btn_save");
            // The save closes the dialog and the list reloads; the exact array checks both that
            // the new name is in 501's row and that the other row is unchanged.
            Assert.True(m_fx.waitFor(() => !dlg.Visible), "the customer dialog stayed open");
            Assert.Equal(new object[] { "이영희2", "박준호" }, m_fx.column(grid(view), "customer_name"));

            // 차단: the reloaded row is blocked, so the list of running customers no longer shows it
            Assert.True(m_fx.focusRow(grid(view), "customer_id", 501));
            // The menu item's handler is called with null sender and args, as the view does not
            // use them here; started without waiting for any dialog it opens.
            m_fx.uiBegin(() => m_fx.call(view, "bar_btn_state_2_ItemClick", null, null));
            // After the block the running list holds only the other customer.
            Assert.True(m_fx.waitFor(() => m_fx.column(grid(view), "customer_name").SequenceEqual(new object[] { "박준호" })), "the blocked customer still shows as running");
        }

        // ---- agencies & money

        [Fact]
        public void Job48_AgencyList_ShowsBranchesUnderTheHeadOffice()
        {
            // The agency list is closed and reopened so the tree is built from a fresh search.
            m_fx.ui(() => { foreach (FormViewCompanyList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyList>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_list");
            FormViewCompanyList view = m_fx.waitView<FormViewCompanyList>();
            m_fx.click(view, "ctr_btn_search");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            // Three or more, since other tests add agencies.
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() >= 3), "the agency tree does not show the 3 agencies");   // and those saved by other tests
            // the head office at the root, its two branches under it (company_parent_id)
            Assert.Equal(new[] { 1 }, m_fx.ui(() => tree.Nodes.Select(n => Convert.ToInt32(n["company_id"])).ToArray()));
            // Agencies 2 and 3 are children of the root, sorted so their order in the tree does
            // not matter.
            Assert.Equal(new[] { 2, 3 }, m_fx.ui(() => tree.Nodes.First().Nodes.Select(n => Convert.ToInt32(n["company_id"])).OrderBy(x => x).ToArray()));

            // 서초지사 set to 정지 reads 정지 in the reloaded list; set back to 운영 for the other tests
            foreach (Tuple<string, int> change in new[] { Tuple.Create("button_company_stop", 2), Tuple.Create("button_company_running", 1) })
            {
                // Agency 3's node is found anywhere in the tree and focused, since the buttons act
                // on the focused node.
                m_fx.ui(() => tree.FocusedNode = tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 3));
                m_fx.clickBegin(view, change.Item1);
                // The warning popup is waited for up to 3000 and answered only when it shows.
                if (m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupStateChangeMessage>().Any(f => f.Visible), 3000))
                    m_fx.click(m_fx.waitForm<FormPopupStateChangeMessage>(), "BtnYes");
                // The tree reloads after the change; the check passes once agency 3's node holds
                // the expected state.
                Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 3 && Convert.ToInt32(n["state_cd"]) == change.Item2)), "서초지사 does not read state " + change.Item2);
            }
        }

        [Fact]
        public void Job49_AgencyEdit_SavesTheChangedNameAndTheListShowsIt()
        {
            // A fresh agency list, searched, so the name checks below start from server data.
            m_fx.ui(() => { foreach (FormViewCompanyList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyList>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_list");
            FormViewCompanyList view = m_fx.waitView<FormViewCompanyList>();
            m_fx.click(view, "ctr_btn_search");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            // Reads a column of agency 2's node on the UI thread, or null when the node is not
            // there yet.
            Func<string, object> listed = col => m_fx.ui(() => tree.NodesIterator.All.Where(n => Convert.ToInt32(n["company_id"]) == 2).Select(n => n[col]).FirstOrDefault());
            Assert.True(m_fx.waitFor(() => listed("company_name") != null), "the agency list does not show 강남지사");

            // Counted before the dialog opens so sent returns this save.
            int before = m_fx.recorded("ccp_Company_ObjSave").Count;
            m_fx.call(m_fx.Main, "showDlgCompany", 2);
            FormDlgCompany dlg = m_fx.waitForm<FormDlgCompany>();
            // the dialog (ccp_Company_ObjLoad) shows the state the list (ccp_Company_List4) shows
            Assert.Equal(Convert.ToString(listed("state_cd")), m_fx.ui(() => KnDevexpressFunc.ComboBoxGetSelectedItemKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_state_cd"))));
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_company_name").Text = "강남지사2");
            m_fx.click(dlg, "ctr_btn_save");

            JObject call = sent("ccp_Company_ObjSave", before);
            Assert.Equal(2, (int)call["@_company_id"]);
            Assert.Equal("강남지사2", (string)call["@_company_name"]);
            // The list already open must show the new name without another search click.
            Assert.True(m_fx.waitFor(() => (string)listed("company_name") == "강남지사2"), "the open list does not show the saved name");

            // the old name back
            m_fx.call(m_fx.Main, "showDlgCompany", 2);
            dlg = m_fx.waitForm<FormDlgCompany>();
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_company_name").Text = "강남지사");
            m_fx.click(dlg, "ctr_btn_save");
            Assert.True(m_fx.waitFor(() => (string)listed("company_name") == "강남지사"), "the old name did not come back");

            // its other saves read back on reopening: 고용보험 정보, the event board and the released virtual account
            m_fx.call(m_fx.Main, "showDlgCompany", 2);
            dlg = m_fx.waitForm<FormDlgCompany>();
            // Started without waiting, since the insurance dialog shows over the agency dialog.
            m_fx.clickBegin(dlg, "ctr_btn_employment_insurance");
            FormDlgCompanyEmpolymentInsurance insurance = m_fx.waitForm<FormDlgCompanyEmpolymentInsurance>();
            m_fx.ui(() => JobFixture.get<Control>(insurance, "ctr_tbx_platform_registration_code").Text = "PLT-0002");
            m_fx.click(insurance, "ctr_btn_save");
            m_fx.ui(() => JobFixture.get<Control>(dlg, "tbxEventBoardTitle").Text = "겨울 이벤트");
            m_fx.click(dlg, "btnEventBoardSave");
            // Before the delete the dialog shows the agency's virtual account number and bank.
            Assert.Equal("52901234567890 (기업은행 )", m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_vitual_account_num").Text));
            m_fx.click(dlg, "ctr_btn_virtual_account_delete");
            // The agency dialog is reopened so the three values below come from saved data.
            m_fx.ui(() => dlg.Close());
            m_fx.call(m_fx.Main, "showDlgCompany", 2);
            dlg = m_fx.waitForm<FormDlgCompany>();
            m_fx.clickBegin(dlg, "ctr_btn_employment_insurance");
            insurance = m_fx.waitForm<FormDlgCompanyEmpolymentInsurance>();
            // Zip pairs each form with one box name: the insurance dialog's code, then the agency
            // dialog's event title and virtual account, expected empty after the delete.
            Assert.Equal(new[] { "PLT-0002", "겨울 이벤트", "" }, m_fx.ui(() => new Form[] { insurance, dlg, dlg }.Zip(new[] { "ctr_tbx_platform_registration_code", "tbxEventBoardTitle", "ctr_tbx_vitual_account_num" }, (f, c) => JobFixture.get<Control>(f, c).Text).ToArray()));
            m_fx.ui(() => { insurance.Close(); dlg.Close(); });
            // The rider settings checks run after the agency dialog is closed.
            riderSettingsReadBack();
        }

        /// <summary>
        /// 라이더 설정 일괄 적용 from 강남지사's dialog to 서초지사, then 소속 라이더 오더 설정 of 서초지사: 서초지사's dialog
        /// and its rider's dialog read them back.
        /// </summary>
        private void riderSettingsReadBack()
        {
            // Counted before the batch button so sent returns its call.
            int before = m_fx.recorded("ccp_CompanyDriverSetup_Batch_ObjSave").Count;
            m_fx.call(m_fx.Main, "showDlgCompany", 2);
            FormDlgCompany dlg = m_fx.waitForm<FormDlgCompany>();
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_driver_reorder_penalty_count").Text = "3");
            // Started without waiting, because the batch button opens the agency picker.
            m_fx.clickBegin(dlg, "ctr_btn_driver_setup_batch");   // confirmed with Yes
            FormPopupCompanySelect pop = m_fx.waitForm<FormPopupCompanySelect>();
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(pop, "treelist_company");
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 3)), "the picker does not offer 서초지사");
            // Ticking agency 3's node makes it the only target agency.
            m_fx.ui(() => tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 3).Checked = true);
            m_fx.click(pop, "ctr_btn_select");
            // The target ids go as one comma-ended list, so a single agency 3 is sent as "3,".
            Assert.Equal("3,", (string)sent("ccp_CompanyDriverSetup_Batch_ObjSave", before)["@_company_ids"]);
            m_fx.ui(() => dlg.Close());

            m_fx.call(m_fx.Main, "showDlgCompany", 3);
            dlg = m_fx.waitForm<FormDlgCompany>();
            try
            {
                // The first pass sets the max to 7 and checks it; the second sets it back to 5 for
                // other tests.
                foreach (int max in new[] { 7, 5 })   // 5 again for the other tests
                {
                    // Started without waiting, because the button opens the rider order setup
                    // popup.
                    m_fx.clickBegin(dlg, "ctr_btn_driver_call_setup");
                    FormPopupDriverOrderSetup setup = m_fx.waitForm<FormPopupDriverOrderSetup>();
                    m_fx.ui(() =>
                    {
                        JobFixture.get<DevExpress.XtraEditors.CheckEdit>(setup, "ctr_check_order_max_running_count").Checked = true;
                        // The max is a spin editor, so its EditValue is set to the number.
                        JobFixture.get<DevExpress.XtraEditors.SpinEdit>(setup, "ctr_tbx_order_max_running_count").EditValue = max;
                    });
                    m_fx.click(setup, "ctr_btn_driver_order_setup_save");   // confirmed with Yes
                    // Rider 203's dialog is opened to read the max that the setup just saved.
                    m_fx.call(m_fx.Main, "showDlgDriver", 203);
                    FormDlgDriver rider = m_fx.waitForm<FormDlgDriver>();
                    // The agency dialog's penalty count (from the batch) and the rider's max are
                    // compared as one array.
                    Assert.Equal(new[] { "3", max.ToString() }, m_fx.ui(() => new[] { JobFixture.get<Control>(dlg, "ctr_tbx_driver_reorder_penalty_count").Text,
                        Convert.ToString(JobFixture.get<DevExpress.XtraEditors.SpinEdit>(rider, "ctr_tbx_order_max_running_count").EditValue) }));
                    m_fx.ui(() => rider.Close());
                }
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job49_NewAgency_LeavesTheHeadOfficeAtTheRoot()
        {
            // agencyList opens the list afresh and waits for its agencies.
            FormViewCompanyList view = agencyList();
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            // The node count before the add, so the list's growth by one can be checked.
            int agencies = m_fx.ui(() => tree.NodesIterator.All.Count());
            int before = m_fx.recorded("ccp_Company_ObjSave").Count;
            m_fx.click(view, "ctr_btn_company_add");
            FormDlgCompany dlg = m_fx.waitForm<FormDlgCompany>();
            // Agency 1 is passed in as the new agency's parent, as the parent picker would.
            m_fx.call(dlg, "selectParentCompany", 1);
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_company_name").Text = "역삼지사");

            // a number another agency holds (C003, 서초지사) stops the save
            m_fx.clearMessages();
            // C003 is another agency's number; the save must stop with a message and send no call.
            m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.BaseEdit>(dlg, "ctr_tbx_company_num").EditValue = "C003");
            m_fx.click(dlg, "ctr_btn_save");
            Assert.True(m_fx.waitFor(() => m_fx.Messages.Contains("입력하신 대리점번호는 이미 사용 중입니다.")), string.Join(" / ", m_fx.Messages));
            // The save count is unchanged, so the refusal happened before any save went out.
            Assert.Equal(before, m_fx.recorded("ccp_Company_ObjSave").Count);

            // The number is cleared, and the save then goes through.
            m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.BaseEdit>(dlg, "ctr_tbx_company_num").EditValue = "");
            m_fx.click(dlg, "ctr_btn_save");
            // sent is used here only to wait for the save; the call's values are not checked.
            sent("ccp_Company_ObjSave", before);

            // the list takes the saved agency in (onChangeObj); the tree keeps the head office at its root
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() == agencies + 1), "the new agency was not taken into the list");
            Assert.Contains(1, m_fx.ui(() => tree.Nodes.Where(n => n.Visible).Select(n => Convert.ToInt32(n["company_id"])).ToArray()));
            // Only the visible children of agency 1 are counted; they must still be exactly 2 and
            // 3 after the add.
            Assert.Equal(new[] { 2, 3 }, m_fx.ui(() => tree.Nodes.First(n => Convert.ToInt32(n["company_id"]) == 1).Nodes.Where(n => n.Visible).Select(n => Convert.ToInt32(n["company_id"])).OrderBy(x => x).ToArray()));
        }

        [Fact]
        public void Job49_StandardPhrases_SavesThePhrasesOfEachType()
        {
            FormViewCompanyList view = agencyList();
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            // The tree node of agency 2 is focused, so the popup's phrases dialog opens for it.
            m_fx.ui(() => tree.FocusedNode = tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 2));
            // Counted before any phrase save so the slice below holds only this test's calls.
            int before = m_fx.recorded("ccp_CompanyStanardText_ObjSave2").Count;

            m_fx.popupClickBegin(view, "popupMenu", "company_stanard_text");
            FormDlgCompanyStandardText dlg = m_fx.waitForm<FormDlgCompanyStandardText>();
            try
            {
                // one 공통 phrase (the type checked at first), one 고객 phrase
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_standard_text").Text = "잠시만 기다려 주세요");
                m_fx.click(dlg, "ctr_btn_add");
                m_fx.ui(() => JobFixture.get<RadioButton>(dlg, "ctr_rdo_standard_type_customer").Checked = true);
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_standard_text").Text = "도착했습니다");
                m_fx.click(dlg, "ctr_btn_add");
                m_fx.click(dlg, "ctr_btn_save");

                // One save per phrase, in the order the phrases were added.
                List<JObject> calls = m_fx.recorded("ccp_CompanyStanardText_ObjSave2").Skip(before).ToList();
                // Each call is reduced to "type text", so the expected entries are type 0 for the
                // first phrase and type 1 for the second.
                Assert.Equal(new[] { "0 잠시만 기다려 주세요", "1 도착했습니다" }, calls.Select(c => (int)c["@_standard_type_cd"] + " " + (string)c["@_standard_text"]));
                // Both phrases are saved for the agency whose node was focused.
                Assert.All(calls, c => Assert.Equal(2, (int)c["@_sel_company_id"]));

                // reopened, each group shows the phrase saved in it
                m_fx.ui(() => dlg.Close());
                m_fx.popupClickBegin(view, "popupMenu", "company_stanard_text");
                dlg = m_fx.waitForm<FormDlgCompanyStandardText>();
                Assert.Equal(new object[] { "잠시만 기다려 주세요" }, m_fx.column(grid(dlg), "standard_text"));
                m_fx.ui(() => JobFixture.get<RadioButton>(dlg, "ctr_rdo_standard_type_customer").Checked = true);
                Assert.Equal(new object[] { "도착했습니다" }, m_fx.column(grid(dlg), "standard_text"));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job50_AgencyWorkReport_ShowsPerAgencyTotals()
        {
            // The agency work report keeps its rows in "gridView_company" and is searched over
            // today.
            FormViewCompanyWorkReportList view = openView<FormViewCompanyWorkReportList>("btn_company_work_report_list", "gridView_company", _before_search: today);
            // The long literal 2L matches the list of long ids.
            Assert.Contains(2L, ids(view, "company_id", "gridView_company"));   // 강남지사's done order 1005 (and those of other tests)
        }

        [Fact]
        public void Job51_BrandPointLedger_ShowsTheMoves()
        {
            FormViewCompanyBrandPointList view = openView<FormViewCompanyBrandPointList>("btn_company_brand_point_list");
            // Exactly two moves, sorted because ids keeps grid order.
            Assert.Equal(new long[] { -2000, 102000 }, ids(view, "deposit_amount").OrderBy(x => x));
            // the -2000 move names its 대상 대리점 as the server answers it
            Assert.True(m_fx.focusRow(grid(view), "deposit_amount", -2000));
            // The counterparty column's name is used as the grid spells it.
            Assert.Equal("강남지사", m_fx.ui(() => Convert.ToString(grid(view).GetFocusedRowCellValue("counterparty_comapny_name"))));

            // 관리메뉴▸브랜드 포인트 충전 of 강남지사: the reopened ledger shows the charge and its new balance
            m_fx.clickBegin(m_fx.Main, "bar_submenu_brand_point_charge");
            FormDlgCompanyBrandCharge dlg = m_fx.waitForm<FormDlgCompanyBrandCharge>();
            try
            {
                // searchCompany opens the agency picker modally, so it is started without waiting
                // and answered by pickCompany with agency 2.
                m_fx.uiBegin(() => m_fx.call(dlg, "searchCompany"));
                m_fx.pickCompany(2);
                Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(dlg, "m_obj_select_company").company_id == 2), "the picked agency was not taken");
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_deposit_amount").Text = "5,000");
                // Saves a charge of 5000 for the picked agency.
                m_fx.click(dlg, "ctr_btn_save");
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
            // Reopened through openView, so the ledger is searched again and shows the new move.
            view = openView<FormViewCompanyBrandPointList>("btn_company_brand_point_list");
            Assert.True(m_fx.focusRow(grid(view), "deposit_amount", 5000), "the charge is not in the ledger");
            // The charged agency's name and the balance after the charge are read from the move's
            // row.
            Assert.Equal(new[] { "강남지사", "5000" }, m_fx.ui(() => new[] { "company_name", "new_amount" }.Select(c => Convert.ToString(grid(view).GetFocusedRowCellValue(c))).ToArray()));

            // searched by 대리점번호 C002 (Enter): only 강남지사's rows, not 본사's
            searchByCompanyNum(view, "C002");
            // Empty names, which null cells turn into, are left out before the distinct names are
            // compared.
            Assert.Equal(new[] { "강남지사" }, texts(view, "company_name").Where(t => t != "").Distinct());
        }

        [Fact]
        public void Job52_CashMove_ToTheBaseAgencyIsSentNegative()
        {
            // A fresh agency list, whose tree supplies the balance before the move.
            DevExpress.XtraTreeList.TreeList agencies = JobFixture.get<DevExpress.XtraTreeList.TreeList>(agencyList(), "treelist_company");
            // The lambda reads the variable agencies and not its value at this line, so after
            // agencies is replaced further down, cash() reads the reloaded tree.
            Func<long> cash = () => m_fx.ui(() => agencies.NodesIterator.All.Where(n => Convert.ToInt32(n["company_id"]) == 3).Select(n => Convert.ToInt64(n["company_cash_amount"])).First());
            long cash_before = cash();
            int before = m_fx.recorded("ccp_CompanyCashPoint_Move4").Count;
            m_fx.clickBegin(m_fx.Main, "btn_company_cash_move");
            FormDlgCompanyCashMove dlg = m_fx.waitForm<FormDlgCompanyCashMove>();
            try
            {
                // Started without waiting; false is passed as the target agency's search button
                // passes it, and pickCompany answers the picker with agency 3.
                m_fx.uiBegin(() => m_fx.call(dlg, "searchCompany", false));   // the target agency's search button
                m_fx.pickCompany(3);
                // the dialog loads the picked agency once the picker's modal loop has ended
                Assert.True(m_fx.waitFor(() => m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(dlg, "m_obj_select_company").company_id) == 3), "the picked agency was not taken");
                // Deposit type key "1" is chosen; with it the typed 5,000 goes out as -5000.
                m_fx.ui(() => KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_deposit_amount_type"), "1"));
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_deposit_amount").Text = "5,000");
                m_fx.click(dlg, "ctr_btn_save");

                JObject call = sent("ccp_CompanyCashPoint_Move4", before);
                // The base agency is the login agency 1 and the target agency 3.
                Assert.Equal(1, (int)call["@_base_company_id"]);
                Assert.Equal(3, (int)call["@_company_id"]);
                Assert.Equal(-5000, (int)call["@_deposit_amount"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
            // the reloaded agency list shows 서초지사's balance moved as sent
            agencies = JobFixture.get<DevExpress.XtraTreeList.TreeList>(agencyList(), "treelist_company");
            // With the move sent as -5000, agency 3's balance must be 5000 lower than before.
            Assert.Equal(cash_before - 5000, cash());

            // 대리점▸본사 적립금충전 and ▸본사 적립금대여 입출내역 are in the menu
            Assert.Equal(new[] { DevExpress.XtraBars.BarItemVisibility.Always, DevExpress.XtraBars.BarItemVisibility.Always },
                m_fx.ui(() => new[] { "btn_company_cash_charge_company_level_1", "btn_company_cash_loan_list" }.Select(b => JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, b).Visibility).ToArray()));

            // 본사 적립금충전: 10,000 charged to 본사, its reloaded balance in the dialog
            int charges = m_fx.recorded("ccp_CompanyCashPoint_Charge3").Count;
            m_fx.clickBegin(m_fx.Main, "btn_company_cash_charge_company_level_1");
            FormDlgCompanyCashCharge charge = m_fx.waitForm<FormDlgCompanyCashCharge>();
            // Reads the dialog's own balance box each time it is called, so it shows the value
            // after the dialog reloads.
            Func<long> own = () => m_fx.ui(() => Convert.ToInt64(JobFixture.get<DevExpress.XtraEditors.BaseEdit>(charge, "ctr_tbx_base_company_cash_amount").EditValue));
            long own_before = own();
            m_fx.ui(() => JobFixture.get<Control>(charge, "ctr_tbx_deposit_amount").Text = "10,000");
            m_fx.ui(() => JobFixture.get<Control>(charge, "ctr_tbx_req_authority_number").Text = "123456");
            m_fx.click(charge, "ctr_btn_save");
            JObject charged = sent("ccp_CompanyCashPoint_Charge3", charges);
            // The charge goes to agency 1 with the typed 10,000 as 10000.
            Assert.Equal(new[] { 1, 10000 }, new[] { (int)charged["@_company_id"], (int)charged["@_deposit_amount"] });
            // The dialog's balance must have risen by exactly the charge.
            Assert.Equal(own_before + 10000, own());
            m_fx.ui(() => charge.Close());

            // 본사 적립금대여 입출내역▸대여: the reloaded loan ledger shows the loan to 강남지사 and its loan balance
            m_fx.ui(() => { foreach (FormViewCompanyCashLoanList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyCashLoanList>()) old.Close(); });
            // Agency 2's balance before the loan, read from the tree reloaded above.
            long gangnam_before = m_fx.ui(() => agencies.NodesIterator.All.Where(n => Convert.ToInt32(n["company_id"]) == 2).Select(n => Convert.ToInt64(n["company_cash_amount"])).First());
            m_fx.click(m_fx.Main, "btn_company_cash_loan_list");
            FormViewCompanyCashLoanList loans = m_fx.waitView<FormViewCompanyCashLoanList>();
            // Started without waiting, since the add button opens the loan dialog.
            m_fx.clickBegin(loans, "ctr_btn_cash_loan_add");
            FormDlgCompanyCashLoanCharge loan = m_fx.waitForm<FormDlgCompanyCashLoanCharge>();
            // searchCompany opens the agency picker modally; pickCompany answers it with agency 2.
            m_fx.uiBegin(() => m_fx.call(loan, "searchCompany"));
            m_fx.pickCompany(2);
            Assert.True(m_fx.waitFor(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(loan, "m_obj_select_company").company_id == 2), "the picked agency was not taken");
            m_fx.ui(() => JobFixture.get<Control>(loan, "ctr_tbx_deposit_amount").Text = "100,000");
            m_fx.click(loan, "ctr_btn_save");
            // The loan shows in the open ledger as -100000; the failure text lists the messages
            // shown.
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(loans), "deposit_amount", -100000)), "the loan is not in the ledger; " + string.Join(" / ", m_fx.Messages));
            // Four cells of the loan's row are read on the UI thread and compared as one array.
            Assert.Equal(new[] { "강남지사", "-100000", "적립금충전(기타)", "관리자" }, m_fx.ui(() => new[] { "company_name", "new_amount", "deposit_type_name", "reg_person_name" }.Select(c => Convert.ToString(grid(loans).GetFocusedRowCellValue(c))).ToArray()));

            // 강남지사's cash went up by the loan (the dialog's 대리점적립금 and the agency list) and its 대여적립금 is the loan
            agencies = JobFixture.get<DevExpress.XtraTreeList.TreeList>(agencyList(), "treelist_company");
            long[] gangnam = m_fx.ui(() => agencies.NodesIterator.All.Where(n => Convert.ToInt32(n["company_id"]) == 2).Select(n => new[] { Convert.ToInt64(n["company_cash_amount"]), Convert.ToInt64(n["company_cash_loan_amount"]) }).First());
            // The agency's cash rose by the loan of 100000, and its loan amount is the negative of
            // it.
            Assert.Equal(gangnam_before + 100000, gangnam[0]);
            Assert.Equal(-100000, gangnam[1]);
            // The loan dialog, still open, shows the same cash once its separators are removed,
            // for example "1,234" read as 1234.
            Assert.Equal(gangnam[0], m_fx.ui(() => Convert.ToInt64(JobFixture.get<Control>(loan, "ctr_tbx_base_company_cash_point_amount").Text.Replace(",", ""))));
            m_fx.ui(() => loan.Close());

            // the loan ledger searched by 대리점번호 C002 (Enter): only 강남지사's rows, not 서초지사's seeded loan
            Assert.Contains("서초지사", texts(loans, "company_name"));
            // The Enter search by agency number limits the ledger to agency 2's rows.
            searchByCompanyNum(loans, "C002");
            Assert.Equal(new[] { "강남지사" }, texts(loans, "company_name").Where(t => t != "").Distinct());
        }

        [Fact]
        public void Job53_AgencyCashLedger_ShowsTheMoves()
        {
            // The ledger lists the moves of the agencies under the login agency.
            FormViewCompanyCashPointList view = openView<FormViewCompanyCashPointList>("btn_company_cash_point_list", _before_search: includeSub);
            Assert.Subset(new HashSet<string>(texts(view, "company_name")), new HashSet<string> { "강남지사", "서초지사" });   // and the moves of other tests
            // the view opens on today: today's rows, not 강남지사's charge of three days ago (900); searched over last week, only that one
            Assert.Subset(new HashSet<long>(ids(view, "nid")), new HashSet<long> { 901, 902, 903, 904, 905, 906 });
            Assert.DoesNotContain(900L, ids(view, "nid"));
            // searched by 대리점번호 C003 (Enter): only 서초지사's rows; the box emptied again lists them all
            searchByCompanyNum(view, "C003");
            Assert.Equal(new[] { "서초지사" }, texts(view, "company_name").Distinct());
            searchByCompanyNum(view, "");
            Assert.Contains("강남지사", texts(view, "company_name"));
            m_fx.ui(() =>
            {
                // The range from seven days ago to yesterday leaves out today's moves.
                JobFixture.get<DevExpress.XtraEditors.BaseEdit>(view, "ctr_date_search_f").EditValue = DateTime.Today.AddDays(-7);
                JobFixture.get<DevExpress.XtraEditors.BaseEdit>(view, "ctr_date_search_t").EditValue = DateTime.Today.AddDays(-1);
            });
            m_fx.click(view, "ctr_btn_search");
            // Polled, since the click reloads the grid; the failure text lists the ids that were
            // shown.
            Assert.True(m_fx.waitFor(() => ids(view, "nid").SequenceEqual(new long[] { 900 })), "last week's search lists " + string.Join(", ", ids(view, "nid")));
        }

        [Fact]
        public void Job54_AgencyDeductGroup_AddsAGroupToTheChosenAgency()
        {
            // Counted before the first group save so sent returns it.
            int before = m_fx.recorded("ccp_CompanyDeductGroup_ObjSave").Count;
            m_fx.click(m_fx.Main, "btn_company_deduct_group");
            FormDlgCompanyDeductGroup dlg = m_fx.waitForm<FormDlgCompanyDeductGroup>();
            try
            {
                // Agency 3 is passed in as the picker's result; the group inserted next belongs to
                // it.
                m_fx.call(dlg, "SelectCompany", 3);   // what the agency picker hands back
                m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxGroupName").Text = "기본 차감");
                m_fx.click(dlg, "BtnGroupInsert");

                JObject call = sent("ccp_CompanyDeductGroup_ObjSave", before);
                Assert.Equal(3, (int)call["@_company_id"]);
                Assert.Equal("기본 차감", (string)call["@_group_name"]);

                // reopened, the group is listed, and a setting added to it reads back in its reloaded settings
                m_fx.ui(() => dlg.Close());
                m_fx.click(m_fx.Main, "btn_company_deduct_group");
                dlg = m_fx.waitForm<FormDlgCompanyDeductGroup>();
                m_fx.call(dlg, "SelectCompany", 3);
                Assert.True(m_fx.focusRow(grid(dlg, "GvGroup"), "group_name", "기본 차감"), "the reopened dialog does not list the group");
                m_fx.ui(() =>
                {
                    JobFixture.get<Control>(dlg, "TbxDeductAmount").Text = "3,000";
                    // The target agency of the new setting is set to 2 through the combo's
                    // setSelectObject.
                    JobFixture.get<TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany>(dlg, "CbxTargetCompanySelect").setSelectObject(2);
                });
                m_fx.click(dlg, "BtnGroupSettingInsert");   // confirmed with Yes
                // The setting must show in the group's settings grid under target agency 2, with
                // the 3000 typed.
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg, "GvDeductSetting"), "target_company_name", "강남지사")), "the group's setting is not listed; " + string.Join(" / ", m_fx.Messages));
                Assert.Equal(3000, m_fx.ui(() => Convert.ToInt32(grid(dlg, "GvDeductSetting").GetFocusedRowCellValue("deduct_amount"))));

                // a group of the login agency with a 5일 적립 setting: reopened on that agency, the editors hold that setting and update keeps it
                m_fx.call(dlg, "SelectCompany", 1);
                m_fx.ui(() => JobFixture.get<Control>(dlg, "TbxGroupName").Text = "본사 적립");
                m_fx.click(dlg, "BtnGroupInsert");
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg, "GvGroup"), "group_name", "본사 적립")), "the login agency's group is not listed");
                m_fx.ui(() =>
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxDeductDay"), "5");
                    KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "CbxDeductType"), "1");
                    JobFixture.get<Control>(dlg, "TbxDeductAmount").Text = "2,000";
                    JobFixture.get<TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany>(dlg, "CbxTargetCompanySelect").setSelectObject(2);
                });
                m_fx.click(dlg, "BtnGroupSettingInsert");   // confirmed with Yes
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg, "GvDeductSetting"), "target_company_name", "강남지사")), "the login agency's setting is not listed");
                // Closed and reopened from the menu; the direction label shows the setting the
                // dialog loaded on opening.
                m_fx.ui(() => dlg.Close());
                m_fx.click(m_fx.Main, "btn_company_deduct_group");
                dlg = m_fx.waitForm<FormDlgCompanyDeductGroup>();
                Assert.Equal("※ 적립금 방향 : 강남지사 -> 본사 적립", m_fx.ui(() => JobFixture.get<Control>(dlg, "LbDeductDirection").Text));
                // Counted just before the update so sent returns its call.
                before = m_fx.recorded("ccp_CompanyDeductGroupSetting_ObjSave").Count;
                m_fx.click(dlg, "BtnGroupSettingUpdate");   // confirmed with Yes
                call = sent("ccp_CompanyDeductGroupSetting_ObjSave", before);
                // The update resends the loaded day 5 and type 1, so the editors held the saved
                // setting.
                Assert.Equal(5, (int)call["@_deduct_day"]);
                Assert.Equal(1, (int)call["@_deduct_type"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }

            // 대리점 개별차감 of 강남지사 (the agency twin of the rider deduction view): picked again, the agency lists its deduction
            m_fx.ui(() => { foreach (FormViewCompanyCashDeductPrivateSetting old in m_fx.Main.MdiChildren.OfType<FormViewCompanyCashDeductPrivateSetting>()) old.Close(); });
            m_fx.click(m_fx.Main, "btn_company_cash_deduct_private_setting");
            // The view's setting sub form is held in its member "m_sub_dlg_setting", where the
            // agency is chosen and the setting added.
            Form sub = JobFixture.get<Form>(m_fx.waitView<FormViewCompanyCashDeductPrivateSetting>(), "m_sub_dlg_setting");
            m_fx.call(sub, "SelectCompany", 2);
            m_fx.ui(() =>
            {
                JobFixture.get<Control>(sub, "TbxDeductAmount").Text = "5,000";
                JobFixture.get<TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany>(sub, "CbxTargetCompanySelect").setSelectObject(3);
            });
            before = m_fx.recorded("ccp_CompanyDeductPrivateSetting_ObjSave").Count;
            // Started without waiting, since the button shows a confirmation popup whose OK button
            // is clicked next.
            m_fx.clickBegin(sub, "BtnSettingInsert");
            m_fx.click(m_fx.waitForm<FormPopupDeductPrivateConfirm>(), "ctr_btn_ok");
            sent("ccp_CompanyDeductPrivateSetting_ObjSave", before);
            // Choosing agency 2 again reloads its list, which must hold the 5000 deduction toward
            // agency 3.
            m_fx.call(sub, "SelectCompany", 2);
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(sub, "GvList"), "target_company_name", "서초지사") && Convert.ToInt32(grid(sub, "GvList").GetFocusedRowCellValue("deduct_amount")) == 5000), "the agency's deduction is not listed");
        }

        [Fact]
        public void Job55_BulkRiderRemittance_ChargesTheSheetsRider()
        {
            // Counted before the upload so sent returns the sheet's charge.
            int before = m_fx.recorded("ccp_DriverCashPoint_Charge4").Count;
            m_fx.click(m_fx.Main, "btn_driver_excel_charge");
            FormDlgDriverExcelCharge dlg = m_fx.waitForm<FormDlgDriverExcelCharge>();
            string path = null;
            try
            {
                path = m_fx.importSheet(dlg, new Dictionary<string, string>
                {
                    // the agency by its name (ccp_Company_Find): 본사 is one of the stand-in's agencies
                    { "소속대리점", "스탠드인 본사" }, { "라이더 닉네임", "이영호" }, { "단말기번호", "010-2000-0202" }, { "금액", "7000" }, { "메모", "3월 정산" },
                });
                // The two SelectCompany calls pass agency 1 with true and with false; the comments
                // say which agency each sets.
                m_fx.call(dlg, "SelectCompany", 1, true);    // the agency that pays
                m_fx.call(dlg, "SelectCompany", 1, false);   // the agency the riders are looked up under
                m_fx.click(dlg, "btnChargeSave");

                JObject call = sent("ccp_DriverCashPoint_Charge4", before);
                Assert.Equal(1, (int)call["@_base_company_id"]);
                // The rider is looked up from the sheet's nickname and device number and resolves
                // to rider 202.
                Assert.Equal(202, (int)call["@_driver_id"]);
                Assert.Equal(7000, (int)call["@_deposit_amount"]);
                // The charge is marked as made by bulk registration.
                Assert.Equal(1, (int)call["@_bulk_registration"]);
            }
            finally
            {
                // Closes the dialog and hands back the sheet path, whatever the outcome above.
                m_fx.closeUpload(dlg, path);
            }
        }

        [Fact]
        public void Job56_PayoutRequest_SendIsRecordedForTheRequest()
        {
            // Requests 501 and 502 must be listed; requests made by other tests may be listed too.
            FormViewCashPointRequestList view = openView<FormViewCashPointRequestList>("btn_company_cash_point_request_list");
            Assert.Subset(new HashSet<long>(ids(view, "req_id")), new HashSet<long> { 501, 502 });   // with those requested by other tests
            int before = m_fx.recorded("ccp_CashPointRequest_SetProcState").Count;
            Assert.True(m_fx.focusRow(grid(view), "req_id", 501));
            // A double-click on request 501 opens its processing dialog.
            m_fx.rowClick(grid(view), 2);
            FormDlgCashPointRequestProc dlg = m_fx.waitForm<FormDlgCashPointRequestProc>();
            try
            {
                // The log mark taken before the send limits the log check below to what the send
                // caused.
                int mark = m_fx.Server.logMark();
                m_fx.clearMessages();
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_proc_memo").Text = "12/14 지급");
                // The send asks for confirmation, answered yes, then checks the account holder
                // before it records the state.
                m_fx.click(dlg, "ctr_btn_send");   // confirmed with Yes
                // the account holder is checked first (the stand-in's bank holds the request's account)
                Assert.True(m_fx.Server.waitForLog("/verify/bankaccountname/v1/validate", mark, 10000), "the account holder was not checked");

                JObject call = sent("ccp_CashPointRequest_SetProcState", before);
                Assert.Equal(501, (int)call["@_req_id"]);
                // The state sent is 1, named SEND; the processing agency and user are the login's,
                // 1 and 1.
                Assert.Equal(1, (int)call["@_proc_state"]);   // SEND
                Assert.Equal(1, (int)call["@_proc_company_id"]);
                Assert.Equal(1, (int)call["@_proc_company_user_id"]);
                // the dialog reloads the request: it reads 지급 with the memo
                Assert.Equal(new[] { TelsaVan.CompanyUserPc.Object.ObjCashPointRequest.getStateString(1), "12/14 지급" },
                    m_fx.ui(() => new[] { "ctr_tbx_proc_state", "ctr_tbx_proc_memo" }.Select(c => JobFixture.get<Control>(dlg, c).Text).ToArray()));
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job56_PayoutRequest_AccountHolderIsCheckedBeforeTheRequest()
        {
            // Counted before any save so the refused save below can be shown to send nothing.
            int before = m_fx.recorded("ccp_CashPointRequest_ObjSave3").Count;
            // 본사 has ACCOUNT_WITHDRAW (company_config_flag bit 4): the menu item shows
            Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, m_fx.ui(() => JobFixture.get<DevExpress.XtraBars.BarItem>(m_fx.Main, "btn_company_cash_point_request").Visibility));
            m_fx.clickBegin(m_fx.Main, "btn_company_cash_point_request");
            FormDlgCompanyCashPointRequest dlg = m_fx.waitForm<FormDlgCompanyCashPointRequest>();
            try
            {
                m_fx.ui(() =>
                {
                    JobFixture.get<Control>(dlg, "ctr_tbx_account_bank_name").Text = "국민";
                    JobFixture.get<Control>(dlg, "ctr_tbx_account_num").Text = "123-45-6789";
                    JobFixture.get<Control>(dlg, "ctr_tbx_account_person_name").Text = "이대표";
                    JobFixture.get<Control>(dlg, "ctr_tbx_req_cash_point_amount").Text = "50,000";
                });
                m_fx.clearMessages();
                // The first save uses a holder name the bank does not hold for the account, so it
                // must be refused.
                m_fx.click(dlg, "ctr_btn_save");
                // the stand-in's bank knows the account under another holder: nothing is requested
                Assert.Contains("예금주명이 일치하지 않습니다.", m_fx.Messages);
                // The unchanged count shows nothing was requested after the refusal.
                Assert.Equal(before, m_fx.recorded("ccp_CashPointRequest_ObjSave3").Count);

                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_account_person_name").Text = "김대표");
                // The dialog's company cash is read before the request, as the base of the balance
                // checks.
                int cash = JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjCompany>(dlg, "m_obj_company").company_cash_amount;
                m_fx.click(dlg, "ctr_btn_save");
                // With the matching holder the request goes out carrying that name.
                Assert.Equal("김대표", (string)sent("ccp_CashPointRequest_ObjSave3", before)["@_account_person_name"]);

                // the request takes the 50,000 off 본사's balance, and its 취소 puts it back
                Func<int> balance = () => m_fx.ui(() => { TelsaVan.CompanyUserPc.Object.ObjCompany c = new TelsaVan.CompanyUserPc.Object.ObjCompany(); c.loadFromDB(1); return c.company_cash_amount; });
                Assert.Equal(cash - 50000, balance());
                FormViewCashPointRequestList list = openView<FormViewCashPointRequestList>("btn_company_cash_point_request_list");
                // The largest req_id in the reloaded list is taken as the request just made.
                long id = ids(list, "req_id").Max();
                // The request's state is set to 8 with agency 1 and user 1 directly through its
                // object; the comment above calls this the 취소.
                m_fx.ui(() => new TelsaVan.CompanyUserPc.Object.ObjCashPointRequest { req_id = id }.setProcState(8, 1, 1));
                // After that the balance is back to where it was before the request.
                Assert.Equal(cash, balance());
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job57_ShopTaxData_ShowsPerShopRows()
        {
            // 라이더 세무자료 of today: 김민수's (201) 건수 and 배달료합, searched again once an order of his is done
            FormViewCompanyTaxReportDriver riders = openView<FormViewCompanyTaxReportDriver>("btn_tax_report_driver", "gridViewDriver", "ctr_btn_driver_search", v => { includeSub(v); today(v); });
            // Searches the rider tax view again and returns rider 201's order count and fee sum,
            // or two zeros when he has no row.
            Func<int[]> totals = () =>
            {
                m_fx.click(riders, "ctr_btn_driver_search");
                return m_fx.focusRow(grid(riders, "gridViewDriver"), "driver_id", 201)
                    ? m_fx.ui(() => new[] { "run_count", "run_shop_cost" }.Select(c => Convert.ToInt32(grid(riders, "gridViewDriver").GetFocusedRowCellValue(c))).ToArray()) : new[] { 0, 0 };
            };
            int[] before = totals();
            // an order of 행복치킨 강남점 (101, 3,500원) done today: a row of its shop, and listed in its tax detail
            long id = TelsaVan.CompanyUserPc.Object.ObjOrder.saveNewDupplicatedOrderToDB(1001, int.Parse(DateTime.Today.ToString("yyyyMMdd"))).ResultValue;
            // Pushed events move the order to state 4 with rider 201, then to state 6; the tax
            // views count it only after these.
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=4&driver_id=201");
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=6");
            FormViewCompanyTaxReportShop view = openView<FormViewCompanyTaxReportShop>("btn_tax_report_shop", "gridView_company", _before_search: v => { includeSub(v); today(v); });
            Assert.True(m_fx.focusRow(grid(view, "gridView_company"), "shop_id", 101), "행복치킨 강남점 has no row");
            // The detail grid of the shop view must list the new order.
            Assert.True(m_fx.waitFor(() => ids(view, "order_id", "gridView_detail").Contains(id)), "the shop's tax detail does not list the done order");
            // 김민수's row counts it, and his tax list (a double-click on his row) lists it
            Assert.Equal(new[] { before[0] + 1, before[1] + 3500 }, totals());
            // searchViewData reloads the rider's tax list, which must then list the order.
            m_fx.call(riders, "searchViewData");
            Assert.True(m_fx.waitFor(() => ids(riders, "order_id").Contains(id)), "the rider's tax list does not list the done order");
        }

        [Fact]
        public void Job58_DailyEmploymentInsurance_ShowsTheRiders()
        {
            // The view lists the riders of the agencies under the login agency; rider number R202
            // must be among them.
            FormViewDailyDriverEmploymentInsurance view = openView<FormViewDailyDriverEmploymentInsurance>("btn_daily_driver_employment_insurance", _before_search: includeSub);
            Assert.Contains("R202", texts(view, "driver_num"));   // 이영호's seeded done order (and the riders of other tests' orders)
        }

        [Fact]
        public void Job58_DailyInsuranceDeduction_CountsThePickupToCompletion()
        {
            // 일일보험 차감내역 of today (전체): 김민수's (201) 수행시간(초) 합계 (0: no row), searched again once an order saved as the
            // program saves it (no 배송중 time: year 1) is picked up and, a second later, done
            FormViewDriverBohumDeductList view = openView<FormViewDriverBohumDeductList>("btn_driver_bohum_deduct_list",
                _before_search: v => JobFixture.get<DevExpress.XtraEditors.CheckEdit>(v, "ctr_check_is_include_sub").Checked = true);
            // Searches again and returns the running seconds of rider number R201, or 0 when he
            // has no row.
            Func<int> seconds = () =>
            {
                m_fx.click(view, "ctr_btn_search");
                return m_fx.focusRow(grid(view), "driver_num", "R201") ? m_fx.ui(() => Convert.ToInt32(grid(view).GetFocusedRowCellValue("driver_running_total_sec_sum"))) : 0;
            };
            int before = seconds();
            // A new order of agency 2 and shop 101 in state 2 is saved as the program saves it;
            // ResultValue is its id.
            long id = m_fx.ui(() => new TelsaVan.CompanyUserPc.Object.ObjOrder { company_id = 2, shop_id = 101, state_cd = 2 }.saveToDB(0, 0).ResultValue);
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=4&driver_id=201");
            // Waits a little over a second, so the span from pickup to completion counts at least
            // one second.
            System.Threading.Thread.Sleep(1100);
            m_fx.push("event=order_state&order_id=" + id + "&state_cd=6");
            TelsaVan.CompanyUserPc.Object.ObjOrder done = new TelsaVan.CompanyUserPc.Object.ObjOrder();
            // The loaded order must have a pickup time and no 배송중 time, which stays at year 1.
            Assert.True(m_fx.ui(() => done.loadFromDB(id)) && done.date_4.Year > 1 && done.date_5.Year == 1);
            // The sum grows by the whole seconds from pickup to completion; for a gap of 1.1
            // seconds, 1 is added.
            Assert.Equal(before + (int)(done.date_6 - done.date_4).TotalSeconds, seconds());
        }

        [Fact]
        public void Job59_OrderShare_EditSavesTheAgencysShare()
        {
            // Counted before the share dialog opens so sent returns the first save.
            int before = m_fx.recorded("ccp_CompanyOrderShare_ObjSave9").Count;
            m_fx.clickBegin(m_fx.Main, "btn_company_share_setup");
            FormDlgCompanyOrderShareSetup dlg = m_fx.waitForm<FormDlgCompanyOrderShareSetup>();
            try
            {
                // Agency 2 is passed in as the picker's result; its one share, to agency 3, is
                // listed.
                m_fx.call(dlg, "selectCompany", 2);   // what the agency picker hands back
                Assert.True(m_fx.waitFor(() => grid(dlg).RowCount == 1), "the share of 강남지사 is not listed");
                Assert.True(m_fx.focusRow(grid(dlg), "share_company_id", 3));
                m_fx.clickBegin(dlg, "ctr_btn_order_share_company_edit");
                FormDlgCompanyOrderShareAdd edit = m_fx.waitForm<FormDlgCompanyOrderShareAdd>();
                // Saving without changes sends the stored delay of 60.
                m_fx.click(edit, "ctr_btn_save");

                JObject call = sent("ccp_CompanyOrderShare_ObjSave9", before);
                Assert.Equal(2, (int)call["@_company_id"]);
                Assert.Equal(3, (int)call["@_share_company_id"]);
                Assert.Equal(60, (int)call["@_share_delay_sec"]);

                // a changed delay and 공유메모 read back in the reloaded list; 60 again for the other tests
                foreach (string delay in new[] { "90", "60" })
                {
                    // Each pass edits the share to agency 3, first to 90 and then back to 60 for
                    // the other tests.
                    Assert.True(m_fx.focusRow(grid(dlg), "share_company_id", 3));
                    m_fx.clickBegin(dlg, "ctr_btn_order_share_company_edit");
                    edit = m_fx.waitForm<FormDlgCompanyOrderShareAdd>();
                    m_fx.ui(() => { JobFixture.get<Control>(edit, "ctr_tbx_share_delay_sec").Text = delay; JobFixture.get<Control>(edit, "ctr_tbx_memo").Text = "딜레이 " + delay; });
                    m_fx.click(edit, "ctr_btn_save");
                    // The list reloads after the save; its one row must read the new delay and its
                    // memo.
                    Assert.True(m_fx.waitFor(() => grid(dlg).RowCount == 1 && Convert.ToString(grid(dlg).GetRowCellValue(0, "share_delay_sec")) == delay), "the list does not read the delay " + delay);
                    Assert.Equal("딜레이 " + delay, m_fx.ui(() => Convert.ToString(grid(dlg).GetRowCellValue(0, "memo"))));
                }

                // 서초지사 lists 강남지사's share to it as one to accept (공유수락, not 수정), and the accepted state reads back
                m_fx.call(dlg, "selectCompany", 3);
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "company_id", 2)), "서초지사 does not list the share made to it");
                // For a share made to the chosen agency, accept is enabled and edit is not.
                Assert.True(m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_btn_order_share_accept").Enabled && !JobFixture.get<Control>(dlg, "ctr_btn_order_share_company_edit").Enabled), "공유수락 is not offered");
                m_fx.clearMessages();
                m_fx.click(dlg, "ctr_btn_order_share_accept");
                Assert.Contains("수락을 완료하였습니다.", m_fx.Messages);
                // After accepting, the reloaded row shows share state 1.
                Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(dlg), "company_id", 2) && Convert.ToInt32(grid(dlg).GetFocusedRowCellValue("share_state_cd")) == 1), "the accepted share does not read back");
            }
            finally
            {
                // Any edit dialogs still open are closed first, from a copied list since closing
                // changes OpenForms, then the share dialog.
                m_fx.ui(() => { foreach (Form f in Application.OpenForms.OfType<FormDlgCompanyOrderShareAdd>().ToList()) f.Close(); dlg.Close(); });
            }
        }

        [Fact]
        public void Job59_OrderShare_AddOffersTheReceivingAgencies()
        {
            // Counted before the share dialog opens so sent returns the new share's save.
            int before = m_fx.recorded("ccp_CompanyOrderShare_ObjSave9").Count;
            m_fx.clickBegin(m_fx.Main, "btn_company_share_setup");
            FormDlgCompanyOrderShareSetup dlg = m_fx.waitForm<FormDlgCompanyOrderShareSetup>();
            try
            {
                // Agency 2 is passed in as the sharing agency.
                m_fx.call(dlg, "selectCompany", 2);   // what the agency picker hands back
                m_fx.clickBegin(dlg, "ctr_btn_order_share_company_add");
                FormDlgCompanyOrderShareAdd add = m_fx.waitForm<FormDlgCompanyOrderShareAdd>();
                // Started without waiting, because searchCompany opens the agency picker.
                m_fx.uiBegin(() => m_fx.call(add, "searchCompany"));   // the receiving agency's search button
                FormPopupCompanySelect pop = m_fx.waitForm<FormPopupCompanySelect>();
                DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(pop, "treelist_company");
                Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 3)), "the picker does not offer 서초지사");
                // The picker must not offer agency 2, which shares the orders itself.
                Assert.DoesNotContain(2, m_fx.ui(() => tree.NodesIterator.All.Select(n => Convert.ToInt32(n["company_id"])).ToList()));   // not the sharing agency itself
                m_fx.ui(() => tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 3).Checked = true);
                m_fx.click(pop, "ctr_btn_select");
                Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(add, "ctr_tbx_company_select").Text == "서초지사"), "the picked agency was not taken");
                // The delay is set to 60, the value the edit test expects for this pair.
                m_fx.ui(() => JobFixture.get<Control>(add, "ctr_tbx_share_delay_sec").Text = "60");   // the pair's delay, as the other tests know it
                m_fx.click(add, "ctr_btn_save");   // confirmed with Yes

                JObject call = sent("ccp_CompanyOrderShare_ObjSave9", before);
                Assert.Equal(2, (int)call["@_company_id"]);
                Assert.Equal(3, (int)call["@_share_company_id"]);
            }
            finally
            {
                m_fx.ui(() => { foreach (Form f in Application.OpenForms.OfType<FormDlgCompanyOrderShareAdd>().ToList()) f.Close(); dlg.Close(); });
            }

            // 브랜드 간 공유검색 대상: 서초지사 → 강남지사 added reads back in the reloaded list with its head offices, and deleted it is gone
            m_fx.click(m_fx.Main, "btn_company_share_brand_company_list");
            FormDlgCompanyOrderShareBrandCompanyList brands = m_fx.waitForm<FormDlgCompanyOrderShareBrandCompanyList>();
            try
            {
                m_fx.clickBegin(brands, "ctr_btn_add");
                FormDlgCompanyOrderShareBrandCompanyAdd pair = m_fx.waitForm<FormDlgCompanyOrderShareBrandCompanyAdd>();
                // Agency 3 is loaded outside the UI thread and passed as the source picker's
                // result.
                TelsaVan.CompanyUserPc.Object.ObjCompany source = new TelsaVan.CompanyUserPc.Object.ObjCompany();
                source.loadFromDB(3);
                m_fx.call(pair, "selectSourceCompany", source);   // what the source picker hands back
                // Started without waiting, since the target search opens the agency picker.
                m_fx.uiBegin(() => m_fx.call(pair, "searchTargetCompany"));
                FormPopupCompanySelect pop = m_fx.waitForm<FormPopupCompanySelect>();
                DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(pop, "treelist_company");
                Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 2)), "the picker does not offer 강남지사");
                m_fx.ui(() => tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 2).Checked = true);
                m_fx.click(pop, "ctr_btn_select");
                Assert.True(m_fx.waitFor(() => JobFixture.get<Control>(pair, "ctr_tbx_company_target").Text == "강남지사"), "the picked agency was not taken");
                m_fx.click(pair, "ctr_btn_save");
                // Each row becomes one string of four names: the source's head office and name,
                // then the target's head office and name.
                Func<string[]> listed = () => m_fx.ui(() => Enumerable.Range(0, grid(brands).RowCount).Select(i => string.Join(" ", new[] { "company_level_1_name", "company_name", "target_company_level_1_name", "target_company_name" }.Select(c => grid(brands).GetRowCellValue(i, c)))).ToArray());
                // The added pair reads back with each agency's own name as its head office name,
                // since the expected string repeats each name.
                Assert.True(m_fx.waitFor(() => listed().Contains("서초지사 서초지사 강남지사 강남지사")), "the added pair is not listed: " + string.Join(" / ", listed()));
                Assert.True(m_fx.focusRow(grid(brands), "company_id", 3));
                // The row of source agency 3 is focused and deleted; the list then must not show
                // the pair.
                m_fx.click(brands, "ctr_btn_delete");   // confirmed with Yes
                Assert.True(m_fx.waitFor(() => !listed().Contains("서초지사 서초지사 강남지사 강남지사")), "the deleted pair is still listed");
            }
            finally
            {
                m_fx.ui(() => brands.Close());
            }
        }

        [Fact]
        public void Job60_LinkNoteSummary_ShowsThePartnerRows()
        {
            // The partner order list uses grid "GvList" and search button "BtnSearch" instead of
            // the defaults.
            FormViewLinkNoteOrderList view = openView<FormViewLinkNoteOrderList>("BtnPartnerOrderList", "GvList", "BtnSearch");
            // Exactly the two partner riders, sorted by texts.
            Assert.Equal(new[] { "김라이더", "이라이더" }, texts(view, "partner_driver_name", "GvList"));
            // the partner types (ccp_ExternalPartnerType_List) after 전체
            Assert.Equal(new[] { "", "BAEMIN", "COUPANG" }, m_fx.ui(() => JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(view, "CbPartnerType").Properties.Items.Cast<KnDevexpressFunc.KnDevExpressComboItem>().Select(i => i.m_key).ToArray()));

            // a right click on a row never clicked offers its state changes, and 미정산 sends that row's summary id
            DataGridView cells = JobFixture.get<DataGridView>(JobFixture.get<object>(view, "GcList"), "m_grid");
            // The display rectangle of row index 1 in the first shown column is found, and the
            // protected OnMouseDown is invoked through reflection with a right-button press at its
            // centre.
            m_fx.ui(() =>
            {
                System.Drawing.Rectangle box = cells.GetCellDisplayRectangle(cells.FirstDisplayedScrollingColumnIndex, 1, false);   // 이라이더's row
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Right, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
            });
            DevExpress.XtraBars.PopupMenu menu = JobFixture.get<DevExpress.XtraBars.PopupMenu>(view, "PmMenu");
            // After the right press, all three popup items are visible.
            Assert.Equal(new[] { true, true, true }, m_fx.ui(() => menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Visible).ToArray()));
            int before = m_fx.recorded("ccp_ExternalPartnerOrderDailySummary_StateChange").Count;
            // Started without waiting; the item's confirmation is answered yes.
            m_fx.popupClickBegin(view, "PmMenu", "popup_btn_state_7");   // confirmed with Yes
            // The state change must carry summary id 2, the id of the row pressed.
            Assert.Equal(2, (long)sent("ccp_ExternalPartnerOrderDailySummary_StateChange", before)["@_partner_order_summary_id"]);
            // the reloaded list shows the row's new state
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(view, "GvList"), "partner_driver_name", "이라이더") && Convert.ToInt32(grid(view, "GvList").GetFocusedRowCellValue("proc_state_cd")) == 7), "the row does not show 미정산");
        }

        [Fact]
        public void Job61_MappingCancel_ClearsTheShopsPlatformCode()
        {
            // The agency list is opened afresh and searched before agency 2's node is focused.
            m_fx.ui(() => { foreach (FormViewCompanyList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyList>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_list");
            FormViewCompanyList view = m_fx.waitView<FormViewCompanyList>();
            m_fx.click(view, "ctr_btn_search");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == 2)));
            m_fx.ui(() => tree.FocusedNode = tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == 2));
            // Counted before the popup item so sent returns the first clearing save.
            int before = m_fx.recorded("ccp_ExternApiShopMcdonaldsNnboxMapping_ObjSave").Count;

            m_fx.popupClickBegin(view, "popupMenu", "company_shop_mapping_cancel");
            FormDlgCompanyShopMappingCancel dlg = m_fx.waitForm<FormDlgCompanyShopMappingCancel>();
            try
            {
                // The click returns while the clearing runs in the background, so sent waits for
                // its call.
                m_fx.click(dlg, "ctr_btn_mapping_cancel");   // confirmed with OK; runs in the background

                JObject call = sent("ccp_ExternApiShopMcdonaldsNnboxMapping_ObjSave", before);
                Assert.Equal(101, (int)call["@_shop_id"]);
                // The shop's platform code is saved as an empty string.
                Assert.Equal("", (string)call["@_shop_code"]);
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        // ---- staff & security

        [Fact]
        public void Job62_StaffEdit_SavesTheNewAuthorityLevel()
        {
            // Counted before the staff dialog opens so sent returns this save.
            int before = m_fx.recorded("ccp_CompanyUser_ObjSave5").Count;
            m_fx.call(m_fx.Main, "showDlgCompanyUser", 1);   // what a double-click in the staff list does
            FormDlgCompanyUser dlg = m_fx.waitForm<FormDlgCompanyUser>();
            DevExpress.XtraEditors.ComboBoxEdit level = JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_authority_level");
            // Authority level key "2" is picked for staff user 1.
            m_fx.ui(() => KnDevexpressFunc.ComboBoxSetSelectByKey(level, "2"));
            m_fx.click(dlg, "ctr_btn_save");

            JObject call = sent("ccp_CompanyUser_ObjSave5", before);
            Assert.Equal(1, (int)call["@_company_user_id"]);
            Assert.Equal(1, (int)call["@_company_id"]);
            Assert.Equal(2, (int)call["@_authority_level_id"]);
            // Id, agency and login id go out unchanged with the new level.
            Assert.Equal("admin", (string)call["@_login_id"]);
        }

        [Fact]
        public void Job62_LoginIdCheck_RefusesAnIdOfAnotherAgencysStaffAndAcceptsANewOne()
        {
            // User id 0 opens the dialog for a new staff member.
            m_fx.call(m_fx.Main, "showDlgCompanyUser", 0);
            FormDlgCompanyUser dlg = m_fx.waitForm<FormDlgCompanyUser>();
            try
            {
                // Each pair is a login id and the message it must raise: one id already held by
                // other staff, one unused.
                foreach (string[] check in new[] { new[] { "staff2", "입력하신 ID는 이미 사용 중입니다." }, new[] { "staff65", "입력하신 ID는 사용 가능합니다." } })
                {
                    m_fx.clearMessages();
                    m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_login_id").Text = check[0]);
                    m_fx.click(dlg, "ctr_btn_login_id_check");
                    // Polled, since the check's message may show after the click returns.
                    Assert.True(m_fx.waitFor(() => m_fx.Messages.Contains(check[1])), check[0] + ": " + string.Join(" / ", m_fx.Messages));
                }
            }
            finally
            {
                m_fx.ui(() => dlg.Close());
            }
        }

        [Fact]
        public void Job63_AuthorityLevel_SavesTheTickedBits()
        {
            // Counted before the view opens so sent returns the save made here.
            int before = m_fx.recorded("ccp_CompanyUserAuthorityLevel_ObjSave").Count;
            m_fx.ui(() => { foreach (FormViewCompanyUserAuthorityLevelSetup old in m_fx.Main.MdiChildren.OfType<FormViewCompanyUserAuthorityLevelSetup>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_user_authority_level_setup");
            FormViewCompanyUserAuthorityLevelSetup view = m_fx.waitView<FormViewCompanyUserAuthorityLevelSetup>();
            // The right grid lists three authority items once the view has loaded.
            Assert.True(m_fx.waitFor(() => grid(view, "gridViewRight").RowCount == 3), "the authority items are not shown");
            Assert.True(m_fx.focusRow(grid(view, "gridViewLeft"), "authority_level_id", 2));
            // Level 2 starts with none of the three ticked.
            Assert.Equal(new object[] { 0, 0, 0 }, m_fx.column(grid(view, "gridViewRight"), "is_have").Select(x => (object)Convert.ToInt32(x)));

            // Calls the handler that the tick column's header click calls, ticking all three
            // items.
            m_fx.call(view, "toggleAllAuthorityElement");   // the click on the tick column's header
            m_fx.click(view, "ctr_btn_save");

            JObject call = sent("ccp_CompanyUserAuthorityLevel_ObjSave", before);
            Assert.Equal(2, (int)call["@_authority_level_id"]);
            // The authority data is Base64 decoded into one bit per item; bit n lies in byte n /
            // 8.
            byte[] data = Convert.FromBase64String((string)call["@_authority_data"]);
            // Bits 30 and 31 fall in byte 3, as 0x40 and 0x80, giving 0xC0; so bit n takes the
            // value 1 shifted left by n % 8 in its byte.
            Assert.Equal(0xC0, data[30 / 8]);   // bits 30 and 31
            // Bit 90 falls in byte 11 with 90 % 8 = 2, so that byte is 0x04.
            Assert.Equal(0x04, data[90 / 8]);   // bit 90
            // Only those two bytes are set, so the three items are bits 30, 31 and 90.
            Assert.Equal(2, data.Count(b => b != 0));
        }

        [Fact]
        public void Job63_UserAuthority_ShowsOnlyMaskBitsAndSavesTheTicks()
        {
            // Counted before any save so sent returns the rights save below.
            int before = m_fx.recorded("ccp_CompanyUser_AuthorityDataSet").Count;
            // a new staff member, saved by the login user
            m_fx.call(m_fx.Main, "showDlgCompanyUser", 0);
            FormDlgCompanyUser dlg = m_fx.waitForm<FormDlgCompanyUser>();
            // Agency 1 is passed in as the new member's agency before name and login id are typed.
            m_fx.call(dlg, "selectCompany", 1);
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_company_user_name").Text = "신입직원");
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_login_id").Text = "staff63");
            m_fx.click(dlg, "ctr_btn_save");
            // The view keeps its user list in "gridViewLeft", which openView waits on.
            FormViewCompanyUserAuthoritySetup view = openView<FormViewCompanyUserAuthoritySetup>("btn_company_user_authority_setup", "gridViewLeft");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treeList_element");
            // Maps each tree node's bit number to whether it is ticked.
            Func<Dictionary<int, bool>> ticks = () => m_fx.ui(() => tree.NodesIterator.All.ToDictionary(n => Convert.ToInt32(n["bit_num"]), n => n.Checked));

            Assert.True(m_fx.focusRow(grid(view, "gridViewLeft"), "company_user_id", 1));
            m_fx.rowClick(grid(view, "gridViewLeft"));
            // For the login user's own row the save button is disabled.
            Assert.False(m_fx.ui(() => JobFixture.get<Control>(view, "ctr_btn_save_user_autority").Enabled), "the login user may edit his own rights");
            // the new member is offered the elements of the login user's mask
            int own = m_fx.ui(() => tree.NodesIterator.All.Count());
            // The new member's tree must hold as many elements as the login user's tree.
            Assert.True(m_fx.focusRow(grid(view, "gridViewLeft"), "login_id", "staff63"), "the new member is not listed");
            m_fx.rowClick(grid(view, "gridViewLeft"));
            Assert.True(0 < own && m_fx.waitFor(() => tree.NodesIterator.All.Count() == own), "the new member's tree is not the login user's");

            Assert.True(m_fx.focusRow(grid(view, "gridViewLeft"), "company_user_id", 2));
            m_fx.rowClick(grid(view, "gridViewLeft"));
            // Staff user 2 is offered only the two bits of the company's mask, 30 and 31.
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() == 2), "not only the company's (mask) bits are offered");
            Assert.Equal(new Dictionary<int, bool> { { 30, false }, { 31, true } }, ticks());

            // Bit 30 is ticked next to the already ticked 31 and saved.
            m_fx.ui(() => tree.NodesIterator.All.First(n => Convert.ToInt32(n["bit_num"]) == 30).Checked = true);
            m_fx.click(view, "ctr_btn_save_user_autority");

            JObject call = sent("ccp_CompanyUser_AuthorityDataSet", before);
            Assert.Equal(2, (int)call["@_company_user_id"]);
            byte[] data = Convert.FromBase64String((string)call["@_authority_data"]);
            // Both bits sit in byte 3, as 0x40 and 0x80, giving 0xC0; no other byte is set.
            Assert.Equal(0xC0, data[3]);
            Assert.Equal(1, data.Count(b => b != 0));

            // reopened, the staff member's tree reads both ticks
            view = openView<FormViewCompanyUserAuthoritySetup>("btn_company_user_authority_setup", "gridViewLeft");
            tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treeList_element");
            Assert.True(m_fx.focusRow(grid(view, "gridViewLeft"), "company_user_id", 2));
            m_fx.rowClick(grid(view, "gridViewLeft"));
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() == 2));
            Assert.Equal(new Dictionary<int, bool> { { 30, true }, { 31, true } }, ticks());
        }

        [Fact]
        public void Job64_PcCertify_ApprovesTheFocusedPc()
        {
            // The certify list shows exactly the two devices, sorted by texts.
            FormViewCompanyUserPcCertifyList view = openView<FormViewCompanyUserPcCertifyList>("btn_company_user_pc_certify");
            Assert.Equal(new[] { "PC-BACK", "PC-FRONT" }, texts(view, "device_name"));
            int before = m_fx.recorded("ccp_CompanyUserPcCertify_StateChange").Count;
            Assert.True(m_fx.focusRow(grid(view), "device_name", "PC-FRONT"));
            // The popup item approves the focused device, PC-FRONT, whose nid is 601.
            m_fx.popupClickBegin(view, "popupMenu", "popup_btn_approve");

            JObject call = sent("ccp_CompanyUserPcCertify_StateChange", before);
            Assert.Equal(601, (int)call["@_nid"]);
            Assert.Equal(1, (int)call["@_state_cd"]);
            // reopened, the list reads PC-FRONT approved
            view = openView<FormViewCompanyUserPcCertifyList>("btn_company_user_pc_certify");
            Assert.True(m_fx.focusRow(grid(view), "device_name", "PC-FRONT"));
            Assert.Equal(1, m_fx.ui(() => Convert.ToInt32(grid(view).GetFocusedRowCellValue("state_cd"))));
        }

        [Fact]
        public void Job64_PcCertify_SearchFindsByAgencyOrLoginId()
        {
            FormViewCompanyUserPcCertifyList view = openView<FormViewCompanyUserPcCertifyList>("btn_company_user_pc_certify");
            // Each search text is sent by Enter through the view's KeyDown handler and must leave
            // exactly one device.
            foreach (string text in new[] { "강남", "admin" })
            {
                m_fx.ui(() => JobFixture.get<Control>(view, "ctr_tbx_search_all").Text = text);
                m_fx.call(view, "ctr_tbx_search_all_KeyDown", view, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { text == "강남" ? "PC-BACK" : "PC-FRONT" }, texts(view, "device_name"));
            }
        }

        [Fact]
        public void Job64_LoginFailureList_ShowsTheServersRows()
        {
            // The list shows exactly the two failed logins, sorted by texts.
            FormViewCompanyUserLoginErrorList view = openView<FormViewCompanyUserLoginErrorList>("btn_company_user_login_error_list");
            Assert.Equal(new[] { "admin", "staff9" }, texts(view, "login_id"));
            Assert.Equal(new[] { "등록되지 않은 아이디입니다.", "비밀번호가 일치하지 않습니다." }, texts(view, "login_result_fail_message"));

            // a refused login is listed; deleted, it stays out after a reload
            m_fx.ui(() => { using (FormDlgLogin dlg = new FormDlgLogin(null)) Assert.False(dlg.requestLogin("admin", "wrong")); });
            // The search reloads the list, which now also holds the login refused just above.
            m_fx.click(view, "ctr_btn_search");
            Assert.True(m_fx.focusRow(grid(view), "login_result_fail_message", "아이디 또는 비밀번호가 일치하지 않습니다."), "the refused login is not listed");
            // The refused login is the focused row, so the delete removes only it; after a reload
            // the list is back to the two rows.
            m_fx.click(view, "ctr_btn_delete");   // confirmed with Yes
            m_fx.click(view, "ctr_btn_search");
            Assert.Equal(new[] { "admin", "staff9" }, texts(view, "login_id"));
        }

        // ---- notices & messages

        [Fact]
        public void Job65_NewNotice_ToTheAgencyAndItsSubAgencies()
        {
            // The notice list is opened first and stays open; it must show the new notice by
            // itself.
            FormViewNoticeBoard list = openView<FormViewNoticeBoard>("btn_notice_company");
            int before = m_fx.recorded("ccp_NoticeBoard_ObjSave2").Count;
            m_fx.click(m_fx.Main, "btn_notice_add");
            FormDlgNotice dlg = m_fx.waitForm<FormDlgNotice>();
            m_fx.ui(() =>
            {
                // Target type key "10" with sub agencies included is picked for the new notice.
                KnDevexpressFunc.ComboBoxSetSelectByKey(JobFixture.get<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "ctr_cbx_target_type_cd"), "10");
                JobFixture.get<DevExpress.XtraEditors.CheckEdit>(dlg, "ctr_check_include_sub_company").Checked = true;
                JobFixture.get<Control>(dlg, "ctr_tbx_notice_head").Text = "연말 정산 안내";
                JobFixture.get<Control>(dlg, "ctr_tbx_notice_body").Text = "12월 31일까지 제출해 주세요.";
            });
            m_fx.click(dlg, "ctr_btn_save");

            JObject call = sent("ccp_NoticeBoard_ObjSave2", before);
            Assert.Equal(10, (int)call["@_target_type_cd"]);
            // The target id is the login agency, 1.
            Assert.Equal(1, (int)call["@_target_id"]);
            Assert.Equal(2, (int)call["@_notice_type_cd"]);   // FAMILY_COMPANY
            Assert.Equal("연말 정산 안내", (string)call["@_notice_head"]);
            // the open agency notice list searches again and shows it
            Assert.True(m_fx.waitFor(() => m_fx.focusRow(grid(list), "notice_head", "연말 정산 안내")), "the open notice list does not show the new notice");
        }

        [Fact]
        public void Job66_LoginNotices_ShownOneByOneAndMarkedRead()
        {
            // Login notice windows left open are closed, so waitForm finds the one opened here.
            m_fx.ui(() => { foreach (FormDlgLoadNotice old in Application.OpenForms.OfType<FormDlgLoadNotice>().ToList()) old.Close(); });
            int before = m_fx.recorded("ccp_NoticeBoard_ObjRead").Count;
            // Calls the main window's method of this name, which shows the unread notices one at a
            // time.
            m_fx.call(m_fx.Main, "loadNoticeBoardPopup");   // the start-up step (first watchdog tick)
            FormDlgLoadNotice dlg = m_fx.waitForm<FormDlgLoadNotice>();
            Assert.Equal("설 연휴 운영 안내", m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_notice_head").Text));

            m_fx.click(dlg, "ctr_btn_close");
            // Closing the first notice marks it read, as notice 711, and shows the next one.
            Assert.Equal(711, (int)sent("ccp_NoticeBoard_ObjRead", before)["@_notice_nid"]);
            Assert.Equal("요금 개정 안내", m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_notice_head").Text));

            m_fx.click(dlg, "ctr_btn_close");
            // The second read call is at index before + 1, for notice 712.
            Assert.Equal(712, (int)sent("ccp_NoticeBoard_ObjRead", before + 1)["@_notice_nid"]);
            // (then the notice that Job65_NewNotice_ToTheAgencyAndItsSubAgencies wrote) the last one closes the window
            for (int i = 0; i < 5 && m_fx.ui(() => dlg.Visible); i++)
                m_fx.click(dlg, "ctr_btn_close");
            // Up to five more closes are made while the window shows; after the last notice it
            // must be hidden.
            Assert.False(m_fx.ui(() => dlg.Visible));
        }

        [Fact]
        public void Job66_RiderMessage_ToastClickOpensTheThread()
        {
            // Pushes a rider message event with id 5001; the program shows it as a toast.
            m_fx.push("event=rider_message&id=5001");   // the sync link's SEND_MSG_DRIVER_TO_COMPANY job log
            Form alert = toast("배달지 주소가 틀립니다.");
            Label body = m_fx.ui(() => alert.Controls.OfType<Label>().First());

            // The protected OnClick of the toast's first label is invoked through reflection, as a
            // click on the toast would.
            m_fx.ui(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(body, new object[] { EventArgs.Empty }));
            FormDlgTalkMessageFromDriver dlg = m_fx.waitForm<FormDlgTalkMessageFromDriver>();
            // The thread window must hold received message 5001.
            Assert.Equal(5001, m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjTalkMessage>(dlg, "m_recv_message").nid));
            m_fx.ui(() => dlg.Close());
        }

        [Fact]
        public void Job66_NoticeAndShopMessage_ShowTheirToasts()
        {
            // the sync link's BOARD_NOTICE_INSERT and SEND_MSG_SHOP_TO_COMPANY job logs
            m_fx.push("event=notice&id=711");
            // Each pushed event must show a toast with its text; both toasts are closed together
            // at the end.
            Form notice = toast("설 연휴 운영 안내");
            m_fx.push("event=shop_message&id=6001");
            Form message = toast("오늘 20시에 영업을 마감합니다.");
            m_fx.ui(() => { notice.Close(); message.Close(); });
        }

        [Fact]
        public void Job67_MessageToRiders_SendsToTheWholeCompany()
        {
            // Counted before the message dialog opens so sent returns the first send.
            int before = m_fx.recorded("ccp_TalkMessageCompanyToDriver_ObjSave2").Count;
            m_fx.click(m_fx.Main, "btn_message_driver");
            FormDlgTalkMessageToDriver dlg = m_fx.waitForm<FormDlgTalkMessageToDriver>();
            m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_message").Text = "내일 휴무입니다");
            m_fx.click(dlg, "ctr_btn_save");

            JObject call = sent("ccp_TalkMessageCompanyToDriver_ObjSave2", before);
            Assert.Equal(1, (int)call["@_to_company_id"]);
            // With no rider picked, to_id is 0 and the message type is COMPANY_ALL, for every
            // rider of agency 1.
            Assert.Equal(0, (int)call["@_to_id"]);
            Assert.Equal((int)TelsaVan.CompanyUserPc.Object.ObjTalkMessage.MESSAGE_TYPE.COMPANY_ALL, (int)call["@_message_type_cd"]);
            Assert.Equal("내일 휴무입니다", (string)call["@_message_body"]);

            // one to 김민수, then 대화 보기 for him: his thread lists his message and the one sent
            foreach (bool send in new[] { true, false })
            {
                m_fx.click(m_fx.Main, "btn_message_driver");
                dlg = m_fx.waitForm<FormDlgTalkMessageToDriver>();
                // Rider 201 is loaded into the dialog's rider object, and setDriverInfoToControl
                // then shows it in the dialog.
                m_fx.ui(() => JobFixture.get<TelsaVan.CompanyUserPc.Object.ObjDriver>(dlg, "m_obj_driver").loadFromDB(201));   // what the rider picker hands back
                m_fx.call(dlg, "setDriverInfoToControl");
                m_fx.ui(() => JobFixture.get<Control>(dlg, "ctr_tbx_message").Text = "10시까지 복귀 바랍니다");
                // The first pass sends the message; the second clicks the receive button, which
                // opens rider 201's thread.
                m_fx.click(dlg, send ? "ctr_btn_save" : "ctr_btn_recv");
            }
            FormDlgTalkMessageFromDriver thread = m_fx.waitForm<FormDlgTalkMessageFromDriver>();
            // The thread lists exactly the message sent and the rider's own message, sorted by
            // texts.
            Assert.Equal(new[] { "10시까지 복귀 바랍니다", "배달지 주소가 틀립니다." }, texts(thread, "message_body"));
            m_fx.ui(() => thread.Close());
        }

        [Fact]
        public void Job68_SystemMessage_PopsUpOnlyForThisCompanysPc()
        {
            // SYSTEM_MSG_TO_CLIENT job logs on the sync link: 2 is for another company and 3 for the
            // mobile app only, so only 1 may pop up
            foreach (long nid in new long[] { 2, 3, 1 })
                m_fx.push("event=system_message&id=" + nid);

            // Of the three pushed messages only message 1 pops up; its head is checked before it
            // is closed.
            FormPopupSystemMessage popup = m_fx.waitForm<FormPopupSystemMessage>();
            Assert.Equal("서버 점검 안내", m_fx.ui(() => JobFixture.get<Control>(popup, "textedit_message_head").Text));
            m_fx.click(popup, "ctr_btn_close");
            // No other system message may show within 3000 after the close.
            Assert.False(m_fx.waitFor(() => Application.OpenForms.OfType<FormPopupSystemMessage>().Any(f => f.Visible), 3000), "a message for another company or the app popped up");
        }

        // ---- group admin

        [Fact]
        public void Job69_VirtualAccountDeposits_ShowsTheDeposits()
        {
            // The deposit list shows exactly the two deposits, sorted by amount.
            FormViewVirtualAccountList view = openView<FormViewVirtualAccountList>("bar_submenu_company_vitual_account_deposit_list");
            Assert.Equal(new long[] { 40000, 100000 }, ids(view, "amount").OrderBy(x => x));

            // the deposit list is shown by the virtual account list right alone: without the group tab right it still opens,
            // and the card charge list under the group tab's 관리메뉴 does not
            JobFixture.withoutRight(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_TAB, () =>
            {
                // Without the group tab right, this list still opens, because openView succeeds
                // only once its grid has rows.
                openView<FormViewVirtualAccountList>("bar_submenu_company_vitual_account_deposit_list");
                m_fx.ui(() => { foreach (FormViewPgCardPayRequestList old in m_fx.Main.MdiChildren.OfType<FormViewPgCardPayRequestList>()) old.Close(); });
                m_fx.click(m_fx.Main, "bar_submenu_shop_card_pg_charge_list");
                // The card charge list must not open within 2000 without that right.
                Assert.False(m_fx.waitFor(() => m_fx.ui(() => m_fx.Main.MdiChildren.OfType<FormViewPgCardPayRequestList>().Any()), 2000), "the card charge list opened without the group tab right");
            });
        }

        [Fact]
        public void Job70_PgCardChargeList_ShowsTheCardCharges()
        {
            // The card charge list shows exactly the two charges, sorted by amount.
            FormViewPgCardPayRequestList view = openView<FormViewPgCardPayRequestList>("bar_submenu_shop_card_pg_charge_list");
            Assert.Equal(new long[] { 22000, 55000 }, ids(view, "req_card_amt").OrderBy(x => x));

            // 외부연동 OpenAPI 관리: two API systems added read back when the window is opened again, each under a key of its own and
            // with the login user as 등록자
            for (int round = 0; round < 2; round++)
            {
                // Started without waiting, because the menu item opens the API setup dialog.
                m_fx.clickBegin(m_fx.Main, "bar_submenu_open_api_manage");
                FormDlgSystemExternApiSetup setup = m_fx.waitForm<FormDlgSystemExternApiSetup>();
                // Round 0 adds two systems; round 1 adds none and only reads the reopened dialog.
                foreach (string name in round == 0 ? new[] { "배달앱 연동", "주문앱 연동" } : new string[0])
                {
                    m_fx.clickBegin(setup, "ctr_btn_add");
                    FormDlgSystemExternApiAdd add = m_fx.waitForm<FormDlgSystemExternApiAdd>();
                    m_fx.ui(() => JobFixture.get<Control>(add, "ctr_tbx_api_name").Text = name);
                    m_fx.click(add, "ctr_btn_save");
                    // After saving, the add dialog hides itself; if it does not, the failure lists
                    // the messages.
                    Assert.True(m_fx.waitFor(() => !add.Visible), "the API system was not saved; " + string.Join(" / ", m_fx.Messages));
                }
                if (round == 1)
                {
                    // Both added names must be listed; systems added by earlier runs may be listed
                    // too.
                    Assert.Subset(new HashSet<string>(texts(setup, "api_name")), new HashSet<string> { "배달앱 연동", "주문앱 연동" });
                    List<string> keys = texts(setup, "api_auth_key");
                    // Every key must be non-empty, not "0" and distinct: with keys "a", "b", "a",
                    // the distinct count is 2 against 3 keys and the check fails.
                    Assert.Equal(keys.Count, keys.Distinct().Count(k => k != "" && k != "0"));
                    Assert.True(m_fx.focusRow(grid(setup), "api_name", "주문앱 연동"));
                    // The system added second is listed with the login user's name as its
                    // registrant.
                    Assert.Equal("관리자", m_fx.ui(() => Convert.ToString(grid(setup).GetFocusedRowCellValue("reg_person_name"))));
                }
                m_fx.ui(() => setup.Close());
            }
        }
    }
}
