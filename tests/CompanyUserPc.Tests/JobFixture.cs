using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Object;

using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// The job tests share one stand-in server, one login and one main window.
    /// Put [Collection("jobs")] on a test class and take JobFixture in its constructor.
    /// </summary>
    [CollectionDefinition("jobs")]
    public class JobCollection : ICollectionFixture<JobFixture>
    {
    }

    /// <summary>
    /// Starts the stand-in, logs in as admin through FormDlgLogin and loads the base data as the
    /// program does, then runs a UI thread on which the main window is opened the way AppCore opens
    /// it (setAppMode MODE_MAIN). Message boxes are answered and recorded.
    /// </summary>
    public sealed class JobFixture : IDisposable
    {
        public readonly StandInServerFixture Server;

        private readonly Thread m_ui_thread;
        // a bare control (not a Form), so the program's close-all-forms paths leave it alone
        private Control m_invoker;
        private readonly System.Threading.Timer m_box_timer;
        private readonly List<string> m_messages = new List<string>();

        /// <summary>Answer for message boxes: true = Yes/OK, false = No/Cancel.</summary>
        public volatile bool AnswerYes = true;

        public JobFixture()
        {
            Server = new StandInServerFixture();

            ManualResetEvent ready = new ManualResetEvent(false);
            m_ui_thread = new Thread(() =>
            {
                m_invoker = new Control();
                IntPtr h = m_invoker.Handle;
                ready.Set();
                Application.Run();
            });
            m_ui_thread.SetApartmentState(ApartmentState.STA);
            m_ui_thread.IsBackground = true;
            m_ui_thread.Start();
            ready.WaitOne();

            m_box_timer = new System.Threading.Timer(_ => answerMessageBoxes(), null, 200, 150);

            ui(() =>
            {
                ObjAppBrandInfo brand_info = new ObjAppBrandInfo();
                Assert.True(brand_info.requestAppBrand(Server.BaseUrl + "/v1", "demo", AppCore.APP_TYPE_CD), brand_info.getLastErrorMessage());
                AppCore.Instance.setAppKey(brand_info.app_key);
                AppCore.Instance.setWebRestBaseUri(brand_info.brand_rest_base_url);
                AppCore.Instance.setWebThirdpartyUri(brand_info.brand_thirdparty_base_url);
                AppCore.Instance.setWebFilesBaseUrl(brand_info.brand_file_base_url);

                using (FormDlgLogin dlg = new FormDlgLogin(null))
                {
                    Assert.True(dlg.requestLogin("admin", "1234"), dlg.getLastErrorMessage());
                }
                AppCore.Instance.loadBaseData();
                AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_MAIN);
            });

            Assert.True(waitFor(() => Main != null && Main.Visible), "the main window did not open");
            // its first watchdog tick runs the start-up (base data, links, the first view)
            Assert.True(waitFor(() => get<FormMain.FORM_MODE>(Main, "m_curr_mode") == FormMain.FORM_MODE.MODE_RUNNING, 60000), "the main window's start-up did not run");
        }

        public FormMain Main
        {
            get { return AppCore.Instance.Mainform; }
        }

        #region UI thread

        public void ui(Action _action)
        {
            Exception error = null;
            m_invoker.Invoke((MethodInvoker)(() =>
            {
                try { _action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                throw new TargetInvocationException(error);
        }

        public T ui<T>(Func<T> _func)
        {
            T value = default(T);
            ui(() => { value = _func(); });
            return value;
        }

        /// <summary>Runs on the UI thread without waiting (for handlers that open a modal dialog).</summary>
        public void uiBegin(Action _action)
        {
            m_invoker.BeginInvoke((MethodInvoker)(() => _action()));
        }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public bool waitFor(Func<bool> _cond, int _timeout_ms = 15000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(_timeout_ms);
            while (DateTime.Now < until)
            {
                if (ui(_cond))
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Closes modal dialogs a failed test left open (they would block the main window).</summary>
        public void closeModalDialogs()
        {
            for (int i = 0; i < 5; i++)
            {
                List<Form> open = ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList());
                if (open.Count == 0)
                    return;
                uiBegin(() => { foreach (Form f in open) { try { f.DialogResult = DialogResult.Cancel; f.Close(); } catch (Exception) { } } });
                Thread.Sleep(200);
            }
        }

        /// <summary>The open (visible) form of the type, waiting for it to appear.</summary>
        public T waitForm<T>(int _timeout_ms = 15000) where T : Form
        {
            T found = null;
            waitFor(() => (found = Application.OpenForms.Cast<Form>().OfType<T>().LastOrDefault(f => f.Visible)) != null, _timeout_ms);
            Assert.True(found != null, typeof(T).Name + " did not open");
            return found;
        }

        /// <summary>Picks an agency in the open agency picker (FormPopupCompanySelect) and presses 선택.</summary>
        public void pickCompany(int _company_id)
        {
            FormPopup.FormPopupCompanySelect pop = waitForm<FormPopup.FormPopupCompanySelect>();
            Assert.Equal(1, ui(() => Application.OpenForms.OfType<FormPopup.FormPopupCompanySelect>().Count(f => f.Visible)));
            DevExpress.XtraTreeList.TreeList tree = get<DevExpress.XtraTreeList.TreeList>(pop, "treelist_company");
            Assert.True(waitFor(() => tree.NodesIterator.All.Any(n => Convert.ToInt32(n["company_id"]) == _company_id)), "the picker does not offer agency " + _company_id);
            ui(() => tree.FocusedNode = tree.NodesIterator.All.First(n => Convert.ToInt32(n["company_id"]) == _company_id));
            click(pop, "ctr_btn_select");
            Assert.Equal(DialogResult.OK, ui(() => pop.DialogResult));
        }

        /// <summary>The MDI view of the type in the main window, waiting for it.</summary>
        public T waitView<T>(int _timeout_ms = 15000) where T : Form
        {
            T found = null;
            waitFor(() => (found = Main.MdiChildren.OfType<T>().LastOrDefault()) != null, _timeout_ms);
            Assert.True(found != null, typeof(T).Name + " did not open");
            return found;
        }

        #endregion

        #region the program's own members

        public static T get<T>(object _owner, string _name)
        {
            for (Type t = _owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(_name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(_owner);
                PropertyInfo p = t.GetProperty(_name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (p != null)
                    return (T)p.GetValue(_owner, null);
            }
            throw new MissingMemberException(_owner.GetType().Name, _name);
        }

        public static void set(object _owner, string _name, object _value)
        {
            for (Type t = _owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(_name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(_owner, _value);
                    return;
                }
            }
            throw new MissingMemberException(_owner.GetType().Name, _name);
        }

        /// <summary>Calls a (private) method of the program by name, on the UI thread.</summary>
        public object call(object _owner, string _method, params object[] _args)
        {
            return ui(() =>
            {
                for (Type t = _owner.GetType(); t != null; t = t.BaseType)
                {
                    MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == _method && x.GetParameters().Length == _args.Length);
                    if (m != null)
                    {
                        try { return m.Invoke(_owner, _args); }
                        catch (TargetInvocationException ex) { throw ex.InnerException; }
                    }
                }
                throw new MissingMethodException(_owner.GetType().Name, _method);
            });
        }

        /// <summary>Runs the action while the login user lacks the right (its data bit cleared), then gives it back.</summary>
        public static void withoutRight(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE _right, Action _action)
        {
            byte[] held = (byte[])AppCore.Instance.getLoginUserObj().m_authority_data.Clone();
            try
            {
                AppCore.Instance.getLoginUserObj().m_authority_data[(int)_right / 8] &= unchecked((byte)~(1 << ((int)_right % 8)));
                _action();
            }
            finally
            {
                AppCore.Instance.getLoginUserObj().m_authority_data = held;
            }
        }

        /// <summary>Runs the action while the stand-in cannot be reached: every call it makes to it fails, as on a lost connection.</summary>
        public static void unreachable(Action _action)
        {
            string uri = AppCore.Instance.getWebRestBaseUri();
            AppCore.Instance.setWebRestBaseUri("http://127.0.0.1:9");
            try { _action(); }
            finally { AppCore.Instance.setWebRestBaseUri(uri); }
        }

        /// <summary>Clicks a menu item or button of a form (the field the designer wired), on the UI thread.</summary>
        public void click(object _owner, string _field)
        {
            ui(() => clickNow(_owner, _field));
        }

        /// <summary>The same without waiting (the click opens a modal dialog).</summary>
        public void clickBegin(object _owner, string _field)
        {
            uiBegin(() => clickNow(_owner, _field));
        }

        private static void clickNow(object _owner, string _field)
        {
            object item = get<object>(_owner, _field);
            MethodInfo m = item.GetType().GetMethod("PerformClick", Type.EmptyTypes);
            if (m == null)
                throw new MissingMethodException(item.GetType().Name, "PerformClick");
            m.Invoke(item, null);
        }

        /// <summary>Clicks the item of a popup menu (field of the owner) by the item's Name, without waiting.</summary>
        public void popupClickBegin(object _owner, string _menu_field, string _item_name)
        {
            uiBegin(() =>
            {
                DevExpress.XtraBars.PopupMenu menu = get<DevExpress.XtraBars.PopupMenu>(_owner, _menu_field);
                menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().First(l => l.Item != null && l.Item.Name == _item_name).Item.PerformClick();
            });
        }

        /// <summary>A mouse click (or double-click) on the focused row of a grid, as the grid reports it (without waiting: it opens a modal dialog).</summary>
        public void rowClick(GridView _view, int _clicks = 1, bool _wait = true, MouseButtons _button = MouseButtons.Left)
        {
            Action click = () => typeof(GridView).GetMethod("raiseRowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_view, new object[] { new RowClickEventArgs(new MouseEventArgs(_button, _clicks, 0, 0, 0), _view.FocusedRowHandle) });
            if (_wait)
                ui(click);
            else
                uiBegin(click);
        }

        /// <summary>Focuses the first row whose column has the value; false when there is none.</summary>
        public bool focusRow(GridView _view, string _field, object _value)
        {
            return ui(() =>
            {
                for (int i = 0; i < _view.RowCount; i++)
                {
                    if (Equals(Convert.ToString(_view.GetRowCellValue(i, _field)), Convert.ToString(_value)))
                    {
                        _view.FocusedRowHandle = i;
                        return true;
                    }
                }
                return false;
            });
        }

        /// <summary>A grid view's column values, row by row as the view shows them.</summary>
        public List<object> column(GridView _view, string _field)
        {
            return ui(() => Enumerable.Range(0, _view.RowCount).Select(i => _view.GetRowCellValue(i, _field)).ToList());
        }

        public ObjLoginUser LoginUser
        {
            get { return AppCore.Instance.getLoginUserObj(); }
        }

        #endregion

        #region files

        /// <summary>Answers the open-file dialog the program shows with the file (Mono's dialog: its name box and Open button).</summary>
        public void openFile(FileDialog _dialog, string _path)
        {
            Assert.True(waitFor(() => get<Form>(_dialog, "form") != null && get<Form>(_dialog, "form").Visible), "the file dialog did not open");
            ui(() =>
            {
                get<ComboBox>(_dialog, "fileNameComboBox").Text = _path;
                get<Button>(_dialog, "openSaveButton").PerformClick();
            });
        }

        /// <summary>Writes a one-sheet .xlsx in the temp folder: the captions in row 1, the rows under them.</summary>
        public static string writeXlsx(IList<string> _captions, params Dictionary<string, string>[] _rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "tests3_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                for (int c = 0; c < _captions.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = _captions[c];
                    for (int r = 0; r < _rows.Length; r++)
                    {
                        string v;
                        if (_rows[r].TryGetValue(_captions[c], out v))
                            sheet.Cell(r + 2, c + 1).Value = v;
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }

        /// <summary>
        /// An Excel upload dialog: its import button, the file dialog answered with a one-row sheet
        /// written under the captions of the dialog's grid (its template), until the row shows.
        /// </summary>
        public string importSheet(Form _dlg, Dictionary<string, string> _row)
        {
            GridView grid = get<GridView>(_dlg, "gridView");
            List<string> captions = ui(() => grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.Caption).ToList());
            string path = writeXlsx(captions, _row);
            clickBegin(_dlg, "btnExcelImport");
            openFile(get<OpenFileDialog>(_dlg, "openFileDialog"), path);
            Assert.True(waitFor(() => grid.RowCount == 1), "the sheet's row did not show; " + string.Join(" / ", Messages));
            return path;
        }

        /// <summary>Closes an upload dialog once its save thread has reported back, and deletes the sheet.</summary>
        public void closeUpload(Form _dlg, string _path)
        {
            // the manager lets go of its thread before it reports; the report turns the import button on again
            Assert.True(waitFor(() => get<System.Threading.Thread>(get<object>(_dlg, "mgr"), "thread") == null && ui(() => get<Control>(_dlg, "btnExcelImport").Enabled), 60000), "the save thread did not end");
            ui(() => _dlg.Close());
            if (_path != null)
                File.Delete(_path);
        }

        #endregion

        #region message boxes

        private void answerMessageBoxes()
        {
            try
            {
                m_invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        FieldInfo[] fields = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                        string text = fields.Where(f => f.FieldType == typeof(string) && f.Name.Contains("text")).Select(f => (string)f.GetValue(box)).FirstOrDefault() ?? box.Text;
                        MessageBoxButtons buttons = (MessageBoxButtons)fields.First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(box);
                        lock (m_messages) m_messages.Add(text);

                        string handler;
                        switch (buttons)
                        {
                            case MessageBoxButtons.YesNo:
                            case MessageBoxButtons.YesNoCancel: handler = AnswerYes ? "YesClick" : "NoClick"; break;
                            case MessageBoxButtons.OKCancel:
                            case MessageBoxButtons.RetryCancel: handler = AnswerYes ? (buttons == MessageBoxButtons.OKCancel ? "OkClick" : "RetryClick") : "CancelClick"; break;
                            default: handler = "OkClick"; break;
                        }
                        box.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { box, EventArgs.Empty });
                    }
                }));
            }
            catch (Exception)
            {
                // the UI thread is gone
            }
        }

        /// <summary>The texts of the message boxes shown so far (and answered).</summary>
        public List<string> Messages
        {
            get { lock (m_messages) return m_messages.ToList(); }
        }

        public void clearMessages()
        {
            lock (m_messages) m_messages.Clear();
        }

        #endregion

        #region what the stand-in recorded

        /// <summary>The parameters of every call of a save/action procedure that the stand-in recorded.</summary>
        public List<JObject> recorded(string _proc)
        {
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                JArray all = JArray.Parse(wc.DownloadString(Server.BaseUrl + "/_standin/recorded"));
                return all.Cast<JObject>().Where(x => (string)x["procedure"] == _proc).Select(x => (JObject)x["params"]).ToList();
            }
        }

        /// <summary>Has the stand-in send a sync event: /_standin/push?QUERY (body: an order row for order_add).</summary>
        public void push(string _query, string _body = null)
        {
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                string url = Server.BaseUrl + "/_standin/push?" + _query;
                if (_body == null)
                    wc.DownloadString(url);
                else
                    wc.UploadString(url, _body);
            }
        }

        /// <summary>The last recorded call of the procedure, waiting for it.</summary>
        public JObject lastRecorded(string _proc, int _count_before = 0, int _timeout_ms = 10000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(_timeout_ms);
            while (true)
            {
                List<JObject> calls = recorded(_proc);
                if (calls.Count > _count_before)
                    return calls.Last();
                Assert.True(DateTime.Now < until, _proc + " was not sent");
                Thread.Sleep(100);
            }
        }

        #endregion

        public void Dispose()
        {
            m_box_timer.Dispose();
            try
            {
                m_invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        try { f.Hide(); } catch (Exception) { }
                    }
                    Application.ExitThread();
                }));
            }
            catch (Exception) { }
            m_ui_thread.Join(5000);
            Server.Dispose();
        }
    }
}
