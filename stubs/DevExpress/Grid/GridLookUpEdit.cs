// Stand-in for DevExpress (XtraEditors): GridLookUpEdit, an editor whose drop-down is a grid
// (Properties.PopupView over Properties.DataSource); picking a row takes its ValueMember value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : PopupBaseEdit
    {
        private GridView m_hooked_view;
        private GridControl m_popup_grid;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        /// <summary>The row (of the data source) whose ValueMember equals EditValue; null if none.</summary>
        public object GetSelectedDataRow() { return Properties.rowOfValue(EditValue); }

        protected override Control CreatePopupControl()
        {
            GridView view = Properties.PopupView;
            hookView(view);
            var grid = new GridControl();
            grid.Font = Font;
            grid.Size = PopupSize(260);
            grid.MainView = view;
            view.OptionsView.ShowFooter = Properties.ShowFooter;
            grid.DataSource = Properties.DataSource;
            if (!string.IsNullOrEmpty(Properties.ValueMember) && EditValue != null)
            {
                int h = view.LocateByValue(Properties.ValueMember, EditValue);
                if (h >= 0) view.FocusedRowHandle = h;
            }
            m_popup_grid = grid;
            return grid;
        }

        protected override object GetPopupEditValue()
        {
            GridView view = Properties.PopupView;
            if (view.FocusedRowHandle < 0) return EditValue;
            if (string.IsNullOrEmpty(Properties.ValueMember)) return view.GetFocusedRow();
            return view.GetFocusedRowCellValue(Properties.ValueMember);
        }

        private void hookView(GridView view)
        {
            if (m_hooked_view == view) return;
            if (m_hooked_view != null)
            {
                m_hooked_view.RowClick -= view_RowClick;
                m_hooked_view.KeyDown -= view_KeyDown;
            }
            m_hooked_view = view;
            if (view != null)
            {
                view.RowClick += view_RowClick;
                view.KeyDown += view_KeyDown;
            }
        }

        private void view_RowClick(object sender, RowClickEventArgs e)
        {
            if (!IsPopupOpen || m_hooked_view.OptionsSelection.MultiSelect) return;
            if (e.Button == MouseButtons.Left && e.RowHandle >= 0) ClosePopup();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsPopupOpen || e.Handled) return;
            if (e.KeyCode == Keys.Enter && !m_hooked_view.OptionsSelection.MultiSelect) { ClosePopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) hookView(null);
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        private GridView m_popup_view;

        public override string EditorTypeName { get { return "GridLookUpEdit"; } }

        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public string KeyMember { get; set; } = "";
        /// <summary>
        /// In this stub, setting PopupFilterMode or PopupWidthMode notifies nothing, and nothing in
        /// this editor reads them. In DevExpress, PopupFilterMode sets how typed text filters the
        /// popup rows, and PopupWidthMode sets how wide the drop-down opens.
        /// </summary>
        public PopupFilterMode PopupFilterMode { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool ShowFooter { get; set; }

        /// <summary>The grid view shown in the drop-down.</summary>
        public GridView PopupView
        {
            get { if (m_popup_view == null) m_popup_view = new GridView(); return m_popup_view; }
            set { m_popup_view = value; }
        }

        public GridView View { get { return PopupView; } set { PopupView = value; } }

        /// <summary>The data-source row whose ValueMember equals value.</summary>
        internal object rowOfValue(object value)
        {
            if (value == null || DataSource == null) return null;
            var list = ListBindingHelper.GetList(DataSource) as System.Collections.IList;
            if (list == null) return null;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor pd = string.IsNullOrEmpty(ValueMember) ? null : props.Find(ValueMember, true);
            foreach (object item in list)
            {
                if (pd == null) { if (Equals(item, value)) return item; continue; }
                if (DevExpress.XtraGrid.Views.Base.ColumnView.valuesEqual(pd.GetValue(item), value)) return item;
            }
            return null;
        }

        /// <summary>The DisplayMember text of the row whose ValueMember is the value (else the value itself).</summary>
        protected internal override string FormatDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(DisplayMember) && DisplayMember != ValueMember)
            {
                object row = rowOfValue(value);
                if (row != null)
                {
                    PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(DisplayMember, true);
                    if (pd != null) return Convert.ToString(pd.GetValue(row));
                }
            }
            return base.FormatEditText(value);
        }

        /// <summary>Typed text picks the row whose DisplayMember shows that text; else the value stays.</summary>
        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrEmpty(text)) return null;
            if (DataSource == null) return oldValue;
            var list = ListBindingHelper.GetList(DataSource) as System.Collections.IList;
            if (list == null) return oldValue;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor dp = string.IsNullOrEmpty(DisplayMember) ? null : props.Find(DisplayMember, true);
            PropertyDescriptor vp = string.IsNullOrEmpty(ValueMember) ? null : props.Find(ValueMember, true);
            foreach (object item in list)
            {
                string t = dp == null ? Convert.ToString(item) : Convert.ToString(dp.GetValue(item));
                if (string.Equals(t, text, StringComparison.CurrentCultureIgnoreCase)) return vp == null ? item : vp.GetValue(item);
            }
            return oldValue;
        }

        protected internal override string FormatEditText(object value)
        {
            return FormatDisplayText(value);
        }

        protected override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }
}
