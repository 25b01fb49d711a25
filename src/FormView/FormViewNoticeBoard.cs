/*
 * Shows one notice list per target type as a searchable, exportable grid. The constructor stores
 * the target type, registers the matching view type with the base form, builds the controls, and
 * then sets up the popup menu, the grid columns and the top panel, in that order. searchViewData
 * gathers the company, date type and date range from the top panel, runs a stored procedure and
 * binds the resulting DataTable to the grid. It then applies the free-text find filter. The grid's
 * draw and display-text handlers turn raw codes, flags, user ids and dates into readable cells.
 * Double-clicking a row opens a modeless dialog, and onChangeObj reloads the whole list after a
 * notice is saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using System.Data;
using System.Collections;
using TelsaVan.CompanyUserPc.FormDialog;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewNoticeBoard : FormViewBase
    {
        /// <summary>
        /// Defaults to COMPANY and is overwritten by the constructor; searchViewData, the
        /// add-authority check, the button captions and the dialogs all read it.
        /// </summary>
        ObjNoticeBoard.TARGET_TYPE m_target_type = ObjNoticeBoard.TARGET_TYPE.COMPANY;
        
        // 생성자.
        public FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE _type)
        {
            this.m_target_type = _type;

            // A target type outside these three cases skips setBaseFormData entirely, so the base
            // form then has no view type registered.
            switch (this.m_target_type)
            {
                case ObjNoticeBoard.TARGET_TYPE.COMPANY: this.setBaseFormData(null, FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST); break;
                case ObjNoticeBoard.TARGET_TYPE.SHOP: this.setBaseFormData(null, FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST); break;
                case ObjNoticeBoard.TARGET_TYPE.DRIVER: this.setBaseFormData(null, FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST); break;
            }

            // Controls must exist before the init methods below run, because they touch the grid,
            // the combo and the buttons.
            InitializeComponent();

            this.initLocalVariable();
            this.initPopupMenu();
            // initView must run before initMenuPanel, because showNoticeBody inside initMenuPanel
            // looks up the notice_body column that initView creates.
            this.initView();

            this.initMenuPanel();
        }

        #region | Method |

        /* local 변수 초기화. */
        public void initLocalVariable()
        {
        }

        /* Menu Panel 초기화. */
        public void initMenuPanel()
        {
            // The label string for the target type is used as a prefix for the window title and
            // for the add-button caption.
            string notice_target_type = ObjNoticeBoard.getNoticeTargetTypeString((int)this.m_target_type);

            // 대리점 조회
            this.ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            this.Text = String.Format("{0}{1}", notice_target_type, "공지 목록");
            // Prepends to whatever caption the designer set, so calling this method twice would
            // repeat the prefix.
            this.ctr_btn_notice_add.Text = String.Format("{0}{1}", notice_target_type, this.ctr_btn_notice_add.Text);

            // 날짜구분 콤보
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_date_type, "0", "작성일");
            // The keys "0" to "3" are sent as @_date_type after being parsed to an int in
            // searchViewData, so their order and values are what the procedure sees.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_date_type, "1", "시작일");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_date_type, "2", "만료일");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_date_type, "3", "삭제일");
            // Key "0" is selected by default, so the initial date filter uses the write date.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_date_type, "0", true);

            // 시작, 만료 일자 (6개월)
            this.ctr_dte_from.DateTime = DateTime.Now.AddMonths(-6);
            // The default range is the last six months up to now; for example, opened on the 15th
            // of a month, it starts on the 15th six months earlier.
            this.ctr_dte_to.DateTime = DateTime.Now;

            this.ctr_chk_show_body.Checked = false;
            // Called directly because setting Checked to false while it is already false raises no
            // CheckedChanged, so the column visibility and the glyph skinning would otherwise stay
            // unset.
            this.showNoticeBody(this.ctr_chk_show_body.Checked);

            // 신규등록 권한 확인.
            switch (this.m_target_type)
            {
                // Each target type checks its own add authority and hides the add button when the
                // user lacks it. An unlisted type leaves the button visible.
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD) == false)
                    {
                        this.ctr_btn_notice_add.Visible = false;
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) == false)
                    {
                        this.ctr_btn_notice_add.Visible = false;
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD) == false)
                    {
                        this.ctr_btn_notice_add.Visible = false;
                    }
                    break;
            }

            // excel 권한.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_EXCEL_EXPORT) == false)
            {
                // Hiding the button does not block F11; ExportToExcel repeats this check itself.
                this.ctr_btn_export_excel.Visible = false;
            }
        }

        /* 팝업 메뉴 초기화. */
        private void initPopupMenu()
        {
            try
            {
                // The list is built and cleared before any items are added, so the popup menu is
                // given an empty item list.
                ArrayList _arr_menuItem = new ArrayList();

                _arr_menuItem.Clear();

                Lanlabex.Utility.KnDevexpressFunc.setPopupmenuItems(this.popupMenu, _arr_menuItem);
            }
            catch (Exception)
            {
                // Any failure while building the menu is rethrown, so it escapes the constructor
                // and the form is not created.
                throw;
            }
        }

        // GridView를 초기화 합니다.
        public void initView()
        {
            GridView _gridview = this.gridView;
            Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(_gridview, this.Font);
            
            // Columns are cleared first so the list below is the whole column set. Each field name
            // must match a column in the bound DataTable, or its cells stay empty.
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(_gridview);

            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "순번",        "display_index",     60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "공지범위",    "notice_type_cd",   120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "대상",        "target_name",      200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "상태",        "state_cd",          80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "노출",        "is_show",           40, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "공지시작",    "show_begin_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "공지만료",    "show_end_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "제목",        "notice_head",      600, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            // The body column is very wide and is hidden by default through showNoticeBody until
            // the check button is pressed.
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "내용",        "notice_body",      2000, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "작성자",      "reg_user",         160, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "작성일시",    "reg_datetime",     120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "삭제자",      "del_user",         160, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(_gridview,  "삭제일시",    "del_datetime",     120, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            _gridview.ClearSorting();
        }
        #endregion
        #region Window Event | 윈도우 이벤트 처리 |

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridView _gridview = this.gridView;
        }

        #endregion
        #region 단축키
        // Shortcut Keys - ProcessCmdKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. If it handles the key, this method returns true
            // without looking at the shortcuts below.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                #region 단축키 모음
                switch (keyData)
                {
                    case Keys.F5:
                        this.searchViewData();
                        return true;
                    case Keys.F11:
                        // F11 reaches ExportToExcel even when the export button is hidden, so the
                        // export method re-checks authority itself.
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        return false;
                }
                #endregion
            }
            return true;
        }
        #endregion
        #region Control Event
        /* 엑셀 저장 버튼 Click. */
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        private void ExportToExcel()
        {
            // A user without export authority gets no dialog; the button is also hidden here in
            // case it was still visible.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_EXCEL_EXPORT) == false)
            {
                this.ctr_btn_export_excel.Visible = false;
                return;
            }

            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // 파일 저장.
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string _filename = this.saveFileDialog.FileName;

                // Only a non-empty file name is exported.
                if (_filename != "")
                {
                    try
                    {
                        // Print auto-width is turned off so exported columns keep their grid
                        // widths rather than being squeezed to a page.
                        this.gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        // Text mode writes each cell's display text, so the "-" and formatted
                        // dates from the display-text handler appear in the file.
                        advOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        this.gridControl.ExportToXlsx(_filename, advOptions); // 화면과 동일하게 보이는 xlsx로 export

                        // Opens the saved file with the program Windows associates with .xlsx. A
                        // failure here is reported in the same error box as a failed export.
                        System.Diagnostics.Process.Start(_filename);
                    }
                    catch (Exception _ex)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage(_ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /* 창 닫기 버튼 Click. */
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /* GRID 출력형태. */
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            GridView _gridview = this.gridView;

            // Returns only when no row is focused and the sender is not exactly a GridView. A
            // GridView sender always passes, even with no focused row.
            if (_gridview.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                string _column_fieldName = e.Column.FieldName;
                switch (_column_fieldName)
                {
                    case "reg_datetime":
                    case "del_datetime":
                    case "show_begin_datetime":
                    case "show_end_datetime":
                        // Only the four date columns are reformatted; every other column keeps the
                        // grid's default text.
                        if (e.Value == null)
                        {
                            e.DisplayText = "-";
                        }
                        else
                        {
                            // A value whose text is shorter than 8 characters counts as no date.
                            // For example, DBNull converts to "" (length 0) and displays "-". A
                            // longer value is cast to DateTime, and an exception from that cast is
                            // only logged.
                            DateTime _datetime = (e.Value == null || e.Value.ToString().Length < 8) ? DateTime.MinValue : (DateTime)e.Value;
                            // Real dates are shown to the minute, for example 2024-03-05 14:07 (a
                            // sample value).
                            e.DisplayText = (DateTime.MinValue == _datetime) ? "-" : _datetime.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so one bad cell does not stop the grid from
                // painting.
                KnLog.writeLog(ex.Message);
            }
        }

        /* Grid Cell Draw Image. */
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView _gridview = this.gridView;

            // Same focused-row and sender guard as the display-text handler.
            if (_gridview.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                string _column_fieldName = e.Column.FieldName;
                switch (_column_fieldName)
                {
					case "is_show":
                        if (e.CellValue != null)
                        {
                            Bitmap _img = null;
                            Int32 _value = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                            // Only the value 1 gets the check icon; any other value, including
                            // text that does not parse, gets no image.
                            if (_value == 1) _img = Properties.Resources.apply_16x16;
                            
                            if (_img != null)
                            {
                                Point _img_point = new Point();
                                // Centers the icon in the cell. For a 40-pixel-wide cell and a
                                // 16-pixel icon, X is the cell's left edge plus 12.
                                _img_point.X = e.Bounds.Location.X + (e.Bounds.Width - _img.Width) / 2;
                                _img_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - _img.Height) / 2;
                                e.Graphics.DrawImage(_img, _img_point.X, _img_point.Y, _img.Width, _img.Height);
                                // Marking the event handled stops the grid from also painting the
                                // raw 0 or 1 under the icon.
                                e.Handled = true;
                            }
                            else
                            {
                                // Clears the text so non-1 values show as an empty cell.
                                e.DisplayText = null;
                            }
                        }
						break;

                    case "notice_type_cd":
                        {
                            DataRow _dataRow = _gridview.GetDataRow(e.RowHandle);
                            if (_dataRow != null)
                            {
                                ObjNoticeBoard _node_obj = new ObjNoticeBoard();
                                // Each notice_type_cd cell builds a fresh ObjNoticeBoard from the
                                // whole row on every paint, so a change to setObj affects this
                                // column's drawing.
                                _node_obj.setObj(_dataRow);

                                ObjNoticeBoard.NOTICE_TYPE _notice_type = (ObjNoticeBoard.NOTICE_TYPE)_node_obj.notice_type_cd;
                                switch (_notice_type)
                                {
                                    case ObjNoticeBoard.NOTICE_TYPE.TO_TARGET:
                                        e.DisplayText = "대상";
                                        break;
                                    case ObjNoticeBoard.NOTICE_TYPE.IN_COMPANY:
                                        e.DisplayText = "대상 소속";
                                        break;
                                    case ObjNoticeBoard.NOTICE_TYPE.INCLUDE_SUB_COMPANY:
                                        e.DisplayText = "하위 포함";
                                        break;
                                    // An unlisted notice type keeps the cell's default text.
                                    default:
                                        break;
                                }                                
                            }
                        }
                        break;

                    case "target_name":
                        {
                            DataRow _dataRow = _gridview.GetDataRow(e.RowHandle);
                            if (_dataRow != null)
                            {
                                ObjNoticeBoard _node_obj = new ObjNoticeBoard();
                                _node_obj.setObj(_dataRow);

                                e.DisplayText = _node_obj.target_name;
                            }
                        }
                        break;

                    case "reg_user":
                        {
                            DataRow _dataRow = _gridview.GetDataRow(e.RowHandle);
                            if (_dataRow != null)
                            {
                                ObjNoticeBoard _node_obj = new ObjNoticeBoard();
                                _node_obj.setObj(_dataRow);

                                // Only a positive user id is shown as "loginId [name]"; zero or a
                                // negative id shows "-".
                                if (0 < _node_obj.reg_user_id)
                                {
                                    e.DisplayText = String.Format("{0} [{1}]", _node_obj.reg_user_login_id, _node_obj.reg_user_name);
                                }
                                else
                                {
                                e.DisplayText = "-";
                            }
                        }
                            
                        }
                        break;
                        
                    case "del_user":
                        {
                            DataRow _dataRow = _gridview.GetDataRow(e.RowHandle);
                            if (_dataRow != null)
                            {
                                ObjNoticeBoard _node_obj = new ObjNoticeBoard();
                                _node_obj.setObj(_dataRow);

                                // Same rule as reg_user: the deleter is shown only when its id is
                                // positive, otherwise "-".
                                if (0 < _node_obj.del_user_id)
                                {
                                    e.DisplayText = String.Format("{0} [{1}]", _node_obj.del_user_login_id, _node_obj.del_user_name);
                                }
                                else
                                {
                                e.DisplayText = "-";
                            }
                            
                        }
                        break;
                        
                        }

                    case "display_index":
                        // Numbers rows in reverse. With 10 rows, handle 0 shows 10 and handle 9
                        // shows 1, so the top row carries the highest number. It uses the grid's
                        // focused view's row count.
                        e.DisplayText = ((int)this.gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        break;
                        
                    case "target_type_cd":
                        {
                            if (e.CellValue != null)
                            {
                                Int32 _value = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());

                                // 배경, 문자색상 강제 적용
                                String _text = ObjNoticeBoard.getNoticeTargetTypeString(_value);
                                Bitmap _img = ObjNoticeBoard.getNoticeTargetTypeImage(_value);
                                // The text starts 4 pixels in, plus the icon width when there is
                                // an icon. A 16-pixel icon puts the text 20 pixels in and leaves
                                // the cell width minus 24 for it.
                                Int32 _text_padding = 4;
                                if (_img != null)
                                {
                                    _text_padding += _img.Width;

                                    Point _img_point = new Point();
                                    _img_point.X = e.Bounds.Location.X + 2;
                                    _img_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - _img.Height) / 2;
                                    e.Graphics.DrawImage(_img, _img_point.X, _img_point.Y, _img.Width, _img.Height);
                                }

                                Rectangle _rt = new Rectangle(e.Bounds.X + _text_padding, e.Bounds.Y, e.Bounds.Width - _text_padding - 4, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, _text, _rt);

                                // Handled stops the grid's default painting, so only the icon and
                                // the text drawn here appear.
                                e.Handled = true;
                            }
                        }
                        break;

                    case "state_cd":
                        if (e.CellValue != null)
                        {
                            // 배경, 문자색상 강제 적용
                            Int32 _value = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                            String _text = ObjNoticeBoard.getNoticeStateString(_value);
                            // Same icon-plus-text layout as target_type_cd, but the label and icon
                            // come from the state code.
                            Bitmap _img = ObjNoticeBoard.getNoticeStateImage(_value);
                            Int32 _text_padding = 4;
                            if (_img != null)
                            {
                                _text_padding += _img.Width;

                                Point _img_point = new Point();
                                _img_point.X = e.Bounds.Location.X + 2;
                                _img_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - _img.Height) / 2;
                                e.Graphics.DrawImage(_img, _img_point.X, _img_point.Y, _img.Width, _img.Height);
                            }

                            Rectangle _rt = new Rectangle(e.Bounds.X + _text_padding, e.Bounds.Y, e.Bounds.Width - _text_padding - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _rt);

                            e.Handled = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            GridView _gridview = this.gridView;

            // Same focused-row and sender guard as the paint handlers.
            if (_gridview.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            // 좌측 더블클릭 → 프로퍼티창
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                // The row's nid column is parsed to Int64. A value that does not parse above zero
                // is rejected with a message in showDlgModifyObj.
                Int64 _nid = Lanlabex.Utility.KnUtil.parseInt64(_gridview.GetDataRow(e.RowHandle)["nid"].ToString());
                this.showDlgModifyObj(_nid);
            }
            // 우측 싱글클릭 → 컨텍스트 메뉴
            else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                // e.Location is relative to the grid, so the grid's offset inside the form is
                // added after converting to screen coordinates.
                Point _menuPosition = this.PointToScreen(e.Location);
                _menuPosition.X += this.gridControl.Left;
                _menuPosition.Y += this.gridControl.Top;

                this.popupMenu.ShowPopup(_menuPosition);
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView _gridview = this.gridView;

            if (_gridview.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }
        #endregion
        #region 조회 버튼 이벤트
        // 공지내용 같이보기 체크
        private void ctr_chk_show_body_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever the check button toggles and keeps the body column's visibility in
            // step with the button's checked state.
            this.showNoticeBody(this.ctr_chk_show_body.Checked);
        }

        private void showNoticeBody(Boolean _is_show)
        {
            // When checked, glyph skinning is off so the icon keeps its own colors; when
            // unchecked, the skin tints it.
            this.ctr_chk_show_body.ImageOptions.AllowGlyphSkinning = (_is_show == true) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            // Skipped when the column does not exist, for example if this runs before initView has
            // added the columns.
            if (this.gridView.Columns["notice_body"] != null)
            {
                this.gridView.Columns["notice_body"].Visible = _is_show;
            }
        }

        #endregion
        #region Dialog 이벤트

        /**
         * 정보보기창 또는 수정창 Open.
         */
        private void showDlgModifyObj(Int64 _nid = 0)
        {
            // The default 0 and any negative id count as no selection; the user is told and no
            // dialog opens.
            if (_nid <= 0)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택 된 공지사항이 없습니다.", MessageBoxIcon.Asterisk);
                return;
            }

            // Passes the main form, the notice id and this list's target type. The dialog is shown
            // modeless, so this list stays usable while it is open.
            Form dlg_prop = new FormDlgNotice(AppCore.Instance.Mainform, null, _nid, this.m_target_type);

            // Modeless 창은 Show
            dlg_prop.Show();
        }
        #endregion

        #region | 비동기 통신 처리 |

        private void searchViewData()
        {
            int _company_id = 0;
            // With no company selected, 0 is sent as the company id.
            if (ctr_cbx_company_select.UCSelectedObject != null) _company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            
            this.Cursor = Cursors.WaitCursor;

            // 날짜유형
            Int32 _date_type = 0;
            // The selected combo key ("0" to "3") becomes the date-type parameter.
            _date_type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_date_type));

            // 날짜 시작/만료
            String _date_from = Lanlabex.Utility.KnUtil.formatDateTimeYMD(this.ctr_dte_from.DateTime, true);
            // Both ends of the range are formatted by the shared date helper before being sent as
            // text parameters.
            String _date_to = Lanlabex.Utility.KnUtil.formatDateTimeYMD(this.ctr_dte_to.DateTime, true);

            try
            {
                // Empties the current table first, creating a schema-only one if none is bound, so
                // the grid shows no rows when the connection fails to open or the query throws.
                this.getGridViewDataSource().Clear();

                DataTable _dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        conn.addParameter("@_target_type", (int)this.m_target_type);
                        conn.addParameter("@_date_type", _date_type);
                        conn.addParameter("@_date_from", _date_from);
                        conn.addParameter("@_date_to", _date_to);

                        // Runs the list procedure with the login key, company, target type and
                        // date filters. If openDB fails, _dt stays null and the emptied table
                        // remains bound.
                        _dt = conn.execDatatableProcedure("ccp_NoticeBoard_List2");
                    }
                }
                if (_dt != null)
                {
                    this.setGridViewDataSource(_dt);
                }
            }
            catch (Exception _ex)
            {
                // Errors are passed to the app-wide handler rather than rethrown, and the cursor
                // is reset in both paths.
                AppCore.detectException(_ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;

            // Re-applies the search text after every load, because a new data source would
            // otherwise show unfiltered rows.
            setViewFilter();
        }

        public DataTable getGridViewDataSource()
        {
            // Lazily creates and binds a table with the notice schema on first use, so callers
            // always receive a bound, non-null table.
            DataTable _dt = (DataTable)this.gridControl.DataSource;
            if (_dt == null)
            {
                _dt = new DataTable();
                if (_dt != null)
                {
                    ObjNoticeBoard.makeTableSchema(ref _dt);
                    this.gridControl.DataSource = _dt;

                    foreach (DataColumn dc in _dt.Columns)
                    {
                        // Every column is made writable and nullable, matching the setup that
                        // setGridViewDataSource applies to query results.
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            return _dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The query result goes through the shared schema routine before binding, so the
            // grid's columns line up with the same table layout that getGridViewDataSource
            // creates.
            ObjNoticeBoard.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;
            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }
        
        private void setViewFilter()
        {
            GridView _gridview = this.gridView;

            // Per-column filters set from the grid headers are removed each time, so only the
            // search box text filters the rows.
            _gridview.ClearColumnsFilter();

            String _text = this.ctr_tbx_search_all.Text;
            
            // The find filter matches the text across the grid's columns and does not query the
            // database again.
            _gridview.ApplyFindFilter(_text);
        }
        #endregion

        #region btn 이벤트
        /* 신규등록 버튼 Click. */
        private void ctr_btn_notice_add_Click(object sender, EventArgs e)
        {
            // Id 0 opens the notice dialog for a new notice of this list's target type.
            AppCore.Instance.Mainform.showDlgNotice(0, m_target_type);
        }
        #endregion

        #region 조회조건 입력 이벤트 (완료 후 조회)
        /* 전체 검색어 입력 → 검색. */
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only re-filters the rows already loaded; a new query needs the search button,
            // F5 or a change of company.
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }
        #endregion

        #region DEVEXPRESS Event
        // 대리점 combo 변경
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            // Every change of company reloads the list with that company's id.
            this.searchViewData();
        }

        // 로그인 대리점 선택 후 조회
        private void ctr_btn_login_company_Click(object sender, EventArgs e)
        {
            // Resets the combo to the login company before querying, so the list returns to the
            // user's own company.
            this.ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
            this.searchViewData();
        }
        #endregion

        #region ObjectEventBase (FormView→Main noti→Dialog→FormView)

        /* NoticeObject 저장 시 */
        public void onChangeObj(Int64 _obj_id)
        {
            // The saved notice's id is not used; the whole list is reloaded with the current
            // filters.
            this.searchViewData();
        }
        #endregion
    }
}
