/*
 * Keeps the order-type and order-state checkboxes in step with the form's m_is_show_* flags and
 * narrows the grid to the chosen rows. A state click toggles one flag, recomputes the "all" flag
 * and then calls setCheckState, which updates each checkbox's Checked value and glyph skinning
 * before calling setFilterState. setCheckType does the same for the two type checkboxes and then
 * rebuilds the order_type_cd column filter through setFilterType. The refresh button reloads the
 * data through loadReportControlData.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;

using TelsaVan.CompanyUserPc.FormView;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {

        /// <summary>
        /// Pass the clicked checkbox as sender so its own Checked value is left alone; pass null to
        /// overwrite every type checkbox from its flag.
        /// </summary>
        private void setCheckType(object sender = null)
        {

            if (sender == null || ctr_check_order_type_10 != sender)
            { ctr_check_order_type_10.Checked = m_is_show_order_type_10; }
            // Glyph skinning is switched on only while the flag is set, so the icon reflects the
            // flag even when Checked was not written.
            ctr_check_order_type_10.ImageOptions.AllowGlyphSkinning = m_is_show_order_type_10? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (sender == null || ctr_check_order_type_11 != sender)
            { ctr_check_order_type_11.Checked = m_is_show_order_type_11; }
            ctr_check_order_type_11.ImageOptions.AllowGlyphSkinning = m_is_show_order_type_11 ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // The grid filter is rebuilt after every checkbox sync, so the visible rows always
            // follow the current flags.
            setFilterType();
        }

        private void setFilterType()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {

                // Without the order_type_cd column or its filter info there is nothing to filter,
                // so the cursor is restored here by hand before returning.
                if (gridView == null || gridView.Columns["order_type_cd"] == null || gridView.Columns["order_type_cd"].FilterInfo == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                string criteria = "";

                bool goFilter = false;

                // When the "all" type flag is set, the column filter is cleared instead of built.
                if (m_is_show_order_type_all)
                { goFilter = false; }
                else
                { goFilter = true; }

                if (goFilter)
                {

                    if (m_is_show_order_type_10)
                    {

                        // Codes are joined with commas. For example, with both flags set the
                        // criteria becomes "10,11" and the filter string becomes "[order_type_cd]
                        // in (10,11)".
                        if (criteria.Length > 0)
                        { criteria += ","; }

                        criteria += "10";



                    }

                    if (m_is_show_order_type_11)
                    {

                        if (criteria.Length > 0)
                        { criteria += ","; }

                        criteria += "11";

                    }

                    gridView.Columns["order_type_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_type_cd] in (" + criteria + ")");

                }
                else
                { gridView.Columns["order_type_cd"].ClearFilter(); }

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // The exception message goes to the shared handler, and the cursor is reset so it
                // does not stay on wait.
                AppMain.AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }


        }
        /// <summary>
        /// Each state checkbox flips its own flag. The "all" checkbox instead sets all four flags
        /// from the current "all" flag.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender == ctr_check_state_6)
            { m_is_show_order_state_6 = !m_is_show_order_state_6; }
            else if (sender == ctr_check_state_7)
            { m_is_show_order_state_7 = !m_is_show_order_state_7; }
            else if (sender == ctr_check_state_8)
            { m_is_show_order_state_8 = !m_is_show_order_state_8; }
            else if (sender == ctr_check_state_9)
            { m_is_show_order_state_9 = !m_is_show_order_state_9; }
            else if (sender == ctr_check_state_all)
            {
                // Each of the four flags becomes the negation of the "all" flag. If all four were
                // set, they all become false. If any was clear, they all become true.
                m_is_show_order_state_6 = !m_is_show_order_state_all; m_is_show_order_state_7 = !m_is_show_order_state_all;
                m_is_show_order_state_8 = !m_is_show_order_state_all; m_is_show_order_state_9 = !m_is_show_order_state_all;
            }

            // The "all" flag is derived afterwards, so it is true only when states 6 to 9 are all
            // shown, whichever box was clicked.
            m_is_show_order_state_all = isCheckStateAll();

            // The sender is forwarded so the clicked box keeps its own Checked state while the
            // other boxes are overwritten.
            setCheckState(sender);
        }
        private bool isCheckStateAll()
        {
            if (m_is_show_order_state_6 && m_is_show_order_state_7 && m_is_show_order_state_8 && m_is_show_order_state_9)
            { return true; }

            return false;
        }
        private void setCheckState(object sender = null)
        {
            if (sender == null || ctr_check_state_6 != sender)
            { ctr_check_state_6.Checked = m_is_show_order_state_6; }
            ctr_check_state_6.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_6 ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (sender == null || ctr_check_state_7 != sender)
            { ctr_check_state_7.Checked = m_is_show_order_state_7; }
            ctr_check_state_7.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_7 ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (sender == null || ctr_check_state_8 != sender)
            { ctr_check_state_8.Checked = m_is_show_order_state_8; }
            ctr_check_state_8.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_8 ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (sender == null || ctr_check_state_9 != sender)
            { ctr_check_state_9.Checked = m_is_show_order_state_9; }
            ctr_check_state_9.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_9 ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            if (sender == null || ctr_check_state_all != sender)
            { ctr_check_state_all.Checked = m_is_show_order_state_all; }
            ctr_check_state_all.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_all ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // The state filter is applied only after every checkbox has been synced.
            setFilterState();
        }

        private void ctr_btn_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the form's data without touching the type or state flags.
            loadReportControlData();
        }

    }
}
