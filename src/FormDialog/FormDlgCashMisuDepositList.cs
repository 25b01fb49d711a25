/*
 * Shows a resizable dialog that lists the completed cash-misu deposit records for one company,
 * driver or shop in a DevExpress grid. The constructor loads the target object by id, fills the
 * two filter combos, sets the window title and builds the grid columns. The Load event, the search
 * button and F5 all call loadViewData, which runs the stored procedure with the login key, the
 * target type code and the id, then binds the result. setViewFilter runs after each load, on a
 * combo change or on Enter in the search box, and filters only the rows already loaded.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    using DevExpress.Data;
    using DevExpress.Export;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using Lanlabex.Utility;
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.Model;
    using TelsaVan.CompanyUserPc.Object;
    using TelsaVan.CompanyUserPc.Properties;
    using Callalio.PcLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormDlgCashMisuDepositList : FormDlgBase
    {
        /// <summary>
        /// At most one of these three objects is loaded: the one matching baseType, and only when
        /// targetId is positive. The others stay null, and setViewFilter relies on that to pick
        /// whose id to filter on.
        /// </summary>
        private ObjCompany objCompany;
        private ObjDriver objDriver;
        private ObjShop objShop;
        /// <summary>
        /// The constructor always overwrites this default. It picks the type code sent to the
        /// procedure, the window title and which export authority is checked.
        /// </summary>
        private TARGET_TYPE baseType = TARGET_TYPE.COMPANY;
        /// <summary>
        /// A value of zero or below means there is no target. loadViewData then shows a message and
        /// leaves the grid empty.
        /// </summary>
        private int targetId;
        private IContainer components;
        private PanelControl panel_top;
        private SimpleButton btnClose;
        private GridControl gridControl;
        private GridView gridView;
        private LabelControl labelControl2;
        private ComboBoxEdit cbTypeId;
        private LabelControl lblSearchText;
        private LabelControl labelControl1;
        private ComboBoxEdit cbDepositUserType;
        private TextEdit tbxSearchAll;
        private SimpleButton btnSearch;
        private SaveFileDialog saveFileDialog;
        private SimpleButton btnExportExcel;

        public FormDlgCashMisuDepositList(Form _parent, TARGET_TYPE _baseType, int _targetId)
        {
            // Controls must exist before setBaseFormData and the steps after it use them.
            this.InitializeComponent();
            base.setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_MISU, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            this.baseType = _baseType;
            this.targetId = _targetId;
            // The target object is loaded before initMenuPanel because the title reads its name
            // and number fields.
            if (0 < this.targetId)
            {
                switch (this.baseType)
                {
                    case TARGET_TYPE.COMPANY:
                        this.objCompany = new ObjCompany();
                        this.objCompany.loadFromDB(this.targetId);
                        break;

                    case TARGET_TYPE.DRIVER:
                        this.objDriver = new ObjDriver();
                        this.objDriver.loadFromDB(this.targetId);
                        break;

                    case TARGET_TYPE.SHOP:
                        this.objShop = new ObjShop();
                        this.objShop.loadFromDB(this.targetId);
                        break;
                }
            }
            this.initMenuPanel();
            // Columns are built here, before the Load event fires, so loadViewData and
            // setViewFilter find the hidden filter columns in place.
            this.initView();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Each target type needs its own export authority. Without it the handler returns
            // silently, which matches initMenuPanel hiding the button for that user.
            switch (this.baseType)
            {
                case TARGET_TYPE.COMPANY:
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                    {
                        return;
                    }
                    break;

                case TARGET_TYPE.DRIVER:
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                    {
                        return;
                    }
                    break;

                case TARGET_TYPE.SHOP:
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
                    {
                        return;
                    }
                    break;
            }
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.saveFileDialog.FileName;
                // An empty file name skips the export without showing a message.
                if (fileName != "")
                {
                    try
                    {
                        // Turning AutoWidth off keeps the exported column widths at the grid's
                        // widths instead of fitting them to a page. WYSIWYG export writes the
                        // display text produced by CustomColumnDisplayText, so money and date
                        // formatting carry into the file.
                        this.gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx xlsxOptions = new XlsxExportOptionsEx {
                            ExportType = ExportType.WYSIWYG,
                            TextExportMode = TextExportMode.Text
                        };
                        this.gridView.ExportToXlsx(fileName, xlsxOptions);
                        // The saved file is opened with its shell-associated application. A
                        // failure here, like a failure in the export, is caught and shown as a
                        // message box.
                        Process.Start(fileName);
                    }
                    catch (Exception exception)
                    {
                        KnDevexpressFunc.showMessage(exception.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void cbDepositUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing a combo only re-filters rows already in the grid. It does not query the
            // database again.
            this.setViewFilter();
        }

        private void cbTypeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setViewFilter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the bound table. If nothing is bound yet, it creates an empty table with the
        /// deposit schema and binds it, so loadViewData can call Clear before the first load. As in
        /// setGridViewDataSource, every column is then made writable and nullable.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dataSource = (DataTable) this.gridControl.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();
                if (dataSource != null)
                {
                    ObjCashPointMisuDeposit.makeTableSchema(ref dataSource);
                    this.gridControl.DataSource = dataSource;
                    foreach (DataColumn column in dataSource.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return dataSource;
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Formatting runs when the view has a focused row, or when the sender's runtime type
            // is exactly GridView. Only the two fields below are changed, and every other column
            // keeps its default text.
            if ((((GridView) this.gridView).FocusedRowHandle >= 0) || !(sender.GetType() != typeof(GridView)))
            {
                try
                {
                    switch (e.Column.FieldName)
                    {
                        case "deduct_amount":
                            // A null or empty value shows blank. Any other value is parsed to an
                            // int and passed through formatMoney.
                            e.DisplayText = ((e.Value != null) && (e.Value.ToString().Length != 0)) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                            break;

                        case "reg_datetime":
                            // A value whose text is shorter than 8 characters, such as DBNull with
                            // its empty string, becomes DateTime.MinValue and shows blank. Any
                            // other value is cast to DateTime and shown as yyyy-MM-dd HH:mm:ss.
                            DateTime minValue = ((e.Value == null) || (8 > e.Value.ToString().Length)) ? DateTime.MinValue : ((DateTime) e.Value);
                            e.DisplayText = (DateTime.MinValue == minValue) ? "" : minValue.ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // On an exception the cell keeps its default display text and the message is
                    // logged.
                    KnLog.writeLog(exception.Message);
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // display_index has no data behind it and is computed at draw time in reverse order.
            // With RowCount 5, row handle 0 shows 5 and handle 4 shows 1. RowCount counts the rows
            // left after filtering, so the numbers follow the filter. Negative handles are
            // skipped.
            if ((0 <= e.RowHandle) && e.Column.FieldName.Equals("display_index"))
            {
                e.DisplayText = (((GridView) this.gridView).RowCount - e.RowHandle).ToString();
            }
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires the two combo change events, Enter
        /// in the search box, the search, export and close buttons, the two grid drawing events and
        /// the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_top = new PanelControl();
            this.btnExportExcel = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.cbTypeId = new ComboBoxEdit();
            this.lblSearchText = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.cbDepositUserType = new ComboBoxEdit();
            this.tbxSearchAll = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.saveFileDialog = new SaveFileDialog();
            ((ISupportInitialize) this.panel_top).BeginInit();
            this.panel_top.SuspendLayout();
            this.cbTypeId.Properties.BeginInit();
            this.cbDepositUserType.Properties.BeginInit();
            this.tbxSearchAll.Properties.BeginInit();
            this.gridControl.BeginInit();
            this.gridView.BeginInit();
            base.SuspendLayout();
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.btnExportExcel);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.cbTypeId);
            this.panel_top.Controls.Add(this.lblSearchText);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.cbDepositUserType);
            this.panel_top.Controls.Add(this.tbxSearchAll);
            this.panel_top.Controls.Add(this.btnSearch);
            this.panel_top.Controls.Add(this.btnClose);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Location = new Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new Size(0x43c, 0x36);
            this.panel_top.TabIndex = 9;
            this.btnExportExcel.AllowFocus = false;
            this.btnExportExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExportExcel.ImageOptions.Image = Resources.exporttoxls_16x16;
            this.btnExportExcel.Location = new Point(0x1e2, 7);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExportExcel.Size = new Size(100, 0x2a);
            this.btnExportExcel.TabIndex = 12;
            this.btnExportExcel.Text = "엑셀저장";
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(0x92, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 20);
            this.labelControl2.TabIndex = 0x42;
            this.labelControl2.Text = "충전타입";
            this.cbTypeId.Location = new Point(0xd0, 7);
            this.cbTypeId.Name = "cbTypeId";
            this.cbTypeId.Properties.AutoHeight = false;
            this.cbTypeId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbTypeId.Properties.DropDownRows = 15;
            this.cbTypeId.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbTypeId.Size = new Size(0xa2, 20);
            this.cbTypeId.TabIndex = 0x43;
            this.cbTypeId.SelectedIndexChanged += new EventHandler(this.cbTypeId_SelectedIndexChanged);
            this.lblSearchText.Appearance.Options.UseTextOptions = true;
            this.lblSearchText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSearchText.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblSearchText.Location = new Point(3, 0x1d);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new Size(60, 20);
            this.lblSearchText.TabIndex = 0x41;
            this.lblSearchText.Text = "전체검색";
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(3, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 20);
            this.labelControl1.TabIndex = 0x3e;
            this.labelControl1.Text = "대상타입";
            this.cbDepositUserType.Location = new Point(0x41, 7);
            this.cbDepositUserType.Name = "cbDepositUserType";
            this.cbDepositUserType.Properties.AutoHeight = false;
            this.cbDepositUserType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbDepositUserType.Properties.DropDownRows = 15;
            this.cbDepositUserType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbDepositUserType.Size = new Size(0x4b, 20);
            this.cbDepositUserType.TabIndex = 0x40;
            this.cbDepositUserType.SelectedIndexChanged += new EventHandler(this.cbDepositUserType_SelectedIndexChanged);
            this.tbxSearchAll.Location = new Point(0x41, 0x1d);
            this.tbxSearchAll.Name = "tbxSearchAll";
            this.tbxSearchAll.Properties.AutoHeight = false;
            this.tbxSearchAll.Properties.NullValuePrompt = "전체 검색어";
            this.tbxSearchAll.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxSearchAll.Size = new Size(0x131, 0x13);
            this.tbxSearchAll.TabIndex = 0x3f;
            this.tbxSearchAll.KeyDown += new KeyEventHandler(this.tbxSearchAll_KeyDown);
            this.btnSearch.ImageOptions.Image = Resources.zoom_16x16;
            this.btnSearch.Location = new Point(0x178, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(100, 0x2a);
            this.btnSearch.TabIndex = 0x3d;
            this.btnSearch.Text = "조회하기";
            this.btnSearch.Click += new EventHandler(this.ctr_btn_search_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.ImageOptions.Image = Resources.close_16x16;
            this.btnClose.Location = new Point(0x3d0, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x2a);
            this.btnClose.TabIndex = 0x31;
            this.btnClose.Text = "창 닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(0, 0x36);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(0x43c, 0x197);
            this.gridControl.TabIndex = 10;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x43c, 0x1cd);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.panel_top);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            base.Name = "FormDlgCashMisuDepositList";
            this.Text = "적립금미수 완료내역";
            base.Load += new EventHandler(this.FormDlgCashPointList_Load);
            ((ISupportInitialize) this.panel_top).EndInit();
            this.panel_top.ResumeLayout(false);
            this.cbTypeId.Properties.EndInit();
            this.cbDepositUserType.Properties.EndInit();
            this.tbxSearchAll.Properties.EndInit();
            this.gridControl.EndInit();
            this.gridView.EndInit();
            base.ResumeLayout(false);
        }

        private void initMenuPanel()
        {
            string str = "";
            // In both combos an empty key means all, and setViewFilter clears the matching filters
            // for it. The COM, DRV and SHP keys are the same codes loadViewData sends as
            // @_target_user_type, and they are compared against the deposit_user_type column.
            KnDevexpressFunc.ComboBoxAddItem(this.cbDepositUserType, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(this.cbDepositUserType, "COM", "대리점");
            KnDevexpressFunc.ComboBoxAddItem(this.cbDepositUserType, "DRV", "라이더");
            KnDevexpressFunc.ComboBoxAddItem(this.cbDepositUserType, "SHP", "가맹점");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDepositUserType, "", true);
            KnDevexpressFunc.ComboBoxAddItem(this.cbTypeId, "", "전체");
            // Key "0" matches the target's id against charge_user_id and key "1" matches it
            // against deposit_user_id. The labels describe those two directions.
            KnDevexpressFunc.ComboBoxAddItem(this.cbTypeId, "0", "보내야 할 적립금(차감)");
            KnDevexpressFunc.ComboBoxAddItem(this.cbTypeId, "1", "받아야 할 적립금(충전)");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbTypeId, "", true);
            switch (this.baseType)
            {
                case TARGET_TYPE.COMPANY:
                    // The null-conditional access leaves the name and number blank when the object
                    // was not loaded because targetId was not positive.
                    str = $"대리점 적립금 미수완료내역 (대리점명:{this.objCompany?.company_name} / 대리점번호:{this.objCompany?.company_num})";
                    // Hiding the button here mirrors the authority check repeated in
                    // btnExportExcel_Click.
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                    {
                        this.btnExportExcel.Visible = false;
                    }
                    break;

                case TARGET_TYPE.DRIVER:
                    str = $"라이더 적립금 미수완료내역 (라이더 닉네임:{this.objDriver?.driver_name} / 라이더번호:{this.objDriver?.driver_num})";
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                    {
                        this.btnExportExcel.Visible = false;
                    }
                    break;

                case TARGET_TYPE.SHOP:
                    str = $"가맹점 적립금 미수완료내역 (가맹점명:{this.objShop?.shop_name} / 전화번호:{this.objShop?.tel_num})";
                    if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
                    {
                        this.btnExportExcel.Visible = false;
                    }
                    break;
            }
            this.Text = str;
        }

        private void initView()
        {
            GridView view = (GridView) this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);
            // Existing columns are cleared first, so calling this again does not duplicate them.
            KnDevexpressFunc.gridviewColumnClearAll(view);
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsSelection.UseIndicatorForSelection = true;
            // display_index is filled by gridView_CustomDrawCell, not from the data.
            KnDevexpressFunc.gridviewColumnAdd(view, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "등록일시", "reg_datetime", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "충전대상", "deposit_user_name", 180, true, DevExpress.Utils.HorzAlignment.Default, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "미수완료금액", "deduct_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "메모", "memo", 400, true, DevExpress.Utils.HorzAlignment.Default, true, false).MinWidth = 400;
            // The four columns with width 0 and the false flag carry values setViewFilter needs.
            // setViewFilter checks that three of them exist before applying any column filter.
            KnDevexpressFunc.gridviewColumnAdd(view, "충전타입", "charge_type", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "대상타입", "deposit_user_type", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "보내야 할 적립금(차감) ID", "charge_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "받아야 할 적립금(충전)", "deposit_user_id", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false);
            view.ClearSorting();
            view.OptionsView.ShowFooter = true;
            // The footer sums deduct_amount over the rows left after filtering, with the #,##0
            // format, so a total of 1234567 shows as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "deduct_amount", SummaryItemType.Sum, "{0:#,##0}");
        }

        private void loadViewData()
        {
            // Old rows are cleared first, so a missing target, a failed connection or a null
            // result leaves an empty grid instead of stale rows.
            this.getGridViewDataSource().Clear();
            if (0 >= this.targetId)
            {
                KnDevexpressFunc.showMessage("조회 할 대상이 없습니다.", MessageBoxIcon.Exclamation);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB())
                    {
                        // The procedure receives the login key, the target type code (COM, DRV or
                        // SHP, from baseType) and the target id.
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        switch (this.baseType)
                        {
                            case TARGET_TYPE.COMPANY:
                                connection.addParameter("@_target_user_type", "COM");
                                break;

                            case TARGET_TYPE.DRIVER:
                                connection.addParameter("@_target_user_type", "DRV");
                                break;

                            case TARGET_TYPE.SHOP:
                                connection.addParameter("@_target_user_type", "SHP");
                                break;
                        }
                        connection.addParameter("@_target_user_id", this.targetId);
                        // A non-null result replaces the bound table with a new one rather than
                        // filling the cleared table.
                        DataTable dataTable = connection.execDatatableProcedure("ccp_CashMisuDeposit_List2");
                        if (dataTable != null)
                        {
                            this.setGridViewDataSource(dataTable);
                        }
                    }
                }
                // Filters are applied again after a reload, and also when the connection did not
                // open.
                this.setViewFilter();
                this.Cursor = Cursors.Default;
            }
        }

        private void FormDlgCashPointList_Load(object sender, EventArgs e)
        {
            this.loadViewData();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.loadViewData();
        }

        /// <summary>
        /// makeTableSchema takes the table by ref, so the table that gets bound is whatever it
        /// leaves in _dt. After binding, every column is set writable and nullable.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCashPointMisuDeposit.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;
            foreach (DataColumn column in _dt.Columns)
            {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Column filters on the three hidden columns combine with the find text from the search
        /// box. For example, with key "0" and a loaded driver whose driver_id is 7, charge_user_id
        /// is filtered to 7 and the deposit_user_id filter is cleared. The objects are checked in
        /// the order company, driver, shop, and only one of them can be non-null. If none is
        /// loaded, both id filters are cleared.
        /// </summary>
        private void setViewFilter()
        {
            GridView mainView = (GridView) this.gridControl.MainView;
            if ((((mainView != null) && (this.gridView.Columns["deposit_user_type"] != null)) && (this.gridView.Columns["charge_user_id"] != null)) && (this.gridView.Columns["deposit_user_id"] != null))
            {
                string str = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDepositUserType);
                if ("" != str)
                {
                    // With DRV selected, the condition is [deposit_user_type] = 'DRV'.
                    string filterCondition = $"[deposit_user_type] = '{str}'";
                    this.gridView.Columns["deposit_user_type"].FilterMode = ColumnFilterMode.Value;
                    this.gridView.Columns["deposit_user_type"].FilterInfo = new ColumnFilterInfo(filterCondition);
                }
                else
                {
                    this.gridView.Columns["deposit_user_type"].ClearFilter();
                }
                string str3 = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbTypeId);
                if ("" != str3)
                {
                    // Each branch sets one id filter and clears the other, so switching between
                    // "0" and "1" never leaves both active.
                    if ("0" == str3)
                    {
                        if (this.objCompany != null)
                        {
                            this.gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objCompany.company_id);
                            this.gridView.Columns["deposit_user_id"].ClearFilter();
                        }
                        else if (this.objDriver != null)
                        {
                            this.gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objDriver.driver_id);
                            this.gridView.Columns["deposit_user_id"].ClearFilter();
                        }
                        else if (this.objShop != null)
                        {
                            this.gridView.Columns["charge_user_id"].FilterInfo = new ColumnFilterInfo("charge_user_id = " + this.objShop.shop_id);
                            this.gridView.Columns["deposit_user_id"].ClearFilter();
                        }
                        else
                        {
                            this.gridView.Columns["charge_user_id"].ClearFilter();
                            this.gridView.Columns["deposit_user_id"].ClearFilter();
                        }
                    }
                    else if ("1" == str3)
                    {
                        if (this.objCompany != null)
                        {
                            this.gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objCompany.company_id);
                            this.gridView.Columns["charge_user_id"].ClearFilter();
                        }
                        else if (this.objDriver != null)
                        {
                            this.gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objDriver.driver_id);
                            this.gridView.Columns["charge_user_id"].ClearFilter();
                        }
                        else if (this.objShop != null)
                        {
                            this.gridView.Columns["deposit_user_id"].FilterInfo = new ColumnFilterInfo("deposit_user_id = " + this.objShop.shop_id);
                            this.gridView.Columns["charge_user_id"].ClearFilter();
                        }
                        else
                        {
                            this.gridView.Columns["deposit_user_id"].ClearFilter();
                            this.gridView.Columns["charge_user_id"].ClearFilter();
                        }
                    }
                }
                else
                {
                    this.gridView.Columns["charge_user_id"].ClearFilter();
                    this.gridView.Columns["deposit_user_id"].ClearFilter();
                }
            }
            // The find filter is applied on every call, even when the hidden columns are missing.
            // An empty search box clears it.
            string str4 = this.tbxSearchAll.Text;
            this.gridView.ApplyFindFilter(str4);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base handling goes first, so any key it consumes never reaches the F5 and F12
            // shortcuts.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }
            switch (keyData)
            {
                case Keys.F5:
                    // F5 reloads from the database, the same as the search button.
                    this.loadViewData();
                    return true;

                case Keys.F12:
                    base.Close();
                    return true;
            }
            return false;
        }

        private void tbxSearchAll_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only re-applies the filters to rows already loaded. Fetching new data needs
            // the search button or F5.
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// Values follow declaration order: DRIVER is 0, SHOP is 1 and COMPANY is 2. The baseType
        /// field's COMPANY default is therefore not the zero value.
        /// </summary>
        public enum TARGET_TYPE
        {
            DRIVER,
            SHOP,
            COMPANY
        }
    }
}
