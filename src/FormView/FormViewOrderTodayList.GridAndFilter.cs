/*
 * Handles the mouse, paint and key events of today's order grid, and the toggle buttons that
 * filter it by order flag, order type and state. A row click records the clicked order id; a
 * single left click may assign the order to a preset driver, a double click opens the edit dialog,
 * and a right click shows the popup menu. Each filter group keeps one boolean field per option
 * plus an "all" field. Its click handler flips those fields, recomputes "all", syncs the buttons
 * and then rewrites the grid column filter, so the fields, not the buttons, hold the filter state.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using System.Data;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        #region gridview
        private void gridView_RowClick(
            object sender, 
            DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles do not point at data rows, so there is no order_id to read and the
            // click is ignored for every button.
            if (0 > e.RowHandle) { return; }

            // Stored before the button is checked, so even a right click updates the focused order
            // before the popup menu opens. The unboxing cast requires the cell to hold an Int64;
            // any other boxed type throws InvalidCastException here.
            m_focus_order_id = (Int64)this.gridView.GetRowCellValue(e.RowHandle, "order_id");

            MouseButtons button = e.Button;
            switch (button)
            {
                case MouseButtons.Left:
                    {
                        // Hit info tells whether the click landed on a column cell; clicks
                        // elsewhere on the row, such as the indicator, stop here, so neither the
                        // driver assignment nor the edit dialog runs.
                        GridHitInfo gridHInfo = this.gridView.CalcHitInfo(e.Location);
                        if (null == gridHInfo.Column) { return; }

                        if (1 == e.Clicks)
                        {
                            gridView.FocusedRowHandle = e.RowHandle;

                            // Driver assignment on a single click happens only when the one-click
                            // feature is switched on and a positive driver id is preset; a zero or
                            // negative id disables it even if the feature flag is set.
                            if (AppCore.Instance.OneClickDriverUse && 0 < AppCore.Instance.OneClickDriverID)
                            {
                                // Passes state code 4, the preset driver id and an empty string,
                                // acting on the order the grid just focused.
                                this.changeOrderState(4, AppCore.Instance.OneClickDriverID, "");
                            }
                        }
                        else if(2 == e.Clicks)
                        {
                            // The row is selected and focused first, so the grid shows the edited
                            // row while the modal dialog is open.
                            gridView.SelectRow(e.RowHandle);
                            gridView.FocusedRowHandle = e.RowHandle;

                            // Reads the id again from the DataRow instead of reusing the value
                            // cast above, and parses its text, so a string-typed column also works
                            // here.
                            if (null == gridView.GetDataRow(e.RowHandle)["order_id"]) { return; }
                            Int64 order_id = KnUtil.parseInt64(gridView.GetDataRow(e.RowHandle)["order_id"].ToString());
                            
                            // A parsed id of zero or less is rejected inside the dialog helper
                            // with a message instead of opening the dialog.
                            this.showDlgModifyObj(order_id);
                        }

                        break;
                    }
                case MouseButtons.Right:
                    {
                        // The click location is relative to the grid, but PointToScreen here uses
                        // form coordinates, so the grid's Left and Top are added to land on the
                        // clicked spot. For example, a click at (10, 20) in a grid placed at (5,
                        // 40) maps to form point (15, 60) before the screen offset. This only
                        // lines up when the grid control is a direct child of the form.
                        Point p = this.PointToScreen(e.Location);
                        p.X += this.gridControl.Left;
                        p.Y += this.gridControl.Top;

                        this.popupMenu.ShowPopup(p);

                        break;
                    }
            }
        }

        /// <summary>
        /// The default of 0 means a call without an id shows the "no order selected" notice rather
        /// than opening the dialog.
        /// </summary>
        private void showDlgModifyObj(Int64 _order_id = (Int64)0)
        {
            if (0 >= _order_id)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The order dialog itself is owned by the main form; this helper only supplies the
            // title and the order id.
            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", _order_id);
        }

        /// <summary>
        /// Numbers the row indicator in descending order: the first row shows the row count and the
        /// last row shows 1. With 5 rows, handle 0 shows 5 and handle 4 shows 1.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                // Only data rows get a number; negative handles keep their default indicator text.
                if (0 <= e.RowHandle)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) { return; }

            // GetDataRow gives null for handles without a data row, which the check below guards
            // against.
            DataRow dr = this.gridView.GetDataRow(e.RowHandle);           
            // Colouring applies only when the data source has a baecha_standby column; without it
            // rows keep their default back colour.
            if (null!=dr && dr.Table.Columns.Contains("baecha_standby"))
            {
                try
                {
                    Color backcolor = new Color();

                    // The standby colour wins only while baecha_standby reads "True" and state_cd
                    // is "0" or "2"; any other state falls through to the state colour. For
                    // example, standby True with state_cd "4" is painted with the colour for state
                    // 4.
                    if ("True" == dr["baecha_standby"].ToString() && ("0" == dr["state_cd"].ToString() || "2" == dr["state_cd"].ToString())) {
                        backcolor = ObjOrder.getExtraFlagColor((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, true);
                    }
                    else if (null != dr && dr.Table.Columns.Contains("state_cd"))
                    {
                        backcolor = ObjOrder.getStateColor(KnUtil.parseInt32(dr["state_cd"].ToString()), true);
                    }

                    // new Color() equals Color.Empty, so when neither branch produced a colour the
                    // row is painted transparent instead of with an empty colour.
                    e.Appearance.BackColor = backcolor != Color.Empty ? backcolor : Color.Transparent;
                }
                catch (Exception ex)
                {
                    // Errors such as a missing state_cd column are only logged, so one bad row
                    // does not break painting of the others.
                    KnLog.writeLog(ex.Message);
                }
            }
        }
        #endregion

        #region Filter
        /// <summary>
        /// The base handler runs first; only keys it leaves unhandled reach the shortcuts below,
        /// and returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch(keyData)
                {
                    case Keys.F5:
                        // F5 runs the search through the button's click, so it follows the same
                        // handler as a mouse click.
                        this.ctr_btn_search.PerformClick();
                        return true;
                    case Keys.F11:
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single buttons flip their own field. The "all" button sets both fields to the opposite
        /// of the previous "all" value: if all was on, both turn off; otherwise both turn on. For
        /// example, normal on and link off (all false), then clicking all turns both on and all
        /// becomes true.
        /// </summary>
        private void ctr_check_order_flag_Click(object sender, EventArgs e)
        {
            if (sender == this.ctr_check_order_flag_normal) { m_is_show_order_flag_normal = !m_is_show_order_flag_normal; }
            else if (sender == this.ctr_check_order_flag_link) { m_is_show_order_flag_link = !m_is_show_order_flag_link; }
            else if (sender == this.ctr_check_order_flag_all)
            {
                m_is_show_order_flag_normal = !m_is_show_order_flag_all;
                m_is_show_order_flag_link = !m_is_show_order_flag_all;
            }
            // The "all" field is always derived from the single fields, never toggled directly, so
            // it stays true only while both are on.
            m_is_show_order_flag_all = this.isCheckFlagAll();
            // The sender is passed on so the button that was clicked can keep the check state it
            // set itself.
            this.setCheckFlag(sender);
        }

        private Boolean isCheckFlagAll()
        {
            if (
                m_is_show_order_flag_normal == true &&
                m_is_show_order_flag_link == true
            )
            {
                return true;
            }
            return false;
        }

        private void setCheckFlag(object sender = null)
        {
            // The normal and link buttons end up with Checked equal to their fields whatever the
            // sender is; only the "all" button is left alone when it was the sender, and its glyph
            // skinning is on only while all is on.
            if (null == sender || this.ctr_check_order_flag_normal != sender) { this.ctr_check_order_flag_normal.Checked = m_is_show_order_flag_normal; } this.ctr_check_order_flag_normal.Checked = m_is_show_order_flag_normal == true ? true : false;
            if (null == sender || this.ctr_check_order_flag_link != sender) { this.ctr_check_order_flag_link.Checked = m_is_show_order_flag_link; } this.ctr_check_order_flag_link.Checked = m_is_show_order_flag_link == true ? true : false;
            if (null == sender || this.ctr_check_order_flag_all != sender) { this.ctr_check_order_flag_all.Checked = m_is_show_order_flag_all; } this.ctr_check_order_flag_all.ImageOptions.AllowGlyphSkinning = m_is_show_order_flag_all == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            this.setFilterFlag();
        }

        /// <summary>
        /// Rebuilds the order_flag column filter from the fields. With all on the filter is
        /// cleared; otherwise normal alone gives "= 0", link alone gives "&gt; 0", and neither
        /// gives "&lt; 0".
        /// </summary>
        private void setFilterFlag()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Without an order_flag column or its filter info there is nothing to filter, so
                // the method leaves the grid untouched and restores the cursor.
                if (null == this.gridView || null == this.gridView.Columns["order_flag"] || null == this.gridView.Columns["order_flag"].FilterInfo)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                Boolean is_filter = false;
                if (m_is_show_order_flag_all)
                {
                    is_filter = false;
                }
                else
                {
                    is_filter = true;
                }

                // Reaching the filter branch means not both options are on, so checking normal
                // first never hides a case where both are wanted.
                if (is_filter)
                {
                    if (m_is_show_order_flag_normal)
                    {
                        this.gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] = 0");
                    }
                    else if (m_is_show_order_flag_link)
                    {
                        this.gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] > 0");
                    }
                    else 
                    {
                        this.gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] < 0");
                    }
                }
                else
                {
                    this.gridView.Columns["order_flag"].ClearFilter();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // A filter error is reported without stopping the form, and the cursor is restored
                // on this path as well.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same toggle rules as the flag buttons: single buttons flip their own field, and the
        /// "all" button sets both type fields to the opposite of the previous all value.
        /// </summary>
        private void ctr_check_order_type_Click(object sender, EventArgs e)
        {
            if (sender == this.ctr_check_order_type_10) { m_is_show_order_type_10 = !m_is_show_order_type_10; }
            else if (sender == this.ctr_check_order_type_11) { m_is_show_order_type_11 = !m_is_show_order_type_11; }
            else if (sender == this.ctr_check_order_type_all)
            {
                m_is_show_order_type_10 = !m_is_show_order_type_all;
                m_is_show_order_type_11 = !m_is_show_order_type_all;
            }
            m_is_show_order_type_all = this.isCheckTypeAll();
            this.setCheckType(sender);
        }

        private Boolean isCheckTypeAll()
        {
            if(
                m_is_show_order_type_10 == true &&
                m_is_show_order_type_11 == true
            )
            {
                return true;
            }
            return false;
        }

        private void setCheckType(object sender = null)
        {
            // Type 10 and 11 buttons always mirror their fields; the "all" button keeps its own
            // state when it was the sender and shows glyph skinning only while all is on.
            if (null == sender || this.ctr_check_order_type_10 != sender) { this.ctr_check_order_type_10.Checked = m_is_show_order_type_10; } this.ctr_check_order_type_10.Checked = m_is_show_order_type_10 == true ? true : false;
            if (null == sender || this.ctr_check_order_type_11 != sender) { this.ctr_check_order_type_11.Checked = m_is_show_order_type_11; } this.ctr_check_order_type_11.Checked = m_is_show_order_type_11 == true ? true : false;
            if (null == sender || this.ctr_check_order_type_all != sender) { this.ctr_check_order_type_all.Checked = m_is_show_order_type_all; } this.ctr_check_order_type_all.ImageOptions.AllowGlyphSkinning = m_is_show_order_type_all == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            this.setFilterType();
        }

        /// <summary>
        /// Rebuilds the order_type_cd column filter as an "in" list of the selected codes, or
        /// clears it when both types are shown.
        /// </summary>
        private void setFilterType()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Like the flag filter, a missing column or filter info leaves the grid as it is.
                if (null == this.gridView || null == this.gridView.Columns["order_type_cd"] || null == this.gridView.Columns["order_type_cd"].FilterInfo)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The code list is built as comma-separated text, so a separator is only added
                // once the string already holds a code.
                string order_type = "";
                Boolean is_filter = false;
                if (m_is_show_order_type_all)
                {
                    is_filter = false;
                }
                else
                {
                    is_filter = true;
                }

                if (is_filter)
                {
                    if (m_is_show_order_type_10)
                    {
                        if (0 < order_type.Length) { order_type += ","; }
                        order_type += "10";
                    }
                    if (m_is_show_order_type_11)
                    {
                        if (0 < order_type.Length) { order_type += ","; }
                        order_type += "11";
                    }
                    // Filtering happens only when not both types are shown, so the list holds at
                    // most one code. For example, only 10 on gives "[order_type_cd] in (10)".
                    // With no type shown, the list is empty and no row matches.
                    this.gridView.Columns["order_type_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(0 < order_type.Length ? "[order_type_cd] in (" + order_type + ")" : "1 = 0");
                }
                else
                {
                    this.gridView.Columns["order_type_cd"].ClearFilter();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Nine state buttons each flip their own field; the "all" button sets all nine to the
        /// opposite of the previous all value, so it either shows everything or hides everything.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender == this.ctr_check_state_0) { m_is_show_order_state_0 = !m_is_show_order_state_0; }
            else if (sender == this.ctr_check_state_1) { m_is_show_order_state_1 = !m_is_show_order_state_1; }
            else if (sender == this.ctr_check_state_2) { m_is_show_order_state_2 = !m_is_show_order_state_2; }
            else if (sender == this.ctr_check_state_3) { m_is_show_order_state_3 = !m_is_show_order_state_3; }
            else if (sender == this.ctr_check_state_4) { m_is_show_order_state_4 = !m_is_show_order_state_4; }
            else if (sender == this.ctr_check_state_5) { m_is_show_order_state_5 = !m_is_show_order_state_5; }
            else if (sender == this.ctr_check_state_6) { m_is_show_order_state_6 = !m_is_show_order_state_6; }
            else if (sender == this.ctr_check_state_7) { m_is_show_order_state_7 = !m_is_show_order_state_7; }
            else if (sender == this.ctr_check_state_8) { m_is_show_order_state_8 = !m_is_show_order_state_8; }
            else if (sender == this.ctr_check_state_all)
            {
                m_is_show_order_state_0 = !m_is_show_order_state_all;
                m_is_show_order_state_1 = !m_is_show_order_state_all;
                m_is_show_order_state_2 = !m_is_show_order_state_all;
                m_is_show_order_state_3 = !m_is_show_order_state_all;
                m_is_show_order_state_4 = !m_is_show_order_state_all;
                m_is_show_order_state_5 = !m_is_show_order_state_all;
                m_is_show_order_state_6 = !m_is_show_order_state_all;
                m_is_show_order_state_7 = !m_is_show_order_state_all;
                m_is_show_order_state_8 = !m_is_show_order_state_all;
            }
            // All is true only when every one of the nine state fields is on.
            m_is_show_order_state_all = this.isCheckStateAll();
            this.setCheckState(sender);
        }

        private Boolean isCheckStateAll()
        {
            if (
                m_is_show_order_state_0 == true &&
                m_is_show_order_state_1 == true &&
                m_is_show_order_state_2 == true &&
                m_is_show_order_state_3 == true &&
                m_is_show_order_state_4 == true &&
                m_is_show_order_state_5 == true &&
                m_is_show_order_state_6 == true &&
                m_is_show_order_state_7 == true &&
                m_is_show_order_state_8 == true
            )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the flag and type groups, every state button's Checked is set only when it was
        /// not the sender, so the clicked button keeps the check it toggled itself; all ten buttons
        /// show glyph skinning only while their field is on.
        /// </summary>
        private void setCheckState(object sender = null)
        {
            if (null == sender || this.ctr_check_state_0 != sender) {  this.ctr_check_state_0.Checked = m_is_show_order_state_0; } this.ctr_check_state_0.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_0 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_1 != sender) {  this.ctr_check_state_1.Checked = m_is_show_order_state_1; } this.ctr_check_state_1.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_1 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_2 != sender) {  this.ctr_check_state_2.Checked = m_is_show_order_state_2; } this.ctr_check_state_2.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_2 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_3 != sender) {  this.ctr_check_state_3.Checked = m_is_show_order_state_3; } this.ctr_check_state_3.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_3 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_4 != sender) {  this.ctr_check_state_4.Checked = m_is_show_order_state_4; } this.ctr_check_state_4.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_4 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_5 != sender) {  this.ctr_check_state_5.Checked = m_is_show_order_state_5; } this.ctr_check_state_5.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_5 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_6 != sender) {  this.ctr_check_state_6.Checked = m_is_show_order_state_6; } this.ctr_check_state_6.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_6 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_7 != sender) {  this.ctr_check_state_7.Checked = m_is_show_order_state_7; } this.ctr_check_state_7.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_7 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_8 != sender) {  this.ctr_check_state_8.Checked = m_is_show_order_state_8; } this.ctr_check_state_8.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_8 == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null == sender || this.ctr_check_state_all != sender) {  this.ctr_check_state_all.Checked =   m_is_show_order_state_all; } this.ctr_check_state_all.ImageOptions.AllowGlyphSkinning = m_is_show_order_state_all == true ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // The state filter is reapplied only after every button has been synced with the
            // fields.
            this.setFilterState();
        }
        #endregion
    }
}
