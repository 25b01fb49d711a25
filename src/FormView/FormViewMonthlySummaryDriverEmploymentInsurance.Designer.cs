namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewMonthlySummaryDriverEmploymentInsurance
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GcList = new DevExpress.XtraGrid.GridControl();
            this.GvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnGridToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnInsuranceTypeCd0ToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnInsuranceTypeCd1ToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PnTop = new DevExpress.XtraEditors.PanelControl();
            this.ChkIsCheckDriverCompany = new DevExpress.XtraEditors.CheckEdit();
            this.CbServerRefundTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CbServerRefundResultCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.RbIsDriverCompany1 = new DevExpress.XtraEditors.CheckEdit();
            this.RbIsDriverCompany0 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkOnlyVatOrder = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CbxEmploymentInsuranceTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnExcel = new DevExpress.XtraEditors.DropDownButton();
            this.PmExcel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.DtSearchT = new DevExpress.XtraEditors.DateEdit();
            this.DtSearchF = new DevExpress.XtraEditors.DateEdit();
            this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            this.LbSearchText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbxCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.LbSearchType = new DevExpress.XtraEditors.LabelControl();
            this.TbxSearchAll = new DevExpress.XtraEditors.TextEdit();
            this.CbxSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxSearchText = new DevExpress.XtraEditors.TextEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAutoRefund = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckDriverCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundResultCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOnlyVatOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxEmploymentInsuranceTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GcList
            // 
            this.GcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcList.Location = new System.Drawing.Point(0, 54);
            this.GcList.MainView = this.GvList;
            this.GcList.Name = "GcList";
            this.GcList.Size = new System.Drawing.Size(1914, 407);
            this.GcList.TabIndex = 7;
            this.GcList.TabStop = false;
            this.GcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvList});
            // 
            // GvList
            // 
            this.GvList.GridControl = this.GcList;
            this.GvList.Name = "GvList";
            this.GvList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvList_CustomDrawCell);
            this.GvList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvList_CustomColumnDisplayText);
            this.GvList.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.GvList_CustomSummaryCalculate);
            this.GvList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GvList_SelectionChanged);
            this.GvList.EndSorting += new System.EventHandler(this.GvList_EndSorting);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnGridToExcel,
            this.BtnInsuranceTypeCd0ToExcel,
            this.BtnInsuranceTypeCd1ToExcel});
            this.barManager.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1914, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1914, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1914, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // BtnGridToExcel
            // 
            this.BtnGridToExcel.Caption = "조회 내용 저장";
            this.BtnGridToExcel.Id = 0;
            this.BtnGridToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnGridToExcel.Name = "BtnGridToExcel";
            this.BtnGridToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGridToExcel_ItemClick);
            // 
            // BtnInsuranceTypeCd0ToExcel
            // 
            this.BtnInsuranceTypeCd0ToExcel.Caption = "월보수액 통보서(일반노무)";
            this.BtnInsuranceTypeCd0ToExcel.Id = 1;
            this.BtnInsuranceTypeCd0ToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnInsuranceTypeCd0ToExcel.Name = "BtnInsuranceTypeCd0ToExcel";
            this.BtnInsuranceTypeCd0ToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnInsuranceTypeCd0ToExcel_ItemClick);
            // 
            // BtnInsuranceTypeCd1ToExcel
            // 
            this.BtnInsuranceTypeCd1ToExcel.Caption = "노무제공내용 확인신고서(단기노무)";
            this.BtnInsuranceTypeCd1ToExcel.Id = 2;
            this.BtnInsuranceTypeCd1ToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnInsuranceTypeCd1ToExcel.Name = "BtnInsuranceTypeCd1ToExcel";
            this.BtnInsuranceTypeCd1ToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnInsuranceTypeCd1ToExcel_ItemClick);
            // 
            // PnTop
            // 
            this.PnTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnTop.Controls.Add(this.ChkIsCheckDriverCompany);
            this.PnTop.Controls.Add(this.CbServerRefundTypeCd);
            this.PnTop.Controls.Add(this.labelControl6);
            this.PnTop.Controls.Add(this.CbServerRefundResultCd);
            this.PnTop.Controls.Add(this.labelControl5);
            this.PnTop.Controls.Add(this.RbIsDriverCompany1);
            this.PnTop.Controls.Add(this.RbIsDriverCompany0);
            this.PnTop.Controls.Add(this.ChkOnlyVatOrder);
            this.PnTop.Controls.Add(this.labelControl4);
            this.PnTop.Controls.Add(this.CbxEmploymentInsuranceTypeCd);
            this.PnTop.Controls.Add(this.BtnExcel);
            this.PnTop.Controls.Add(this.DtSearchT);
            this.PnTop.Controls.Add(this.DtSearchF);
            this.PnTop.Controls.Add(this.ChkIsIncludeSub);
            this.PnTop.Controls.Add(this.LbSearchText);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Controls.Add(this.CbxCompanySelect);
            this.PnTop.Controls.Add(this.LbSearchType);
            this.PnTop.Controls.Add(this.TbxSearchAll);
            this.PnTop.Controls.Add(this.CbxSearchType);
            this.PnTop.Controls.Add(this.TbxSearchText);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Controls.Add(this.labelControl2);
            this.PnTop.Controls.Add(this.labelControl3);
            this.PnTop.Controls.Add(this.BtnAutoRefund);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1914, 54);
            this.PnTop.TabIndex = 8;
            // 
            // ChkIsCheckDriverCompany
            // 
            this.ChkIsCheckDriverCompany.Location = new System.Drawing.Point(348, 30);
            this.ChkIsCheckDriverCompany.MenuManager = this.barManager;
            this.ChkIsCheckDriverCompany.Name = "ChkIsCheckDriverCompany";
            this.ChkIsCheckDriverCompany.Properties.Caption = "소속 대리점만 보기";
            this.ChkIsCheckDriverCompany.Size = new System.Drawing.Size(130, 19);
            this.ChkIsCheckDriverCompany.TabIndex = 80;
            // 
            // CbServerRefundTypeCd
            // 
            this.CbServerRefundTypeCd.Location = new System.Drawing.Point(764, 7);
            this.CbServerRefundTypeCd.Name = "CbServerRefundTypeCd";
            this.CbServerRefundTypeCd.Properties.AutoHeight = false;
            this.CbServerRefundTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbServerRefundTypeCd.Properties.DropDownRows = 15;
            this.CbServerRefundTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbServerRefundTypeCd.Size = new System.Drawing.Size(88, 20);
            this.CbServerRefundTypeCd.TabIndex = 74;
            this.CbServerRefundTypeCd.SelectedIndexChanged += new System.EventHandler(this.CbServerRefundTypeCd_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(700, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 20);
            this.labelControl6.TabIndex = 73;
            this.labelControl6.Text = "환급구분";
            // 
            // CbServerRefundResultCd
            // 
            this.CbServerRefundResultCd.Location = new System.Drawing.Point(764, 29);
            this.CbServerRefundResultCd.Name = "CbServerRefundResultCd";
            this.CbServerRefundResultCd.Properties.AutoHeight = false;
            this.CbServerRefundResultCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbServerRefundResultCd.Properties.DropDownRows = 15;
            this.CbServerRefundResultCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbServerRefundResultCd.Size = new System.Drawing.Size(88, 20);
            this.CbServerRefundResultCd.TabIndex = 72;
            this.CbServerRefundResultCd.SelectedIndexChanged += new System.EventHandler(this.CbServerRefundResultCd_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(700, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 20);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "환급상태";
            // 
            // RbIsDriverCompany1
            // 
            this.RbIsDriverCompany1.Location = new System.Drawing.Point(158, 29);
            this.RbIsDriverCompany1.Name = "RbIsDriverCompany1";
            this.RbIsDriverCompany1.Properties.Caption = "수주사";
            this.RbIsDriverCompany1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.RbIsDriverCompany1.Properties.RadioGroupIndex = 0;
            this.RbIsDriverCompany1.Size = new System.Drawing.Size(64, 19);
            this.RbIsDriverCompany1.TabIndex = 70;
            this.RbIsDriverCompany1.TabStop = false;
            // 
            // RbIsDriverCompany0
            // 
            this.RbIsDriverCompany0.EditValue = true;
            this.RbIsDriverCompany0.Location = new System.Drawing.Point(158, 7);
            this.RbIsDriverCompany0.MenuManager = this.barManager;
            this.RbIsDriverCompany0.Name = "RbIsDriverCompany0";
            this.RbIsDriverCompany0.Properties.Caption = "발주사";
            this.RbIsDriverCompany0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.RbIsDriverCompany0.Properties.RadioGroupIndex = 0;
            this.RbIsDriverCompany0.Size = new System.Drawing.Size(64, 19);
            this.RbIsDriverCompany0.TabIndex = 70;
            this.RbIsDriverCompany0.CheckedChanged += new System.EventHandler(this.RbIsDriverCompany0_CheckedChanged);
            // 
            // ChkOnlyVatOrder
            // 
            this.ChkOnlyVatOrder.Location = new System.Drawing.Point(484, 29);
            this.ChkOnlyVatOrder.Name = "ChkOnlyVatOrder";
            this.ChkOnlyVatOrder.Properties.Caption = "부가세 처리된 주문 만 반영";
            this.ChkOnlyVatOrder.Size = new System.Drawing.Size(196, 19);
            this.ChkOnlyVatOrder.TabIndex = 69;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(1254, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(273, 40);
            this.labelControl4.TabIndex = 68;
            this.labelControl4.Text = "※ 2023-03 부터 조회 및 환급 처리가 가능\r\n※ 양식자료 엑셀 저장 시,\r\n  조건/전체검색은 반영 되지 않습니다.";
            // 
            // CbxEmploymentInsuranceTypeCd
            // 
            this.CbxEmploymentInsuranceTypeCd.Location = new System.Drawing.Point(606, 7);
            this.CbxEmploymentInsuranceTypeCd.Name = "CbxEmploymentInsuranceTypeCd";
            this.CbxEmploymentInsuranceTypeCd.Properties.AutoHeight = false;
            this.CbxEmploymentInsuranceTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxEmploymentInsuranceTypeCd.Properties.DropDownRows = 15;
            this.CbxEmploymentInsuranceTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxEmploymentInsuranceTypeCd.Size = new System.Drawing.Size(88, 20);
            this.CbxEmploymentInsuranceTypeCd.TabIndex = 60;
            // 
            // BtnExcel
            // 
            this.BtnExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnExcel.DropDownControl = this.PmExcel;
            this.BtnExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnExcel.Location = new System.Drawing.Point(1674, 7);
            this.BtnExcel.MenuManager = this.barManager;
            this.BtnExcel.Name = "BtnExcel";
            this.BtnExcel.Size = new System.Drawing.Size(126, 42);
            this.BtnExcel.TabIndex = 24;
            this.BtnExcel.Text = "엑셀저장";
            // 
            // PmExcel
            // 
            this.PmExcel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGridToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnInsuranceTypeCd0ToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnInsuranceTypeCd1ToExcel)});
            this.PmExcel.Manager = this.barManager;
            this.PmExcel.Name = "PmExcel";
            // 
            // DtSearchT
            // 
            this.DtSearchT.EditValue = null;
            this.DtSearchT.Location = new System.Drawing.Point(63, 29);
            this.DtSearchT.Name = "DtSearchT";
            this.DtSearchT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchT.Properties.AutoHeight = false;
            this.DtSearchT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchT.Properties.Mask.EditMask = "yyyy-MM";
            this.DtSearchT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtSearchT.Properties.ShowToday = false;
            this.DtSearchT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtSearchT.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtSearchT.Size = new System.Drawing.Size(89, 20);
            this.DtSearchT.TabIndex = 45;
            // 
            // DtSearchF
            // 
            this.DtSearchF.EditValue = null;
            this.DtSearchF.Location = new System.Drawing.Point(63, 7);
            this.DtSearchF.Name = "DtSearchF";
            this.DtSearchF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchF.Properties.AutoHeight = false;
            this.DtSearchF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchF.Properties.Mask.EditMask = "yyyy-MM";
            this.DtSearchF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtSearchF.Properties.ShowToday = false;
            this.DtSearchF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtSearchF.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtSearchF.Size = new System.Drawing.Size(89, 20);
            this.DtSearchF.TabIndex = 46;
            // 
            // ChkIsIncludeSub
            // 
            this.ChkIsIncludeSub.Location = new System.Drawing.Point(228, 30);
            this.ChkIsIncludeSub.MenuManager = this.barManager;
            this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            this.ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
            this.ChkIsIncludeSub.Size = new System.Drawing.Size(130, 19);
            this.ChkIsIncludeSub.TabIndex = 56;
            // 
            // LbSearchText
            // 
            this.LbSearchText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchText.Appearance.Options.UseTextOptions = true;
            this.LbSearchText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchText.Location = new System.Drawing.Point(964, 28);
            this.LbSearchText.Name = "LbSearchText";
            this.LbSearchText.Size = new System.Drawing.Size(60, 20);
            this.LbSearchText.TabIndex = 58;
            this.LbSearchText.Text = "전체검색";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(484, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "고용보험 적용형태";
            // 
            // CbxCompanySelect
            // 
            this.CbxCompanySelect.Location = new System.Drawing.Point(228, 7);
            this.CbxCompanySelect.Name = "CbxCompanySelect";
            this.CbxCompanySelect.Size = new System.Drawing.Size(250, 20);
            this.CbxCompanySelect.TabIndex = 57;
            this.CbxCompanySelect.UC_DataSouce = null;
            this.CbxCompanySelect.UC_EmptyString = null;
            this.CbxCompanySelect.UC_ReadOnly = false;
            this.CbxCompanySelect.UCEmptySelectAble = false;
            this.CbxCompanySelect.UCMultiSelectAble = false;
            this.CbxCompanySelect.UCOnlyParentAble = false;
            this.CbxCompanySelect.UCSelectedObject = null;
            // 
            // LbSearchType
            // 
            this.LbSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchType.Appearance.Options.UseTextOptions = true;
            this.LbSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchType.Location = new System.Drawing.Point(964, 6);
            this.LbSearchType.Name = "LbSearchType";
            this.LbSearchType.Size = new System.Drawing.Size(60, 20);
            this.LbSearchType.TabIndex = 50;
            this.LbSearchType.Text = "조건검색";
            // 
            // TbxSearchAll
            // 
            this.TbxSearchAll.Location = new System.Drawing.Point(1026, 28);
            this.TbxSearchAll.Name = "TbxSearchAll";
            this.TbxSearchAll.Properties.AutoHeight = false;
            this.TbxSearchAll.Properties.NullValuePrompt = "전체 검색어";
            this.TbxSearchAll.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchAll.Size = new System.Drawing.Size(222, 20);
            this.TbxSearchAll.TabIndex = 52;
            this.TbxSearchAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchAll_KeyDown);
            // 
            // CbxSearchType
            // 
            this.CbxSearchType.Location = new System.Drawing.Point(1026, 6);
            this.CbxSearchType.Name = "CbxSearchType";
            this.CbxSearchType.Properties.AutoHeight = false;
            this.CbxSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxSearchType.Size = new System.Drawing.Size(100, 20);
            this.CbxSearchType.TabIndex = 54;
            // 
            // TbxSearchText
            // 
            this.TbxSearchText.Location = new System.Drawing.Point(1128, 6);
            this.TbxSearchText.Name = "TbxSearchText";
            this.TbxSearchText.Properties.AutoHeight = false;
            this.TbxSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.TbxSearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchText.Size = new System.Drawing.Size(120, 20);
            this.TbxSearchText.TabIndex = 55;
            this.TbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchText_KeyDown);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(1806, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 42);
            this.BtnClose.TabIndex = 49;
            this.BtnClose.Text = "창 닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(1, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 20);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "~";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(1, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "집계연월";
            // 
            // BtnAutoRefund
            // 
            this.BtnAutoRefund.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnAutoRefund.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_cash_point_request_16x16;
            this.BtnAutoRefund.Location = new System.Drawing.Point(1533, 7);
            this.BtnAutoRefund.Name = "BtnAutoRefund";
            this.BtnAutoRefund.Size = new System.Drawing.Size(135, 42);
            this.BtnAutoRefund.TabIndex = 38;
            this.BtnAutoRefund.Text = "신고액 기준\r\n자동 환급처리";
            this.BtnAutoRefund.Visible = false;
            this.BtnAutoRefund.Click += new System.EventHandler(this.BtnAutoRefund_Click);
            // 
            // BtnSearch
            // 
            this.BtnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(858, 6);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(100, 42);
            this.BtnSearch.TabIndex = 38;
            this.BtnSearch.Text = "조회하기";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // FormViewMonthlySummaryDriverEmploymentInsurance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1914, 461);
            this.Controls.Add(this.GcList);
            this.Controls.Add(this.PnTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewMonthlySummaryDriverEmploymentInsurance";
            this.Text = "라이더 월별 고용보험 신고자료";
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckDriverCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundResultCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOnlyVatOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxEmploymentInsuranceTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 그리드 컨트롤, 관련
        /// </summary>
        private DevExpress.XtraGrid.GridControl GcList;
        /// <summary>
        /// 그리드 컨트롤, 관련
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GvList;
        /// <summary>
        /// 파일 유틸
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// 화면 
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// 화면
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// 화면
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        /// <summary>
        /// 화면
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// 화면
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// 화면 TOP Panel 
        /// </summary>
        private DevExpress.XtraEditors.PanelControl PnTop;
        /// <summary>
        /// 창닫기 버튼
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        /// <summary>
        /// 검색 종료 일자
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DtSearchT;
        /// <summary>
        /// 검색 시작 일자
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DtSearchF;
        /// <summary>
        /// labelControl
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// labelControl
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// 검색 조회 버튼
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnSearch;
        /// <summary>
        /// 통합 검색어
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LbSearchText;
        /// <summary>
        /// 선택한 대리점 기준 정산 서비스
        /// </summary>
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbxCompanySelect;
        /// <summary>
        /// 조건 검색어
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LbSearchType;
        /// <summary>
        /// 통합 검색어
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TbxSearchAll;
        /// <summary>
        /// 조건 검색
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit CbxSearchType;
        /// <summary>
        /// 조건 검색어
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TbxSearchText;
        /// <summary>
        /// 확장
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        /// <summary>
        /// 엑셀 버튼
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton BtnExcel;
        /// <summary>
        /// 엔셀 출력
        /// </summary>
        private DevExpress.XtraBars.PopupMenu PmExcel;
        private DevExpress.XtraBars.BarButtonItem BtnGridToExcel;
        private DevExpress.XtraBars.BarButtonItem BtnInsuranceTypeCd0ToExcel;
        private DevExpress.XtraBars.BarButtonItem BtnInsuranceTypeCd1ToExcel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit CbxEmploymentInsuranceTypeCd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkOnlyVatOrder;
        private DevExpress.XtraEditors.SimpleButton BtnAutoRefund;
        private DevExpress.XtraEditors.ComboBoxEdit CbServerRefundTypeCd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit CbServerRefundResultCd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit RbIsDriverCompany1;
        private DevExpress.XtraEditors.CheckEdit RbIsDriverCompany0;
        private DevExpress.XtraEditors.CheckEdit ChkIsCheckDriverCompany;
    }
}
