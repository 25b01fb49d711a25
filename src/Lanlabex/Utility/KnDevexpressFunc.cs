using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Callalio.PcLibrary;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Lanlabex.Utility
{
    /// <summary>
    /// DevExpress 컨트롤 공용 함수: grid and tree-list columns and summaries, combo items keyed by
    /// code, popup menus, message boxes and saved grid layouts.
    /// </summary>
    public static class KnDevexpressFunc
    {
        /// <summary>
        /// Folder beside the program that holds the saved grid layouts.
        /// </summary>
        public const string LAYOUT_DIRECTORY_NM = "Layout";

        /// <summary>
        /// A combo entry: the box shows the value, the code sits in the key (m_key). It is the
        /// project's KnComboBoxItem, under the name the screens use; a null key stays apart from "".
        /// </summary>
        public class KnDevExpressComboItem : TelsaVan.CompanyUserPc.AppMain.KnComboBoxItem
        {
            public KnDevExpressComboItem(string _key, string _value) : base(_key, _value)
            {
            }

            public string m_key
            {
                get { return (null == key) ? null : key.ToString(); }
                set { key = value; }
            }

            public string m_value
            {
                get { return value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Data column names, under the name the screens use; they are the project's
        /// Constants.ColumnNames (KnDB.nid == "nid").
        /// </summary>
        public class KnDB : TelsaVan.CompanyUserPc.Constants.ColumnNames
        {
            private KnDB()
            {
            }
        }

        #region 메시지

        /// <summary>
        /// A message box; without a title it is captioned "알림".
        /// </summary>
        public static DialogResult showMessage(string _message, string _title = "알림",
            MessageBoxButtons _buttons = MessageBoxButtons.OK, MessageBoxIcon _icon = MessageBoxIcon.None)
        {
            return XtraMessageBox.Show(_message, _title, _buttons, _icon);
        }

        public static DialogResult showMessage(string _message, MessageBoxIcon _icon)
        {
            return showMessage(_message, "알림", MessageBoxButtons.OK, _icon);
        }

        public static DialogResult showMessage(string _message, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            return showMessage(_message, "알림", _buttons, _icon);
        }

        /// <summary>
        /// Reports an exception: writes it to the log when _is_save_log, and shows it when _is_show.
        /// </summary>
        public static void detectException(string _message, bool _is_show, bool _is_save_log = true)
        {
            if (_is_save_log)
                KnLog.writeLog("[Exception] " + _message);

            if (_is_show)
                showMessage(_message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reports an error condition the same way as detectException, with a warning icon.
        /// </summary>
        public static void detectError(string _message, bool _is_show, bool _is_save_log = true)
        {
            if (_is_save_log)
                KnLog.writeLog("[Error] " + _message);

            if (_is_show)
                showMessage(_message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Appends an entry showing _value with the code _key.
        /// </summary>
        public static KnDevExpressComboItem ComboBoxAddItem(ComboBoxEdit _combo, string _key, string _value)
        {
            KnDevExpressComboItem item = new KnDevExpressComboItem(_key, _value);
            _combo.Properties.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Selects the first entry whose key equals _key as text (null matches a null key only).
        /// When no entry matches, the selection is cleared if _is_clear_when_not_found, else left
        /// as it was. Returns whether an entry matched.
        /// </summary>
        public static bool ComboBoxSetSelectByKey(ComboBoxEdit _combo, object _key, bool _is_clear_when_not_found = false)
        {
            string s_key = (null == _key) ? null : _key.ToString();

            for (int i = 0; i < _combo.Properties.Items.Count; i++)
            {
                KnDevExpressComboItem item = _combo.Properties.Items[i] as KnDevExpressComboItem;
                if (null != item && string.Equals(item.m_key, s_key))
                {
                    _combo.SelectedIndex = i;
                    return true;
                }
            }

            if (_is_clear_when_not_found)
                _combo.SelectedIndex = -1;
            return false;
        }

        /// <summary>
        /// The selected entry's key; "" when nothing (or a plain text entry) is selected.
        /// </summary>
        public static string ComboBoxGetSelectedItemKey(ComboBoxEdit _combo)
        {
            KnDevExpressComboItem item = _combo.SelectedItem as KnDevExpressComboItem;
            return (null == item) ? "" : item.m_key;
        }

        /// <summary>
        /// The selected entry's shown text; "" when nothing is selected.
        /// </summary>
        public static string ComboBoxGetSelectedItemValue(ComboBoxEdit _combo)
        {
            object item = _combo.SelectedItem;
            return (null == item) ? "" : item.ToString();
        }

        #endregion

        #region GridView

        /// <summary>
        /// Grid look shared by the list screens: no group panel, striped rows, columns at their own
        /// widths (screens that want them stretched set ColumnAutoWidth afterwards), and the form's
        /// font for rows, headers and footers.
        /// </summary>
        public static void gridviewSetCommonStyle(GridView _view, Font _font)
        {
            _view.OptionsView.ShowGroupPanel = false;
            _view.OptionsView.EnableAppearanceOddRow = true;
            _view.OptionsView.ColumnAutoWidth = false;

            if (null != _font)
            {
                _view.Appearance.Row.Font = _font;
                _view.Appearance.HeaderPanel.Font = _font;
                _view.Appearance.FooterPanel.Font = _font;
            }
        }

        public static void gridviewColumnClearAll(GridView _view)
        {
            _view.Columns.Clear();
        }

        /// <summary>
        /// Adds a bound column and returns it. A hidden column (_visible false) can still be shown
        /// from a saved layout. Cells follow _alignment, headers are centred; the column is read-only
        /// unless _allow_edit.
        /// </summary>
        public static GridColumn gridviewColumnAdd(GridView _view, string _caption, string _field_name, int _width,
            bool _visible = true, HorzAlignment _alignment = HorzAlignment.Default, bool _allow_sort = true, bool _allow_edit = false)
        {
            GridColumn column = new GridColumn();
            column.Name = "col_" + _field_name;
            column.Caption = _caption;
            column.FieldName = _field_name;
            column.Width = _width;
            column.AppearanceCell.TextOptions.HAlignment = _alignment;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.OptionsColumn.AllowSort = _allow_sort ? DefaultBoolean.True : DefaultBoolean.False;
            column.OptionsColumn.AllowEdit = _allow_edit;
            column.OptionsColumn.ReadOnly = !_allow_edit;

            _view.Columns.Add(column);
            column.Visible = _visible;

            return column;
        }

        /// <summary>
        /// gridviewColumnAdd with a check box as the cell editor, for int flag columns: 1 shows
        /// checked, 0 unchecked, and ticking writes 1 or 0.
        /// </summary>
        public static GridColumn gridviewCheckColumnAdd(GridView _view, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _alignment, bool _allow_sort, bool _allow_edit)
        {
            RepositoryItemCheckEdit check_edit = new RepositoryItemCheckEdit();
            check_edit.ValueChecked = 1;
            check_edit.ValueUnchecked = 0;
            if (null != _view.GridControl)
                _view.GridControl.RepositoryItems.Add(check_edit);

            GridColumn column = gridviewColumnAdd(_view, _caption, _field_name, _width, _visible, _alignment, _allow_sort, _allow_edit);
            column.ColumnEdit = check_edit;
            return column;
        }

        /// <summary>
        /// Adds a footer summary under the column of _field_name and shows the footer; nothing
        /// happens when the view has no such column.
        /// </summary>
        public static GridColumnSummaryItem gridviewViewSummaryAdd(GridView _view, string _field_name,
            DevExpress.Data.SummaryItemType _summary_type, string _display_format = "")
        {
            GridColumn column = _view.Columns.ColumnByFieldName(_field_name);
            if (null == column)
                return null;

            _view.OptionsView.ShowFooter = true;
            return column.Summary.Add(_summary_type, _field_name, _display_format);
        }

        /// <summary>
        /// Searches every column for _text as the find panel does; empty text shows all rows.
        /// </summary>
        public static void setGridViewFilter(GridView _view, string _text)
        {
            _view.ApplyFindFilter(_text ?? "");
        }

        private static string getLayoutFilePath(string _file_name)
        {
            return Path.Combine(Path.Combine(Application.StartupPath, LAYOUT_DIRECTORY_NM), _file_name);
        }

        /// <summary>
        /// Saves the view's layout to _file_name in the layout folder, creating the folder.
        /// </summary>
        public static void gridviewLayoutSaveToXml(GridView _view, string _file_name)
        {
            string file_path = getLayoutFilePath(_file_name);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file_path));
                _view.SaveLayoutToXml(file_path);
            }
            catch (Exception ex)
            {
                KnLog.writeLog("gridviewLayoutSaveToXml: " + ex.Message);
            }
        }

        /// <summary>
        /// Restores the layout saved under _file_name; false (the view unchanged) when there is none
        /// or it cannot be read.
        /// </summary>
        public static bool gridviewLayoutRestoreFromXml(GridView _view, string _file_name)
        {
            string file_path = getLayoutFilePath(_file_name);
            if (false == File.Exists(file_path))
                return false;

            try
            {
                _view.RestoreLayoutFromXml(file_path);
                return true;
            }
            catch (Exception ex)
            {
                KnLog.writeLog("gridviewLayoutRestoreFromXml: " + ex.Message);
                return false;
            }
        }

        #endregion

        #region TreeList

        /// <summary>
        /// Tree look shared by the screens: columns at their own widths, the form's font, and
        /// multi-selection when _is_multi_select.
        /// </summary>
        public static void treelistSetCommonStyle(TreeList _tree_list, Font _font, bool _is_multi_select = false)
        {
            _tree_list.OptionsView.AutoWidth = false;
            _tree_list.OptionsSelection.MultiSelect = _is_multi_select;

            if (null != _font)
            {
                _tree_list.Appearance.Row.Font = _font;
                _tree_list.Appearance.HeaderPanel.Font = _font;
                _tree_list.Appearance.FooterPanel.Font = _font;
            }
        }

        public static void treelistColumnClearAll(TreeList _tree_list)
        {
            _tree_list.Columns.Clear();
        }

        /// <summary>
        /// Adds a bound column to the tree, with the same options as gridviewColumnAdd.
        /// </summary>
        public static TreeListColumn treelistColumnAdd(TreeList _tree_list, string _caption, string _field_name, int _width,
            bool _visible = true, HorzAlignment _alignment = HorzAlignment.Default, bool _allow_sort = true, bool _allow_edit = false)
        {
            TreeListColumn column = _tree_list.Columns.Add();
            column.Name = "col_" + _field_name;
            column.Caption = _caption;
            column.FieldName = _field_name;
            column.Width = _width;
            column.AppearanceCell.TextOptions.HAlignment = _alignment;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.OptionsColumn.AllowSort = _allow_sort;
            column.OptionsColumn.AllowEdit = _allow_edit;
            column.OptionsColumn.ReadOnly = !_allow_edit;
            column.Visible = _visible;

            return column;
        }

        /// <summary>
        /// Shows a footer summary over all nodes under the column of _field_name.
        /// </summary>
        public static void treelistFooterColumnAdd(TreeList _tree_list, string _field_name,
            DevExpress.XtraTreeList.SummaryItemType _summary_type, string _display_format)
        {
            TreeListColumn column = _tree_list.Columns[_field_name];
            if (null == column)
                return;

            column.SummaryFooter = _summary_type;
            column.SummaryFooterStrFormat = _display_format;
            column.AllNodesSummary = true;
            _tree_list.OptionsView.ShowSummaryFooter = true;
        }

        #endregion

        #region PopupMenu

        private static BarButtonItem createButtonItem(string _caption, string _name, Image _image, ItemClickEventHandler _handler)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = _caption;
            item.Name = _name;
            item.ImageOptions.Image = _image;
            if (null != _handler)
                item.ItemClick += _handler;
            return item;
        }

        /// <summary>
        /// A popup-menu button named _name; _begin_group puts a separator above it. The result goes
        /// into the list given to setPopupmenuItems.
        /// </summary>
        public static LinkPersistInfo createPopupmenuButton(string _caption, string _name, Image _image,
            ItemClickEventHandler _handler, bool _begin_group = false)
        {
            return new LinkPersistInfo(createButtonItem(_caption, _name, _image, _handler), _begin_group);
        }

        /// <summary>
        /// A popup-menu check item named _name, initially _checked.
        /// </summary>
        public static LinkPersistInfo createPopupmenuCheck(string _caption, string _name, bool _checked, ItemClickEventHandler _handler)
        {
            BarCheckItem item = new BarCheckItem();
            item.Caption = _caption;
            item.Name = _name;
            item.Checked = _checked;
            if (null != _handler)
                item.ItemClick += _handler;
            return new LinkPersistInfo(item, false);
        }

        public static LinkPersistInfo createPopupmenuLinkPersistInfo(string _caption, string _name, Image _image,
            ItemClickEventHandler _handler, bool _begin_group)
        {
            return createPopupmenuButton(_caption, _name, _image, _handler, _begin_group);
        }

        /// <summary>
        /// Replaces the menu's entries with _items (LinkPersistInfo from the create functions), in
        /// order. The items join the menu's bar manager.
        /// </summary>
        public static void setPopupmenuItems(PopupMenu _popup_menu, ArrayList _items)
        {
            _popup_menu.ItemLinks.Clear();
            foreach (object obj in _items)
            {
                LinkPersistInfo info = obj as LinkPersistInfo;
                if (null == info || null == info.Item)
                    continue;

                if (null != _popup_menu.Manager && false == _popup_menu.Manager.Items.Contains(info.Item))
                    _popup_menu.Manager.Items.Add(info.Item);
                _popup_menu.ItemLinks.Add(info.Item, info.BeginGroup);
            }
        }

        public static void setPopupmenuLinkPersistInfo(PopupMenu _popup_menu, ArrayList _items)
        {
            setPopupmenuItems(_popup_menu, _items);
        }

        #endregion

        #region Form / Bar

        /// <summary>
        /// The size a form's frame adds around its client area (borders and caption). The stand-in
        /// skins draw the system frame, so the skin name does not change it.
        /// </summary>
        public static Size getFormOutlineWeight(string _skin_name)
        {
            Size border = SystemInformation.FrameBorderSize;
            return new Size(border.Width * 2, SystemInformation.CaptionHeight + border.Height * 2);
        }

        /// <summary>
        /// The main window's top menu bar: a fixed full-width row without drag handle or
        /// customisation.
        /// </summary>
        public static void setMainTopMenuBarStyle(string _skin_name, BarDockControl _dock_control, Bar _bar)
        {
            _bar.OptionsBar.UseWholeRow = true;
            _bar.OptionsBar.DrawDragBorder = false;
            _bar.OptionsBar.AllowQuickCustomization = false;
        }

        #endregion
    }

    /// <summary>
    /// The extension forms of KnDevexpressFunc (combo.ComboBoxAddItem(...), view.gridviewColumnAdd(...),
    /// ...), plus the short names addItem/setSelectedByKey for the combo helpers. They live apart
    /// from KnDevexpressFunc because files that import it with "using static" call the same
    /// helpers by their bare names, which C# allows only for non-extension methods.
    /// </summary>
    public static class KnDevexpressFuncExtension
    {
        public static KnDevexpressFunc.KnDevExpressComboItem ComboBoxAddItem(this ComboBoxEdit _combo, string _key, string _value)
        {
            return KnDevexpressFunc.ComboBoxAddItem(_combo, _key, _value);
        }

        public static KnDevexpressFunc.KnDevExpressComboItem addItem(this ComboBoxEdit _combo, string _key, string _value)
        {
            return KnDevexpressFunc.ComboBoxAddItem(_combo, _key, _value);
        }

        public static bool ComboBoxSetSelectByKey(this ComboBoxEdit _combo, object _key, bool _is_clear_when_not_found = false)
        {
            return KnDevexpressFunc.ComboBoxSetSelectByKey(_combo, _key, _is_clear_when_not_found);
        }

        public static bool setSelectedByKey(this ComboBoxEdit _combo, object _key, bool _is_clear_when_not_found = false)
        {
            return KnDevexpressFunc.ComboBoxSetSelectByKey(_combo, _key, _is_clear_when_not_found);
        }

        public static string ComboBoxGetSelectedItemKey(this ComboBoxEdit _combo)
        {
            return KnDevexpressFunc.ComboBoxGetSelectedItemKey(_combo);
        }

        public static void gridviewSetCommonStyle(this GridView _view, Font _font)
        {
            KnDevexpressFunc.gridviewSetCommonStyle(_view, _font);
        }

        public static void gridviewColumnClearAll(this GridView _view)
        {
            KnDevexpressFunc.gridviewColumnClearAll(_view);
        }

        public static GridColumn gridviewColumnAdd(this GridView _view, string _caption, string _field_name, int _width,
            bool _visible = true, HorzAlignment _alignment = HorzAlignment.Default, bool _allow_sort = true, bool _allow_edit = false)
        {
            return KnDevexpressFunc.gridviewColumnAdd(_view, _caption, _field_name, _width, _visible, _alignment, _allow_sort, _allow_edit);
        }

        public static void treelistColumnClearAll(this TreeList _tree_list)
        {
            KnDevexpressFunc.treelistColumnClearAll(_tree_list);
        }

        public static TreeListColumn treelistColumnAdd(this TreeList _tree_list, string _caption, string _field_name, int _width,
            bool _visible = true, HorzAlignment _alignment = HorzAlignment.Default, bool _allow_sort = true, bool _allow_edit = false)
        {
            return KnDevexpressFunc.treelistColumnAdd(_tree_list, _caption, _field_name, _width, _visible, _alignment, _allow_sort, _allow_edit);
        }

        public static void treelistFooterColumnAdd(this TreeList _tree_list, string _field_name,
            DevExpress.XtraTreeList.SummaryItemType _summary_type, string _display_format)
        {
            KnDevexpressFunc.treelistFooterColumnAdd(_tree_list, _field_name, _summary_type, _display_format);
        }
    }
}
