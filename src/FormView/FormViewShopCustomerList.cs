/*
 * Shows the customers of one chosen shop in a grid and lets the user filter them, export them to
 * Excel and change their state. The company selection starts from the logged-in user's company and
 * can be changed in a company popup. A shop is then picked in a shop popup, whose callback stores
 * the shop and runs searchViewData right away. searchViewData fills the grid's bound DataTable
 * from the ccp_ShopCustomer_List procedure, then setViewFilter adds the state, condition and
 * find-panel filters. State changes go through ccp_ShopCustomer_StateChange and update the bound
 * table in place through onChangeObj instead of reloading it. m_obj_shop_company and m_obj_shop
 * hold the selection state: changing the company clears the shop, and no search runs until a shop
 * with a positive shop_id is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using DevExpress.Export;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// 가맹점 고객 목록
    /// </summary>
    public partial class FormViewShopCustomerList : FormViewBase
    {
        /// <summary>
        /// Company that the shop search is limited to; its company_id goes to the shop popup, and
        /// the company text box only shows its name while company_id is above zero.
        /// </summary>
        private ObjCompany m_obj_shop_company = new ObjCompany();
        /// <summary>
        /// Currently selected shop; searchViewData refuses to run unless shop_id is above zero, and
        /// searchCompany resets it whenever a company is chosen.
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// Order matters: the designer controls must exist before the init methods touch them, and
        /// initLocalVariable must load the company before initMenuPanel reads company_id and
        /// company_name from it.
        /// </summary>
        public FormViewShopCustomerList()
        {
            // Base form data is set before InitializeComponent, so the base class gets this view's
            // type before any control is built.
            setBaseFormData(null, VIEW_TYPE.SHOP_CUSTOMER_LIST);
            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        /// <summary>
        /// Loads the company selection from the logged-in user's company id, so the first shop
        /// search is limited to that company without the user opening the company popup.
        /// </summary>
        public void initLocalVariable()
        {
            m_obj_shop_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
        }

        /// <summary>
        /// 메뉴 패널 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // Users without the shop-customer Excel export authority never see the export button;
            // ExportToExcel checks the same authority again, so the F11 shortcut can't get round
            // the hidden button.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_EXCEL_EXPORT))
            {   // 가맹점 고객 액셀 출력 권한
                ctr_btn_export_excel.Visible = false;
            }

            // Default filters for the company popup: running companies only, and the preloaded
            // company name shown when a valid id was loaded, otherwise an empty box.
            ctr_check_running_shop_company_only.Checked = true;
            if (0 < m_obj_shop_company.company_id)
                ctr_tbx_shop_company_select.EditValue = m_obj_shop_company.company_name;
            else
                ctr_tbx_shop_company_select.EditValue = "";

            // Both shop-popup defaults are applied here: only running shops, and search by shop
            // name, which searchShop turns into search_type 1.
            ctr_check_running_shop_only.Checked = true;

            ctr_radio_shop_name.Checked = true;

            // 조회 타입
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "고객명");
            // The combo keys "0", "1" and "2" must match the cases in setViewFilter, which maps
            // them to customer_name, customer_num and tel_num; key "0" (customer name) is selected
            // by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "고객코드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "전화번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // Only the running-customer toggle starts checked, so the first filter is "[state_cd]
            // in (0,1)" and blocked customers stay hidden until their toggle is pressed.
            ctr_check_shopcustomer_running.Checked = true;
            // A checked toggle turns glyph skinning off so its icon keeps its own colours, while
            // an unchecked one lets the skin tint it; the CheckedChanged handlers repeat this on
            // every toggle.
            ctr_check_shopcustomer_running.ImageOptions.AllowGlyphSkinning = ctr_check_shopcustomer_running.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            ctr_check_shopcustomer_block.ImageOptions.AllowGlyphSkinning = ctr_check_shopcustomer_block.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
        }

        // 뷰 팝업 메뉴
        private void initPopupMenu()
        {
            // The grid's right-click popup menu is given an empty item list, so it has no entries
            // here; state changes are reached through the drop-down button instead.
            try
            {
                ArrayList arrMenuItem = new ArrayList();

                arrMenuItem.Clear();

                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, arrMenuItem);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 뷰 초기화
        /// </summary>
        public void initView()
        {
            // Columns are rebuilt from scratch, so any columns left by the designer or an earlier
            // call are dropped; the field names here are the ones the draw, filter and export
            // handlers switch on.
            var gridView = this.gridView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index is not a database value: both gridView_CustomDrawCell and the Excel
            // export compute it as RowCount minus the row handle.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 160, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점명", "shop_name", 160, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객코드", "customer_num", 80);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객명", "customer_name", 100);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "tel_num", 120, true, DevExpress.Utils.HorzAlignment.Center);
            // The address column is drawn by gridView_CustomDrawCell, which can put a map-pin icon
            // before the text when the row has coordinates.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주소", "locate_address", 600);

            // Sorting is cleared after the columns are added, so rows keep the order in which the
            // procedure returned them until the user sorts.
            gridView.ClearSorting();
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 단축키
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; only keys it doesn't consume fall through to this
            // view's F5 (search), F11 (Excel) and F12 (close) shortcuts.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }
            switch (keyData)
            {
                case Keys.F5:
                    {
                        this.searchViewData();
                        return true;
                    }
                case Keys.F11:  // Excel --------------------------------------------
                    {
                        ExportToExcel();
                        return true;
                    }
                case Keys.F12:  // 창 닫기 -------------------------------
                    this.Close();
                    return true;
            }
            // Returning false lets any other key go on to normal processing.
            return false;
        }
        #region Export Excel ---------------------------------------------------------------------------------------------
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Writes the current grid view to an .xlsx file and opens it; because the export is
        /// data-aware, the text set in the custom draw and display-text handlers is not carried
        /// over, so CustomizeCell below rebuilds it.
        /// </summary>
        private void ExportToExcel()
        {
            // The authority check is repeated because the F11 shortcut reaches this method even
            // when initMenuPanel has hidden the export button.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_EXCEL_EXPORT))
            {   // 가맹점 고객 엑셀 출력 권한
                return;
            }

            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = this.saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        // Turning off print auto-width keeps each column at its grid width in the
                        // export instead of squeezing all columns to the page width.
                        gridView.OptionsPrint.AutoWidth = false;

                        var options = new XlsxExportOptionsEx();
                        options.ExportType = DevExpress.Export.ExportType.DataAware;
                        options.CustomizeCell += (args) =>
                        {
                            // Only data-area cells are rewritten; headers and other areas keep the
                            // default export output.
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "display_index":
                                        {
                                            // Same numbering as the grid: with 5 rows, handle 0 is
                                            // exported as 5 and handle 4 as 1.
                                            args.Value = (gridView.RowCount - args.RowHandle).ToString();
                                            args.Handled = true;
                                            return;
                                        }
                                    case "tel_num":
                                        {
                                            // A null phone number is left to the default export,
                                            // since Handled stays false and the raw value is
                                            // written.
                                            if (null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName))
                                            {
                                                args.Value = KnUtil.formatTelNumber(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                args.Handled = true;
                                            }
                                            return;
                                        }
                                    case "state_cd":
                                        {
                                            // A null state value is parsed as "0" and then turned
                                            // into its display string, so the sheet shows the
                                            // state name instead of the numeric code, centred like
                                            // the grid column.
                                            int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = ObjShopCustomer.getStateString(state_cd);
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                            return;
                                        }
                                }
                            }
                        };

                        // The file is opened after saving, through the shell with the program tied
                        // to .xlsx files; a failure while exporting or opening is shown to the
                        // user instead of being rethrown.
                        this.gridControl.ExportToXlsx(path, options);
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 창 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 컬럼 표시 텍스트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The guard only returns when there is no focused row and the sender is not a plain
            // GridView, so for this form's grid view the formatting below still runs.
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "tel_num":    // 전화번호
                        {
                            // Only the display text is changed; the stored value stays as it is,
                            // so sorting and filtering on tel_num still work on the raw number.
                            // Any error while formatting is logged and the cell keeps its default
                            // text.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// 컬럼 정렬
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }
        /// <summary>
        /// Draws three columns by hand: a descending row number, the address with an optional
        /// map-pin icon, and the state with its icon. Cells it doesn't handle are drawn normally.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var fv = this.gridView;

            if (0 > fv.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                // Negative handles belong to special rows such as group or filter rows, which have
                // no data row to read.
                if (0 > e.RowHandle)
                    return;

                // The data row is copied into an ObjShopCustomer only so the address case can
                // check its locate coordinates; obj stays null when the handle has no DataRow.
                ObjShopCustomer obj = null;
                if (null != fv.GetDataRow(e.RowHandle))
                {
                    obj = new ObjShopCustomer();
                    obj.setObj(fv.GetDataRow(e.RowHandle));
                }

                switch (e.Column.FieldName)
                {
                    case "display_index":   // 순번
                        // Numbers rows from the bottom up: with 10 visible rows, handle 0 shows 10
                        // and handle 9 shows 1.
                        e.DisplayText = (gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        break;

                    case "locate_address":  // 주소 + 핀맵 표시
                        {
                            string dispText = e.DisplayText;
                            // 핀맵 이미지
                            Bitmap imgSel = null;

                            // Text starts 4 px in from the cell edge; if the row has both
                            // coordinates non-zero, the pin is drawn 2 px in and pos grows by the
                            // image width, so an image 16 px wide moves the text to 20 px.
                            int pos = 4;
                            if (null != obj && 0 != obj.locate_crypt_x && 0 != obj.locate_crypt_y)
                            {
                                imgSel = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
                            }
                            if (null != imgSel)
                            {
                                pos += imgSel.Width;
                                // The icon is centred vertically: (cell height − image height) / 2
                                // is added to the cell top.
                                var ptButton = new System.Drawing.Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - imgSel.Height) / 2);
                                e.Graphics.DrawImage(imgSel, ptButton.X, ptButton.Y, imgSel.Width, imgSel.Height);
                            }

                            var rect = new System.Drawing.Rectangle(e.Bounds.X + pos, e.Bounds.Y, e.Bounds.Width - pos, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, dispText, rect);
                            // The address cell is always marked handled, with or without the icon,
                            // so the default drawing never paints over the custom text.
                            e.Handled = true;
                            break;
                        }

                    case "state_cd":        // 가맹점 고객 상태
                        {
                            // An empty or null state value is drawn as state 1.
                            int state_cd = 1;
                            if (null != e.CellValue && "" != e.CellValue.ToString())
                                state_cd = (int)e.CellValue;

                            string dispText = ObjShopCustomer.getStateString(state_cd);
                            // 상태 아이콘
                            System.Drawing.Bitmap img = null;
                            img = ObjShopCustomer.getStateImage(state_cd);

                            // If getStateImage gives no image for this code, Handled stays false
                            // and the grid draws the cell itself, showing the raw cell text rather
                            // than the state name.
                            if (null != img)
                            {
                                var ptButton = new System.Drawing.Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
                                e.Graphics.DrawImage(img, ptButton.X, ptButton.Y, img.Width, img.Height);

                                // The text is pushed right by the image width plus 4 px, so it
                                // starts 2 px after an icon drawn 2 px in from the edge.
                                int widthImg = img.Width + 4;
                                var rec = new System.Drawing.Rectangle(e.Bounds.X + widthImg, e.Bounds.Y, e.Bounds.Width - widthImg, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, dispText, rec);
                                e.Handled = true;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, so one bad row can't stop the grid from painting
                // the rest.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// 행 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            #region 2번 클릭
            // Only a left double-click opens the edit dialog; the customer_id read from the
            // clicked row's DataRow goes to showDlgModifyObj, which rejects ids of zero or less.
            if (2 == e.Clicks && MouseButtons.Left == e.Button)
            {
                int customer_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["customer_id"].ToString());

                // 팝업 띄우기
                this.showDlgModifyObj(customer_id);
            }
            #endregion
        }
        /// <summary>
        /// 가맹점 고객 변경 팝업 표시
        /// </summary>
        /// <param name="_customer_id"></param>
        private void showDlgModifyObj(int _customer_id = 0)
        {
            // Ids of zero or less (for example an unparsable customer_id) give an information
            // message instead of opening the dialog.
            if (0 >= _customer_id)
            {
                KnDevexpressFunc.showMessage("선택 된 가맹점고객이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The dialog opens modeless, owned by the main form, and gets the main form's
            // onChangeShopCustomerObject as its change callback.
            FormDlgShopCustomer frmSub = new FormDlgShopCustomer(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeShopCustomerObject, _customer_id);
            frmSub.Show();
        }
        /// <summary>
        /// 행 스타일
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;
        }
        // 대리점 선택 팝업 창 표시
        private void searchCompany()
        {
            // Opens the company popup at the company text box, pre-filtered with the typed text
            // and, if the running-only box is checked, limited to running companies (isRunning 1;
            // −1 means no state limit).
            string filterText = "";
            Point pt = this.PointToScreen(this.Location);
            int isRunning = -1;

            filterText = ctr_tbx_shop_company_select.Text.Trim();
            if (ctr_check_running_shop_company_only.Checked)
            {
                isRunning = 1;  // 운영중
            }

            // The text box location is relative to panel_top, which sits at (0,0) on this form, so
            // converting it with the form's PointToScreen places the popup over the box.
            pt = this.PointToScreen(ctr_tbx_shop_company_select.Location);

            FormPopupCompanySelect frmSub = new FormPopupCompanySelect(this, isRunning, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            frmSub.StartPosition = FormStartPosition.Manual;
            frmSub.Location = pt;
            frmSub.setFilterInfo(filterText);

            // The company is only replaced when the popup returns OK with a company whose id is
            // above zero; on Cancel the previous company stays loaded.
            if (DialogResult.OK == frmSub.ShowDialog())
            {
                if (null != frmSub.SelectedCompany
                    && 0 < frmSub.SelectedCompany.company_id)
                {
                    m_obj_shop_company.loadFromDB(frmSub.SelectedCompany.company_id);
                }
            }

            // The text box is rewritten from the loaded object every time, so partly typed text is
            // replaced by the real company name or emptied.
            if (0 < m_obj_shop_company.company_id)
            {
                ctr_tbx_shop_company_select.EditValue = m_obj_shop_company.company_name;
            }
            else
            {
                ctr_tbx_shop_company_select.EditValue = "";
            }

            // 대리점 변경 시 가맹점 선택하고 가맹점 클리어
            this.m_obj_shop.initObj();
            // The shop is cleared even when the popup was cancelled, so the next search needs a
            // new shop selection.
            this.ctr_tbx_shop_select.EditValue = "";
        }

        // 대리점 선택 버튼 클릭
        private void ctr_tbx_shop_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the popup; Enter in the text box does the same through
            // the KeyDown handler below.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                searchCompany();
            }
        }

        // 대리점 선택 텍스트 박스 입력
        private void ctr_tbx_shop_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        // 가맹점 선택 팝업 창 회신
        private void onPopupCallbackShopSelected(object _obj)
        {
            // The popup returns the chosen shop as a DataRow; a null value clears the shop
            // selection.
            setOrderShopObject((DataRow)_obj);
        }

        /// <summary>
        /// 가맹점 정보를 설정한다
        /// </summary>
        /// <param name="_sel_row"></param>
        private void setOrderShopObject(DataRow _sel_row)
        {
            // Choosing a valid shop fills the text box and starts the customer search right away;
            // a missing row or a shop_id of zero or less clears both the object and the box
            // without searching.
            if (null != _sel_row)
            {   // 선택 된 데이터가 있는 경우
                m_obj_shop.setObj(_sel_row);
            }
            else
            {   // 선택 된 데이터가 없는 경우
                m_obj_shop.initObj();
            }

            if (0 < m_obj_shop.shop_id)
            {
                ctr_tbx_shop_select.EditValue = m_obj_shop.shop_name;
                this.searchViewData();
            }
            else
            {
                ctr_tbx_shop_select.EditValue = "";
            }
        }
        /// <summary>
        /// 가맹점 선택 팝업 표시
        /// </summary>
        private void searchShop()
        {
            // search_type 1 means search by shop name and 0 means by phone number, following the
            // two radio buttons that share radio group 0.
            int search_type = 0;
            if (ctr_radio_shop_name.Checked)
            {
                search_type = 1;
            }
            else
            {
                search_type = 0;
            }

            string key = "";
            key = ctr_tbx_shop_select.Text.Trim();

            // 운영 여부
            int iState = -1;
            // iState −1 asks for shops in any state, and 1 for running shops only.
            if (ctr_check_running_shop_only.Checked)
            {
                iState = 1;  // 운영중
            }

            // 리스트로 받아오는 경우 //---------------------------------------------
            FormPopupShopSelect frmSub = new FormPopupShopSelect(this, onPopupCallbackShopSelected, false, false);
            var pt = this.PointToScreen(ctr_tbx_shop_select.Location);
            frmSub.StartPosition = FormStartPosition.Manual;
            frmSub.Location = pt;

            if (null != frmSub)
            {
                // The list is loaded before the popup is shown, limited to the selected company's
                // id and the typed text; the popup is only shown when loading produced a
                // DataTable.
                frmSub.loadObjList(this.m_obj_shop_company.company_id, search_type, key, iState);
                var dt = frmSub.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {
                    frmSub.ShowDialog();
                    return;
                }
            }
            // -----------------------------------------------------------------------
        }
        /// <summary>
        /// 가맹점 선택 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                searchShop();
            }
        }
        /// <summary>
        /// 가맹점 선택 텍스트 박스 입력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchShop();
            }
        }
        /// <summary>
        /// 고객 상태 필터 설정
        /// </summary>
        private void setViewFilterState()
        {
            // Builds an IN filter on state_cd from the two toggles. State 0 always passes; running
            // adds 1 and blocked adds 2, so both checked gives "[state_cd] in (0,1,2)" and neither
            // gives "[state_cd] in (0)".
            try
            {
                // Before the first search the grid may have no state_cd column yet, and then no
                // filter is set.
                if (null == gridView || null == gridView.Columns["state_cd"] || null == gridView.Columns["state_cd"].FilterInfo)
                    return;

                string stateList = "0";
                if (ctr_check_shopcustomer_running.Checked)
                {   // 기존 고객
                    if (stateList.Length > 0)
                        stateList += ",";
                    stateList += 1.ToString();
                }
                if (ctr_check_shopcustomer_block.Checked)
                {   // 차단 고객
                    if (stateList.Length > 0)
                        stateList += ",";
                    stateList += 2.ToString();
                }

                // Setting this column filter replaces any earlier state_cd filter, so the toggle
                // handlers can call this on their own without clearing the other filters.
                gridView.Columns["state_cd"].FilterInfo = new ColumnFilterInfo("[state_cd] in (" + stateList + ")");
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }
        /// <summary>
        /// 뷰 필터 설정
        /// </summary>
        private void setViewFilter()
        {
            // All column filters are cleared first, so a condition filter from an earlier search
            // type (for example on tel_num) doesn't stay after the type changes.
            gridView.ClearColumnsFilter();

            setViewFilterState();

            string sType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string sText = ctr_tbx_search_text.Text;

            string fieldName = "";
            switch (sType)
            {
                case "0":   // 이름
                    fieldName = "customer_name"; break;
                case "1":   // 고객코드
                    fieldName = "customer_num";
                    // Customer codes go through parseNormalString before matching; names and phone
                    // numbers are matched as typed.
                    sText = KnUtil.parseNormalString(sText);
                    break;
                case "2":   // 전화번호
                    fieldName = "tel_num"; break;
            }

            // An unknown combo key leaves fieldName empty, and the column lookup check then skips
            // the condition filter, as does an empty search text.
            if (null != gridView.Columns[fieldName] && "" != sText)
            {   // 컬럼 명이 비정상적이거나 입력 된 검색 문자가 없는 경우는 필터 불가
                // Single quotes are doubled so the text stays inside the filter literal: typing
                // O'Neil as a name gives "[customer_name] LIKE '%O''Neil%'".
                string filterInfo = string.Format("[{0}] LIKE '%{1}%'", fieldName, sText.Replace("'", "''"));
                gridView.Columns[fieldName].FilterInfo = new ColumnFilterInfo(filterInfo);
            }

            string fastFilter = ctr_tbx_search_all.Text;

            // The whole-search text goes to the grid's find filter, which works on top of the
            // column filters; an empty string clears the find filter.
            gridView.ApplyFindFilter(fastFilter);
        }
        /// <summary>
        /// 전체 검색 텍스트 키 입력 (필터 설정)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }


        /// <summary>
        /// 가맹점 고객 그리드 뷰 데이터 소스를 가져온다
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // Returns the bound table, creating and binding an empty table with the customer
            // schema if nothing is bound yet, so callers such as onChangeObj and searchViewData
            // never get null.
            System.Data.DataTable dt = (System.Data.DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new System.Data.DataTable();

                if (null != dt)
                {
                    ObjShopCustomer.makeTableSchema(ref dt);

                    gridControl.DataSource = dt;

                    foreach (DataColumn Column in dt.Columns)
                    {
                        // Columns are made writable and nullable so onChangeObj can edit rows and
                        // insert new ones in place.
                        Column.ReadOnly = false;
                        Column.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// 가맹점 고객 그리드 뷰 데이터 소스를 설정한다
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewDataSource(System.Data.DataTable _dt)
        {
            // The procedure's table is passed through makeTableSchema before binding; the same
            // column relaxations as in getGridViewDataSource follow, so rows added later by
            // onChangeObj can be written.
            ObjShopCustomer.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            foreach (DataColumn Column in _dt.Columns)
            {
                Column.ReadOnly = false;
                Column.AllowDBNull = true;
            }
        }
        /// <summary>
        /// 조회하기
        /// </summary>
        private void searchViewData()
        {
            // A shop must be selected first; without one the user gets a warning and the grid is
            // left unchanged.
            if (0 >= m_obj_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("선택 된 가맹점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The old rows are cleared before the query, so if the connection fails or the
                // procedure returns no table, the grid stays empty instead of showing the previous
                // shop's customers.
                getGridViewDataSource().Clear();
                DataTable dt = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // 프로시저 파라미터 설정 시작 ----------------------------
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // The procedure is called with only the login key and shop id; the company
                        // and state selections don't go to the server, and the state toggles only
                        // act as grid filters.
                        conn.addParameter("@_shop_id", m_obj_shop.shop_id);

                        // 프로시저 파라미터 설정 종료 ----------------------------
                        dt = conn.execDatatableProcedure("ccp_ShopCustomer_List");
                    }
                }

                if (null != dt)
                {
                    // The new table replaces the cleared one as DataSource, which is why the
                    // filters are re-applied after this block.
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;

            // Filters are applied even after a failed load, so the toggles and search boxes always
            // match the grid's filter.
            this.setViewFilter();
        }
        /// <summary>
        /// 조회하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }
        /// <summary>
        /// 상세 검색 텍스트 키 입력 (검색)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }
        /// <summary>
        /// 기존 고객 옵션 체크 값 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_shopcustomer_running_CheckedChanged(object sender, EventArgs e)
        {
            // Besides the icon colour change, the grid's state filter is rebuilt at once, with no
            // new server query.
            ctr_check_shopcustomer_running.ImageOptions.AllowGlyphSkinning = ctr_check_shopcustomer_running.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            this.setViewFilterState();
        }
        /// <summary>
        /// 차단 고객 옵션 체크 값 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_shopcustomer_block_CheckedChanged(object sender, EventArgs e)
        {
            ctr_check_shopcustomer_block.ImageOptions.AllowGlyphSkinning = ctr_check_shopcustomer_block.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            this.setViewFilterState();
        }
        // 팝업창 변경에 대한 처리
        public void onChangeObj(int _obj_id, bool _is_del = false)
        {
            // Updates the bound table for one customer after a change. With _is_del the first row
            // with that customer_id is deleted; otherwise the customer is reloaded from the
            // database and either updated in place or added as a new row.
            if (_is_del == true)
            {   // 삭제인 경우
                DataRow[] rows = null;
                try
                {
                    var dt = getGridViewDataSource();
                    if (null != dt)
                    {
                        // A customer id that isn't in the table just leaves the grid as it is.
                        rows = dt.Select("customer_id = " + _obj_id.ToString());

                        if (null != rows && rows.Length != 0)
                        {
                            if (null != rows[0])
                            {
                                rows[0].Delete();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message, false, false);
                }
            }
            else
            {
                // 최신 데이터 다시 가져오기
                ObjShopCustomer obj_return = new ObjShopCustomer();
                // Other changes reload the customer so the row shows what the server now holds,
                // not the caller's copy.
                obj_return.loadFromDB(_obj_id);

                // 정상 데이터가 아닌 경우
                if (0 > obj_return.shop_id)
                    return;

                DataRow[] rows = null;
                try
                {
                    var dt = getGridViewDataSource();
                    if (null != dt)
                    {
                        rows = dt.Select("customer_id = " + obj_return.customer_id.ToString());

                        // A customer not yet in the table is added at position 0, so it shows as
                        // the first row in unsorted order.
                        if (null == rows || rows.Length == 0)
                        {   // 신규 추가
                            rows = new DataRow[1];
                            if (null != rows)
                                rows[0] = dt.NewRow();

                            // 데이터 내용 수정
                            if (null != rows[0])
                            {
                                ObjShopCustomer.setTableData(ref rows[0], obj_return);
                                dt.Rows.InsertAt(rows[0], 0);
                            }
                        }
                        else
                        {   // 갱신
                            // 데이터 내용 수정
                            if (null != rows[0])
                            {
                                // Only the first matching row is updated; customer_id is expected
                                // to identify one row.
                                ObjShopCustomer.setTableData(ref rows[0], obj_return);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message, false, false);
                }
            }

            // The view is refreshed in every case so the new values, the display numbers and the
            // filters all apply at once.
            this.gridView.RefreshData();
        }

        /// <summary>
        /// 가맹점 고객 상태 변경
        /// </summary>
        private void changeShopCustomerState(int _state_cd)
        {
            // Users without the shop-customer edit authority get no message; the menu click just
            // does nothing.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_EDIT) == false)
            {   // 가맹점 고객 편집 권한
                return;
            }

            // The focused row must exist and have a customer_id, otherwise the user is warned and
            // no request is sent.
            if (null == gridView.GetFocusedRow() || null == gridView.GetFocusedRowCellValue("customer_id"))
            {
                KnDevexpressFunc.showMessage("선택 된 고객이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Code 9 is delete; it needs an explicit Yes in a confirmation that warns the
            // customer's history will be removed, while codes 1 and 2 run without asking.
            if (9 == _state_cd && DialogResult.Yes != KnDevexpressFunc.showMessage("삭제 처리 시, 해당 고객의 기존 사용 내역 및 정보가 모두 삭제 됩니다.\n※ 복구 불가!\n삭제 처리 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            int customer_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("customer_id").ToString());
            // If the connection doesn't open or an exception is caught, result keeps the values
            // given to this constructor, and only a ResultCode of 1 counts as success below.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_customer_id", customer_id);
                        conn.addParameter("@_state_cd", _state_cd);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_StateChange");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            if (1 == result.ResultCode)
            {
                // After a success the row is removed from the grid for code 9 and reloaded from
                // the database for codes 1 and 2.
                this.onChangeObj(customer_id, 9 == _state_cd ? true : false);
            }

            // Any message from the procedure is shown, as information when ResultCode is 1 and as
            // an error otherwise; an empty message shows nothing.
            if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, 1 == result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }
        #region 상태 변경 드롭박스 메뉴 --------
        // 상태 변경: 정상
        private void bar_btn_state_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The three drop-down items send state codes 1 (normal), 2 (blocked) and 9 (delete);
            // the grid's state toggles filter on 1 and 2, and the list procedure may also return
            // state 0.
            this.changeShopCustomerState(1);
        }

        // 상태 변경: 차단
        private void bar_btn_state_2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.changeShopCustomerState(2);
        }

        // 상태 변경: 삭제
        private void bar_btn_state_del_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.changeShopCustomerState(9);
        }
        #endregion
    }
}
