// Stand-in for DevExpress (XtraGrid): the option objects and appearances of a grid view, written
// from what src sets. Values that change what the grid shows or allows notify the view.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the option objects: a change tells the view to lay itself out again.</summary>
    public class ViewBaseOptions
    {
        internal ColumnView m_view;
        protected void changed() { if (m_view != null) m_view.onOptionsChanged(); }
    }

    public class ColumnViewOptionsSelection : ViewBaseOptions
    {
        private bool m_multi_select;
        public bool MultiSelect
        {
            get { return m_multi_select; }
            set { m_multi_select = value; if (m_view != null) m_view.onSelectionModeChanged(); changed(); }
        }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class ColumnViewOptionsFind : ViewBaseOptions
    {
        private bool m_always_visible;
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get { return m_always_visible; } set { m_always_visible = value; changed(); } }
        public bool ShowCloseButton { get; set; } = true;
        public string FindNullPrompt { get; set; } = "";
        public int FindDelay { get; set; } = 1000;
    }

    public class ColumnViewOptionsBehavior : ViewBaseOptions
    {
        private bool m_editable = true;
        private bool m_read_only;
        public bool Editable { get { return m_editable; } set { m_editable = value; changed(); } }
        public bool ReadOnly { get { return m_read_only; } set { m_read_only = value; changed(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView : ViewBaseOptions
    {
        private bool m_show_footer;
        private bool m_show_indicator = true;
        private bool m_show_column_headers = true;
        private bool m_column_auto_width = true;
        private bool m_show_auto_filter_row;
        private bool m_row_auto_height;

        /// <summary>
        /// ShowGroupPanel, like every auto-property in these option classes, tells the view nothing
        /// when it is set, unlike DevExpress, where changing a view option makes the grid view
        /// update its layout.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get { return m_column_auto_width; } set { m_column_auto_width = value; changed(); } }
        public bool ShowFooter { get { return m_show_footer; } set { m_show_footer = value; changed(); } }
        public bool ShowIndicator { get { return m_show_indicator; } set { m_show_indicator = value; changed(); } }
        public bool ShowColumnHeaders { get { return m_show_column_headers; } set { m_show_column_headers = value; changed(); } }
        public bool ShowAutoFilterRow { get { return m_show_auto_filter_row; } set { m_show_auto_filter_row = value; changed(); } }
        public bool RowAutoHeight { get { return m_row_auto_height; } set { m_row_auto_height = value; changed(); } }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;
        public GridBestFitMode BestFitMode { get; set; } = GridBestFitMode.Default;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; } = ShowFilterPanelMode.Default;
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        private GridMultiSelectMode m_mode = GridMultiSelectMode.RowSelect;
        private int m_check_width = 30;
        public GridMultiSelectMode MultiSelectMode
        {
            get { return m_mode; }
            set { m_mode = value; changed(); }
        }
        public int CheckBoxSelectorColumnWidth { get { return m_check_width; } set { m_check_width = value; changed(); } }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
    }

    public class GridOptionsPrint : ViewBaseOptions
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
    }

    public class GridOptionsMenu : ViewBaseOptions
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsCustomization : ViewBaseOptions
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsNavigation : ViewBaseOptions
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    /// <summary>The appearances of a grid view's elements; enumerable as AppearanceObjects.</summary>
    public class GridViewAppearances : IEnumerable
    {
        public GridViewAppearances()
        {
            Row = new AppearanceObject("Row");
            FocusedRow = new AppearanceObject("FocusedRow");
            SelectedRow = new AppearanceObject("SelectedRow");
            FocusedCell = new AppearanceObject("FocusedCell");
            HideSelectionRow = new AppearanceObject("HideSelectionRow");
            OddRow = new AppearanceObject("OddRow");
            EvenRow = new AppearanceObject("EvenRow");
            HeaderPanel = new AppearanceObject("HeaderPanel");
            FooterPanel = new AppearanceObject("FooterPanel");
            GroupFooter = new AppearanceObject("GroupFooter");
            GroupRow = new AppearanceObject("GroupRow");
            GroupPanel = new AppearanceObject("GroupPanel");
            Empty = new AppearanceObject("Empty");
            ViewCaption = new AppearanceObject("ViewCaption");
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject ViewCaption { get; private set; }

        /// <summary>
        /// Enumerates only the fourteen appearances built in the constructor, whereas the
        /// DevExpress grid view's appearances also include others such as FilterPanel, Preview and
        /// HorzLine.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new AppearanceObject[] { Row, FocusedRow, SelectedRow, FocusedCell, HideSelectionRow, OddRow, EvenRow,
                HeaderPanel, FooterPanel, GroupFooter, GroupRow, GroupPanel, Empty, ViewCaption }.GetEnumerator();
        }
    }
}
