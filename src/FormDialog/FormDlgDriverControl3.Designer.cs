using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.GcOrder = new DevExpress.XtraGrid.GridControl();
            this.GvOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LbOrderStateAllCount = new System.Windows.Forms.Label();
            this.TmRefresh = new System.Windows.Forms.Timer(this.components);
            this.LbOrderState0Count = new System.Windows.Forms.Label();
            this.LbOrderState2Count = new System.Windows.Forms.Label();
            this.LbOrderState4Count = new System.Windows.Forms.Label();
            this.LbOrderState5Count = new System.Windows.Forms.Label();
            this.LbOrderState6Count = new System.Windows.Forms.Label();
            this.PmDriver = new DevExpress.XtraBars.PopupMenu(this.components);
            this.BmDockParent = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PnDriverBottom = new DevExpress.XtraEditors.PanelControl();
            this.LbDriverRest = new System.Windows.Forms.Label();
            this.LbDriverStandby = new System.Windows.Forms.Label();
            this.LbDriverRun = new System.Windows.Forms.Label();
            this.LbDriverAll = new System.Windows.Forms.Label();
            this.LbDriverRestCount = new System.Windows.Forms.Label();
            this.LbDriverStandbyCount = new System.Windows.Forms.Label();
            this.LbDriverRunCount = new System.Windows.Forms.Label();
            this.LbdriverAllCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.WebMap = new System.Windows.Forms.WebBrowser();
            this.PnTop = new DevExpress.XtraEditors.PanelControl();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LbCompanyName = new System.Windows.Forms.Label();
            this.LbRefeshSec = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSelectCompany = new DevExpress.XtraEditors.SimpleButton();
            this.ChkWithShareCompanyDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ChkWithShareCompanyShop = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowDriverName = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowShopName = new DevExpress.XtraEditors.CheckEdit();
            this.PnCenter = new DevExpress.XtraEditors.PanelControl();
            this.PnOrderTop = new DevExpress.XtraEditors.PanelControl();
            this.BtnOrderBaechaStandbyCancel = new DevExpress.XtraEditors.SimpleButton();
            this.label16 = new System.Windows.Forms.Label();
            this.BtnOrderBaechaStandby = new DevExpress.XtraEditors.SimpleButton();
            this.ChkBaechaStandby = new DevExpress.XtraEditors.CheckEdit();
            this.BtnOrderBaecha = new DevExpress.XtraEditors.SimpleButton();
            this.ChkWithWaitOrder = new DevExpress.XtraEditors.CheckEdit();
            this.TbxOrderSearchAllText = new System.Windows.Forms.TextBox();
            this.BtntOrderSearch = new DevExpress.XtraEditors.SimpleButton();
            this.PnDriver = new DevExpress.XtraEditors.PanelControl();
            this.GcDriver = new DevExpress.XtraGrid.GridControl();
            this.GvDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnLeft = new DevExpress.XtraEditors.PanelControl();
            this.LbSelDriverInfo = new System.Windows.Forms.Label();
            this.BtnSelDriverReset = new DevExpress.XtraEditors.SimpleButton();
            this.ChkDriverIsLogin = new DevExpress.XtraEditors.CheckEdit();
            this.TbxDriverSearchText = new System.Windows.Forms.TextBox();
            this.BtnDriverSearch = new DevExpress.XtraEditors.SimpleButton();
            this.PnDriverOrder = new DevExpress.XtraEditors.PanelControl();
            this.GcDriverOrder = new DevExpress.XtraGrid.GridControl();
            this.GvDriverOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label22 = new System.Windows.Forms.Label();
            this.PnMapTop = new DevExpress.XtraEditors.PanelControl();
            this.ChkMapShowOnlyOrderState2 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowArrivalName = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PmDriverOrder = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmDockParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriverBottom)).BeginInit();
            this.PnDriverBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnCenter)).BeginInit();
            this.PnCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnOrderTop)).BeginInit();
            this.PnOrderTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaStandby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithWaitOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriver)).BeginInit();
            this.PnDriver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnLeft)).BeginInit();
            this.PnLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverIsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriverOrder)).BeginInit();
            this.PnDriverOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcDriverOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriverOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnMapTop)).BeginInit();
            this.PnMapTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowOnlyOrderState2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowArrivalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmDriverOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // GcOrder
            // 
            this.GcOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GcOrder.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GcOrder.Location = new System.Drawing.Point(0, 84);
            this.GcOrder.MainView = this.GvOrder;
            this.GcOrder.Name = "GcOrder";
            this.GcOrder.Size = new System.Drawing.Size(312, 672);
            this.GcOrder.TabIndex = 1;
            this.GcOrder.TabStop = false;
            this.GcOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvOrder});
            // 
            // GvOrder
            // 
            this.GvOrder.GridControl = this.GcOrder;
            this.GvOrder.Name = "GvOrder";
            this.GvOrder.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvOrder_RowClick);
            this.GvOrder.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvOrder_CustomDrawCell);
            this.GvOrder.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GvOrder_RowStyle);
            this.GvOrder.EndSorting += new System.EventHandler(this.GridView_EndSorting);
            this.GvOrder.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GvOrder_CustomColumnSort);
            this.GvOrder.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvOrder_CustomColumnDisplayText);
            this.GvOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvOrder_KeyDown);
            // 
            // LbOrderStateAllCount
            // 
            this.LbOrderStateAllCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderStateAllCount.Location = new System.Drawing.Point(512, 24);
            this.LbOrderStateAllCount.Name = "LbOrderStateAllCount";
            this.LbOrderStateAllCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderStateAllCount.Size = new System.Drawing.Size(40, 18);
            this.LbOrderStateAllCount.TabIndex = 2;
            this.LbOrderStateAllCount.Text = "로딩중...";
            this.LbOrderStateAllCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbOrderState0Count
            // 
            this.LbOrderState0Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderState0Count.Location = new System.Drawing.Point(553, 24);
            this.LbOrderState0Count.Name = "LbOrderState0Count";
            this.LbOrderState0Count.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderState0Count.Size = new System.Drawing.Size(40, 18);
            this.LbOrderState0Count.TabIndex = 3;
            this.LbOrderState0Count.Text = "로딩중...";
            this.LbOrderState0Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbOrderState2Count
            // 
            this.LbOrderState2Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderState2Count.Location = new System.Drawing.Point(594, 24);
            this.LbOrderState2Count.Name = "LbOrderState2Count";
            this.LbOrderState2Count.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderState2Count.Size = new System.Drawing.Size(40, 18);
            this.LbOrderState2Count.TabIndex = 5;
            this.LbOrderState2Count.Text = "로딩중...";
            this.LbOrderState2Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbOrderState4Count
            // 
            this.LbOrderState4Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderState4Count.Location = new System.Drawing.Point(635, 24);
            this.LbOrderState4Count.Name = "LbOrderState4Count";
            this.LbOrderState4Count.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderState4Count.Size = new System.Drawing.Size(40, 18);
            this.LbOrderState4Count.TabIndex = 7;
            this.LbOrderState4Count.Text = "로딩중...";
            this.LbOrderState4Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbOrderState5Count
            // 
            this.LbOrderState5Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderState5Count.Location = new System.Drawing.Point(676, 24);
            this.LbOrderState5Count.Name = "LbOrderState5Count";
            this.LbOrderState5Count.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderState5Count.Size = new System.Drawing.Size(40, 18);
            this.LbOrderState5Count.TabIndex = 8;
            this.LbOrderState5Count.Text = "로딩중...";
            this.LbOrderState5Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbOrderState6Count
            // 
            this.LbOrderState6Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbOrderState6Count.Location = new System.Drawing.Point(717, 24);
            this.LbOrderState6Count.Name = "LbOrderState6Count";
            this.LbOrderState6Count.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbOrderState6Count.Size = new System.Drawing.Size(40, 18);
            this.LbOrderState6Count.TabIndex = 9;
            this.LbOrderState6Count.Text = "로딩중...";
            this.LbOrderState6Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PmDriver
            // 
            this.PmDriver.Manager = this.BmDockParent;
            this.PmDriver.Name = "PmDriver";
            // 
            // BmDockParent
            // 
            this.BmDockParent.AllowCustomization = false;
            this.BmDockParent.DockControls.Add(this.barDockControlTop);
            this.BmDockParent.DockControls.Add(this.barDockControlBottom);
            this.BmDockParent.DockControls.Add(this.barDockControlLeft);
            this.BmDockParent.DockControls.Add(this.barDockControlRight);
            this.BmDockParent.Form = this;
            this.BmDockParent.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.BmDockParent;
            this.barDockControlTop.Size = new System.Drawing.Size(1404, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 801);
            this.barDockControlBottom.Manager = this.BmDockParent;
            this.barDockControlBottom.Size = new System.Drawing.Size(1404, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.BmDockParent;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 801);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1404, 0);
            this.barDockControlRight.Manager = this.BmDockParent;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 801);
            // 
            // PnDriverBottom
            // 
            this.PnDriverBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnDriverBottom.Controls.Add(this.LbDriverRest);
            this.PnDriverBottom.Controls.Add(this.LbDriverStandby);
            this.PnDriverBottom.Controls.Add(this.LbDriverRun);
            this.PnDriverBottom.Controls.Add(this.LbDriverAll);
            this.PnDriverBottom.Controls.Add(this.LbDriverRestCount);
            this.PnDriverBottom.Controls.Add(this.LbDriverStandbyCount);
            this.PnDriverBottom.Controls.Add(this.LbDriverRunCount);
            this.PnDriverBottom.Controls.Add(this.LbdriverAllCount);
            this.PnDriverBottom.Controls.Add(this.label1);
            this.PnDriverBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnDriverBottom.Location = new System.Drawing.Point(0, 712);
            this.PnDriverBottom.Name = "PnDriverBottom";
            this.PnDriverBottom.Size = new System.Drawing.Size(257, 44);
            this.PnDriverBottom.TabIndex = 167;
            // 
            // LbDriverRest
            // 
            this.LbDriverRest.BackColor = System.Drawing.Color.Silver;
            this.LbDriverRest.Location = new System.Drawing.Point(210, 4);
            this.LbDriverRest.Name = "LbDriverRest";
            this.LbDriverRest.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverRest.Size = new System.Drawing.Size(40, 18);
            this.LbDriverRest.TabIndex = 155;
            this.LbDriverRest.Text = "휴식";
            this.LbDriverRest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbDriverRest.Click += new System.EventHandler(this.LbDriver_Click);
            // 
            // LbDriverStandby
            // 
            this.LbDriverStandby.BackColor = System.Drawing.Color.Yellow;
            this.LbDriverStandby.Location = new System.Drawing.Point(169, 4);
            this.LbDriverStandby.Name = "LbDriverStandby";
            this.LbDriverStandby.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverStandby.Size = new System.Drawing.Size(40, 18);
            this.LbDriverStandby.TabIndex = 154;
            this.LbDriverStandby.Text = "대기";
            this.LbDriverStandby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbDriverStandby.Click += new System.EventHandler(this.LbDriver_Click);
            // 
            // LbDriverRun
            // 
            this.LbDriverRun.BackColor = System.Drawing.Color.Yellow;
            this.LbDriverRun.Location = new System.Drawing.Point(128, 4);
            this.LbDriverRun.Name = "LbDriverRun";
            this.LbDriverRun.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverRun.Size = new System.Drawing.Size(40, 18);
            this.LbDriverRun.TabIndex = 153;
            this.LbDriverRun.Text = "운행";
            this.LbDriverRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbDriverRun.Click += new System.EventHandler(this.LbDriver_Click);
            // 
            // LbDriverAll
            // 
            this.LbDriverAll.BackColor = System.Drawing.Color.Silver;
            this.LbDriverAll.Location = new System.Drawing.Point(87, 4);
            this.LbDriverAll.Name = "LbDriverAll";
            this.LbDriverAll.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverAll.Size = new System.Drawing.Size(40, 18);
            this.LbDriverAll.TabIndex = 152;
            this.LbDriverAll.Text = "전체";
            this.LbDriverAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbDriverAll.Click += new System.EventHandler(this.LbDriver_Click);
            // 
            // LbDriverRestCount
            // 
            this.LbDriverRestCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbDriverRestCount.Location = new System.Drawing.Point(210, 22);
            this.LbDriverRestCount.Name = "LbDriverRestCount";
            this.LbDriverRestCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverRestCount.Size = new System.Drawing.Size(40, 18);
            this.LbDriverRestCount.TabIndex = 150;
            this.LbDriverRestCount.Text = "로딩중...";
            this.LbDriverRestCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbDriverStandbyCount
            // 
            this.LbDriverStandbyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbDriverStandbyCount.Location = new System.Drawing.Point(169, 22);
            this.LbDriverStandbyCount.Name = "LbDriverStandbyCount";
            this.LbDriverStandbyCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverStandbyCount.Size = new System.Drawing.Size(40, 18);
            this.LbDriverStandbyCount.TabIndex = 149;
            this.LbDriverStandbyCount.Text = "로딩중...";
            this.LbDriverStandbyCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbDriverRunCount
            // 
            this.LbDriverRunCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbDriverRunCount.Location = new System.Drawing.Point(128, 22);
            this.LbDriverRunCount.Name = "LbDriverRunCount";
            this.LbDriverRunCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbDriverRunCount.Size = new System.Drawing.Size(40, 18);
            this.LbDriverRunCount.TabIndex = 148;
            this.LbDriverRunCount.Text = "로딩중...";
            this.LbDriverRunCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbdriverAllCount
            // 
            this.LbdriverAllCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbdriverAllCount.Location = new System.Drawing.Point(87, 22);
            this.LbdriverAllCount.Name = "LbdriverAllCount";
            this.LbdriverAllCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbdriverAllCount.Size = new System.Drawing.Size(40, 18);
            this.LbdriverAllCount.TabIndex = 147;
            this.LbdriverAllCount.Text = "로딩중...";
            this.LbdriverAllCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Size = new System.Drawing.Size(77, 36);
            this.label1.TabIndex = 139;
            this.label1.Text = "라이더\r\n현황";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Yellow;
            this.label15.Location = new System.Drawing.Point(717, 6);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Size = new System.Drawing.Size(40, 18);
            this.label15.TabIndex = 145;
            this.label15.Text = "완료";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Yellow;
            this.label14.Location = new System.Drawing.Point(676, 6);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Size = new System.Drawing.Size(40, 18);
            this.label14.TabIndex = 144;
            this.label14.Text = "픽업";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Yellow;
            this.label13.Location = new System.Drawing.Point(635, 6);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Size = new System.Drawing.Size(40, 18);
            this.label13.TabIndex = 143;
            this.label13.Text = "배차";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Yellow;
            this.label12.Location = new System.Drawing.Point(594, 6);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Size = new System.Drawing.Size(40, 18);
            this.label12.TabIndex = 142;
            this.label12.Text = "접수";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Yellow;
            this.label11.Location = new System.Drawing.Point(553, 6);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Size = new System.Drawing.Size(40, 18);
            this.label11.TabIndex = 141;
            this.label11.Text = "보류";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Yellow;
            this.label10.Location = new System.Drawing.Point(512, 6);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Size = new System.Drawing.Size(40, 18);
            this.label10.TabIndex = 140;
            this.label10.Text = "전체";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WebMap
            // 
            this.WebMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMap.IsWebBrowserContextMenuEnabled = false;
            this.WebMap.Location = new System.Drawing.Point(0, 0);
            this.WebMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebMap.Name = "WebMap";
            this.WebMap.ScrollBarsEnabled = false;
            this.WebMap.Size = new System.Drawing.Size(830, 573);
            this.WebMap.TabIndex = 12;
            this.WebMap.TabStop = false;
            this.WebMap.WebBrowserShortcutsEnabled = false;
            // 
            // PnTop
            // 
            this.PnTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnTop.Controls.Add(this.label17);
            this.PnTop.Controls.Add(this.label5);
            this.PnTop.Controls.Add(this.label9);
            this.PnTop.Controls.Add(this.label4);
            this.PnTop.Controls.Add(this.label3);
            this.PnTop.Controls.Add(this.label15);
            this.PnTop.Controls.Add(this.label6);
            this.PnTop.Controls.Add(this.label8);
            this.PnTop.Controls.Add(this.label14);
            this.PnTop.Controls.Add(this.label7);
            this.PnTop.Controls.Add(this.LbCompanyName);
            this.PnTop.Controls.Add(this.LbRefeshSec);
            this.PnTop.Controls.Add(this.label13);
            this.PnTop.Controls.Add(this.label2);
            this.PnTop.Controls.Add(this.label10);
            this.PnTop.Controls.Add(this.LbOrderState0Count);
            this.PnTop.Controls.Add(this.BtnSelectCompany);
            this.PnTop.Controls.Add(this.label12);
            this.PnTop.Controls.Add(this.ChkWithShareCompanyDriver);
            this.PnTop.Controls.Add(this.LbOrderStateAllCount);
            this.PnTop.Controls.Add(this.ChkWithShareCompanyShop);
            this.PnTop.Controls.Add(this.LbOrderState2Count);
            this.PnTop.Controls.Add(this.LbOrderState5Count);
            this.PnTop.Controls.Add(this.label11);
            this.PnTop.Controls.Add(this.LbOrderState4Count);
            this.PnTop.Controls.Add(this.LbOrderState6Count);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1404, 45);
            this.PnTop.TabIndex = 168;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label17.Location = new System.Drawing.Point(462, 5);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Size = new System.Drawing.Size(44, 36);
            this.label17.TabIndex = 160;
            this.label17.Text = "오더현황";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_5;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(1100, 12);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(23, 22);
            this.label5.TabIndex = 108;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(1062, 13);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label9.Size = new System.Drawing.Size(41, 20);
            this.label9.TabIndex = 112;
            this.label9.Text = "픽업: ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_4;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(1032, 12);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(23, 22);
            this.label4.TabIndex = 107;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_2;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(966, 12);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(23, 22);
            this.label3.TabIndex = 102;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(928, 13);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(41, 20);
            this.label6.TabIndex = 109;
            this.label6.Text = "접수: ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(994, 13);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(41, 20);
            this.label8.TabIndex = 111;
            this.label8.Text = "배차: ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(922, 7);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(211, 32);
            this.label7.TabIndex = 110;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LbCompanyName
            // 
            this.LbCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbCompanyName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbCompanyName.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCompanyName.Location = new System.Drawing.Point(6, 6);
            this.LbCompanyName.Name = "LbCompanyName";
            this.LbCompanyName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbCompanyName.Size = new System.Drawing.Size(254, 32);
            this.LbCompanyName.TabIndex = 66;
            this.LbCompanyName.Text = "-- 대리점선택 --";
            this.LbCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbCompanyName.Click += new System.EventHandler(this.SelectCompany_Click);
            // 
            // LbRefeshSec
            // 
            this.LbRefeshSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbRefeshSec.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbRefeshSec.Location = new System.Drawing.Point(820, 7);
            this.LbRefeshSec.Name = "LbRefeshSec";
            this.LbRefeshSec.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbRefeshSec.Size = new System.Drawing.Size(97, 32);
            this.LbRefeshSec.TabIndex = 71;
            this.LbRefeshSec.Text = "로딩중...";
            this.LbRefeshSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(763, 7);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(55, 32);
            this.label2.TabIndex = 78;
            this.label2.Text = "상태";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSelectCompany
            // 
            this.BtnSelectCompany.AllowFocus = false;
            this.BtnSelectCompany.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.BtnSelectCompany.Location = new System.Drawing.Point(266, 6);
            this.BtnSelectCompany.Name = "BtnSelectCompany";
            this.BtnSelectCompany.Size = new System.Drawing.Size(92, 32);
            this.BtnSelectCompany.TabIndex = 87;
            this.BtnSelectCompany.Text = "대리점변경";
            this.BtnSelectCompany.Click += new System.EventHandler(this.SelectCompany_Click);
            // 
            // ChkWithShareCompanyDriver
            // 
            this.ChkWithShareCompanyDriver.Location = new System.Drawing.Point(364, 6);
            this.ChkWithShareCompanyDriver.Name = "ChkWithShareCompanyDriver";
            this.ChkWithShareCompanyDriver.Properties.AutoHeight = false;
            this.ChkWithShareCompanyDriver.Properties.Caption = "공유라이더";
            this.ChkWithShareCompanyDriver.Size = new System.Drawing.Size(92, 16);
            this.ChkWithShareCompanyDriver.TabIndex = 160;
            this.ChkWithShareCompanyDriver.CheckedChanged += new System.EventHandler(this.ChkWithShareCompanyDriver_CheckedChanged);
            // 
            // ChkWithShareCompanyShop
            // 
            this.ChkWithShareCompanyShop.Location = new System.Drawing.Point(364, 23);
            this.ChkWithShareCompanyShop.Name = "ChkWithShareCompanyShop";
            this.ChkWithShareCompanyShop.Properties.AutoHeight = false;
            this.ChkWithShareCompanyShop.Properties.Caption = "공유가맹점";
            this.ChkWithShareCompanyShop.Size = new System.Drawing.Size(92, 16);
            this.ChkWithShareCompanyShop.TabIndex = 160;
            this.ChkWithShareCompanyShop.CheckedChanged += new System.EventHandler(this.ChkWithShareCompanyShop_CheckedChanged);
            // 
            // ChkMapShowDriverName
            // 
            this.ChkMapShowDriverName.Location = new System.Drawing.Point(3, 11);
            this.ChkMapShowDriverName.Name = "ChkMapShowDriverName";
            this.ChkMapShowDriverName.Properties.AutoHeight = false;
            this.ChkMapShowDriverName.Properties.Caption = "라이더명 표시";
            this.ChkMapShowDriverName.Size = new System.Drawing.Size(106, 17);
            this.ChkMapShowDriverName.TabIndex = 62;
            this.ChkMapShowDriverName.CheckedChanged += new System.EventHandler(this.ChkMapShowDriverName_CheckedChanged);
            // 
            // ChkMapShowShopName
            // 
            this.ChkMapShowShopName.Location = new System.Drawing.Point(115, 11);
            this.ChkMapShowShopName.Name = "ChkMapShowShopName";
            this.ChkMapShowShopName.Properties.AutoHeight = false;
            this.ChkMapShowShopName.Properties.Caption = "가맹점명 표시";
            this.ChkMapShowShopName.Size = new System.Drawing.Size(104, 17);
            this.ChkMapShowShopName.TabIndex = 64;
            this.ChkMapShowShopName.CheckedChanged += new System.EventHandler(this.ChkMapShowShopName_CheckedChanged);
            // 
            // PnCenter
            // 
            this.PnCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnCenter.Controls.Add(this.GcOrder);
            this.PnCenter.Controls.Add(this.PnOrderTop);
            this.PnCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnCenter.Location = new System.Drawing.Point(257, 0);
            this.PnCenter.Name = "PnCenter";
            this.PnCenter.Size = new System.Drawing.Size(312, 756);
            this.PnCenter.TabIndex = 166;
            // 
            // PnOrderTop
            // 
            this.PnOrderTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnOrderTop.Controls.Add(this.BtnOrderBaechaStandbyCancel);
            this.PnOrderTop.Controls.Add(this.label16);
            this.PnOrderTop.Controls.Add(this.BtnOrderBaechaStandby);
            this.PnOrderTop.Controls.Add(this.ChkBaechaStandby);
            this.PnOrderTop.Controls.Add(this.BtnOrderBaecha);
            this.PnOrderTop.Controls.Add(this.ChkWithWaitOrder);
            this.PnOrderTop.Controls.Add(this.TbxOrderSearchAllText);
            this.PnOrderTop.Controls.Add(this.BtntOrderSearch);
            this.PnOrderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnOrderTop.Location = new System.Drawing.Point(0, 0);
            this.PnOrderTop.Name = "PnOrderTop";
            this.PnOrderTop.Size = new System.Drawing.Size(312, 84);
            this.PnOrderTop.TabIndex = 0;
            // 
            // BtnOrderBaechaStandbyCancel
            // 
            this.BtnOrderBaechaStandbyCancel.AllowFocus = false;
            this.BtnOrderBaechaStandbyCancel.Location = new System.Drawing.Point(119, 56);
            this.BtnOrderBaechaStandbyCancel.Name = "BtnOrderBaechaStandbyCancel";
            this.BtnOrderBaechaStandbyCancel.Size = new System.Drawing.Size(108, 22);
            this.BtnOrderBaechaStandbyCancel.TabIndex = 160;
            this.BtnOrderBaechaStandbyCancel.Text = "배차대기 취소";
            this.BtnOrderBaechaStandbyCancel.Click += new System.EventHandler(this.BtnOrderBaechaStandbyCancel_Click);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label16.Location = new System.Drawing.Point(3, 3);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Size = new System.Drawing.Size(68, 22);
            this.label16.TabIndex = 156;
            this.label16.Text = "접수 현황";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnOrderBaechaStandby
            // 
            this.BtnOrderBaechaStandby.AllowFocus = false;
            this.BtnOrderBaechaStandby.Location = new System.Drawing.Point(6, 56);
            this.BtnOrderBaechaStandby.Name = "BtnOrderBaechaStandby";
            this.BtnOrderBaechaStandby.Size = new System.Drawing.Size(108, 22);
            this.BtnOrderBaechaStandby.TabIndex = 159;
            this.BtnOrderBaechaStandby.Text = "배차대기";
            this.BtnOrderBaechaStandby.Click += new System.EventHandler(this.BtnOrderBaechaStandby_Click);
            // 
            // ChkBaechaStandby
            // 
            this.ChkBaechaStandby.Location = new System.Drawing.Point(189, 6);
            this.ChkBaechaStandby.Name = "ChkBaechaStandby";
            this.ChkBaechaStandby.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChkBaechaStandby.Properties.Appearance.Options.UseBackColor = true;
            this.ChkBaechaStandby.Properties.AutoHeight = false;
            this.ChkBaechaStandby.Properties.Caption = "배차대기만 표시";
            this.ChkBaechaStandby.Size = new System.Drawing.Size(121, 16);
            this.ChkBaechaStandby.TabIndex = 158;
            this.ChkBaechaStandby.Click += new System.EventHandler(this.ChkBaechaStandby_Click);
            // 
            // BtnOrderBaecha
            // 
            this.BtnOrderBaecha.AllowFocus = false;
            this.BtnOrderBaecha.Location = new System.Drawing.Point(233, 56);
            this.BtnOrderBaecha.Name = "BtnOrderBaecha";
            this.BtnOrderBaecha.Size = new System.Drawing.Size(73, 22);
            this.BtnOrderBaecha.TabIndex = 86;
            this.BtnOrderBaecha.Text = "배차";
            this.BtnOrderBaecha.Click += new System.EventHandler(this.BtnOrderBaecha_Click);
            // 
            // ChkWithWaitOrder
            // 
            this.ChkWithWaitOrder.Location = new System.Drawing.Point(77, 6);
            this.ChkWithWaitOrder.Name = "ChkWithWaitOrder";
            this.ChkWithWaitOrder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChkWithWaitOrder.Properties.Appearance.Options.UseBackColor = true;
            this.ChkWithWaitOrder.Properties.AutoHeight = false;
            this.ChkWithWaitOrder.Properties.Caption = "보류주문 표시";
            this.ChkWithWaitOrder.Size = new System.Drawing.Size(111, 16);
            this.ChkWithWaitOrder.TabIndex = 156;
            this.ChkWithWaitOrder.CheckedChanged += new System.EventHandler(this.ChkWithWaitOrder_CheckedChanged);
            // 
            // TbxOrderSearchAllText
            // 
            this.TbxOrderSearchAllText.Location = new System.Drawing.Point(3, 28);
            this.TbxOrderSearchAllText.Name = "TbxOrderSearchAllText";
            this.TbxOrderSearchAllText.Size = new System.Drawing.Size(224, 22);
            this.TbxOrderSearchAllText.TabIndex = 84;
            this.TbxOrderSearchAllText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxOrderSearchAllText_KeyDown);
            // 
            // BtntOrderSearch
            // 
            this.BtntOrderSearch.AllowFocus = false;
            this.BtntOrderSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtntOrderSearch.Location = new System.Drawing.Point(233, 28);
            this.BtntOrderSearch.Name = "BtntOrderSearch";
            this.BtntOrderSearch.Size = new System.Drawing.Size(73, 22);
            this.BtntOrderSearch.TabIndex = 83;
            this.BtntOrderSearch.Text = "검색";
            this.BtntOrderSearch.Click += new System.EventHandler(this.BtnOrderSearch_Click);
            // 
            // PnDriver
            // 
            this.PnDriver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnDriver.Controls.Add(this.GcDriver);
            this.PnDriver.Controls.Add(this.PnDriverBottom);
            this.PnDriver.Controls.Add(this.PnLeft);
            this.PnDriver.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnDriver.Location = new System.Drawing.Point(0, 0);
            this.PnDriver.Name = "PnDriver";
            this.PnDriver.Size = new System.Drawing.Size(257, 756);
            this.PnDriver.TabIndex = 165;
            // 
            // GcDriver
            // 
            this.GcDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.GcDriver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GcDriver.Location = new System.Drawing.Point(0, 75);
            this.GcDriver.MainView = this.GvDriver;
            this.GcDriver.Name = "GcDriver";
            this.GcDriver.Size = new System.Drawing.Size(257, 637);
            this.GcDriver.TabIndex = 11;
            this.GcDriver.TabStop = false;
            this.GcDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvDriver});
            // 
            // GvDriver
            // 
            this.GvDriver.GridControl = this.GcDriver;
            this.GvDriver.Name = "GvDriver";
            this.GvDriver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvDriver_RowClick);
            this.GvDriver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvDriver_CustomDrawCell);
            this.GvDriver.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GvDriver_RowStyle);
            this.GvDriver.EndSorting += new System.EventHandler(this.GridView_EndSorting);
            this.GvDriver.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvDriver_CustomColumnDisplayText);
            // 
            // PnLeft
            // 
            this.PnLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnLeft.Controls.Add(this.LbSelDriverInfo);
            this.PnLeft.Controls.Add(this.BtnSelDriverReset);
            this.PnLeft.Controls.Add(this.ChkDriverIsLogin);
            this.PnLeft.Controls.Add(this.TbxDriverSearchText);
            this.PnLeft.Controls.Add(this.BtnDriverSearch);
            this.PnLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnLeft.Location = new System.Drawing.Point(0, 0);
            this.PnLeft.Name = "PnLeft";
            this.PnLeft.Size = new System.Drawing.Size(257, 75);
            this.PnLeft.TabIndex = 0;
            // 
            // LbSelDriverInfo
            // 
            this.LbSelDriverInfo.BackColor = System.Drawing.Color.SteelBlue;
            this.LbSelDriverInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbSelDriverInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LbSelDriverInfo.Location = new System.Drawing.Point(6, 47);
            this.LbSelDriverInfo.Name = "LbSelDriverInfo";
            this.LbSelDriverInfo.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.LbSelDriverInfo.Size = new System.Drawing.Size(121, 22);
            this.LbSelDriverInfo.TabIndex = 158;
            this.LbSelDriverInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSelDriverReset
            // 
            this.BtnSelDriverReset.AllowFocus = false;
            this.BtnSelDriverReset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.BtnSelDriverReset.Location = new System.Drawing.Point(128, 47);
            this.BtnSelDriverReset.Name = "BtnSelDriverReset";
            this.BtnSelDriverReset.Size = new System.Drawing.Size(126, 23);
            this.BtnSelDriverReset.TabIndex = 159;
            this.BtnSelDriverReset.Text = "라이더 선택 해제";
            this.BtnSelDriverReset.Click += new System.EventHandler(this.BtnSelDriverReset_Click);
            // 
            // ChkDriverIsLogin
            // 
            this.ChkDriverIsLogin.EditValue = true;
            this.ChkDriverIsLogin.Location = new System.Drawing.Point(6, 3);
            this.ChkDriverIsLogin.Name = "ChkDriverIsLogin";
            this.ChkDriverIsLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChkDriverIsLogin.Properties.Appearance.Options.UseBackColor = true;
            this.ChkDriverIsLogin.Properties.AutoHeight = false;
            this.ChkDriverIsLogin.Properties.Caption = "목록에 접속 라이더만 보기";
            this.ChkDriverIsLogin.Size = new System.Drawing.Size(187, 16);
            this.ChkDriverIsLogin.TabIndex = 157;
            this.ChkDriverIsLogin.CheckedChanged += new System.EventHandler(this.ChkDriverIsLogin_CheckedChanged);
            // 
            // TbxDriverSearchText
            // 
            this.TbxDriverSearchText.Location = new System.Drawing.Point(6, 22);
            this.TbxDriverSearchText.Name = "TbxDriverSearchText";
            this.TbxDriverSearchText.Size = new System.Drawing.Size(121, 22);
            this.TbxDriverSearchText.TabIndex = 67;
            this.TbxDriverSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxDriverSearchText_KeyDown);
            // 
            // BtnDriverSearch
            // 
            this.BtnDriverSearch.AllowFocus = false;
            this.BtnDriverSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnDriverSearch.Location = new System.Drawing.Point(128, 22);
            this.BtnDriverSearch.Name = "BtnDriverSearch";
            this.BtnDriverSearch.Size = new System.Drawing.Size(126, 23);
            this.BtnDriverSearch.TabIndex = 84;
            this.BtnDriverSearch.Text = "검색";
            this.BtnDriverSearch.Click += new System.EventHandler(this.BtnDriverSearch_Click);
            // 
            // PnDriverOrder
            // 
            this.PnDriverOrder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnDriverOrder.Controls.Add(this.GcDriverOrder);
            this.PnDriverOrder.Controls.Add(this.label22);
            this.PnDriverOrder.Controls.Add(this.PnMapTop);
            this.PnDriverOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnDriverOrder.Location = new System.Drawing.Point(0, 0);
            this.PnDriverOrder.Name = "PnDriverOrder";
            this.PnDriverOrder.Size = new System.Drawing.Size(830, 178);
            this.PnDriverOrder.TabIndex = 173;
            // 
            // GcDriverOrder
            // 
            this.GcDriverOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.GcDriverOrder.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.GcDriverOrder.Location = new System.Drawing.Point(77, 42);
            this.GcDriverOrder.MainView = this.GvDriverOrder;
            this.GcDriverOrder.Name = "GcDriverOrder";
            this.GcDriverOrder.Size = new System.Drawing.Size(753, 136);
            this.GcDriverOrder.TabIndex = 2;
            this.GcDriverOrder.TabStop = false;
            this.GcDriverOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvDriverOrder});
            // 
            // GvDriverOrder
            // 
            this.GvDriverOrder.GridControl = this.GcDriverOrder;
            this.GvDriverOrder.Name = "GvDriverOrder";
            this.GvDriverOrder.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvDriverOrder_RowClick);
            this.GvDriverOrder.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvDriverOrder_CustomDrawCell);
            this.GvDriverOrder.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GvDriverOrder_RowStyle);
            this.GvDriverOrder.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GvDriverOrder_CustomColumnSort);
            this.GvDriverOrder.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvDriverOrder_CustomColumnDisplayText);
            this.GvDriverOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvDriverOrder_KeyDown);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(0, 42);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Size = new System.Drawing.Size(77, 136);
            this.label22.TabIndex = 140;
            this.label22.Text = "배차/출발 현황";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnMapTop
            // 
            this.PnMapTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnMapTop.Controls.Add(this.ChkMapShowOnlyOrderState2);
            this.PnMapTop.Controls.Add(this.ChkMapShowShopName);
            this.PnMapTop.Controls.Add(this.ChkMapShowDriverName);
            this.PnMapTop.Controls.Add(this.ChkMapShowArrivalName);
            this.PnMapTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnMapTop.Location = new System.Drawing.Point(0, 0);
            this.PnMapTop.Name = "PnMapTop";
            this.PnMapTop.Size = new System.Drawing.Size(830, 42);
            this.PnMapTop.TabIndex = 0;
            // 
            // ChkMapShowOnlyOrderState2
            // 
            this.ChkMapShowOnlyOrderState2.Location = new System.Drawing.Point(315, 11);
            this.ChkMapShowOnlyOrderState2.Name = "ChkMapShowOnlyOrderState2";
            this.ChkMapShowOnlyOrderState2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChkMapShowOnlyOrderState2.Properties.Appearance.Options.UseBackColor = true;
            this.ChkMapShowOnlyOrderState2.Properties.AutoHeight = false;
            this.ChkMapShowOnlyOrderState2.Properties.Caption = "접수콜만 표시";
            this.ChkMapShowOnlyOrderState2.Size = new System.Drawing.Size(118, 17);
            this.ChkMapShowOnlyOrderState2.TabIndex = 161;
            this.ChkMapShowOnlyOrderState2.CheckedChanged += new System.EventHandler(this.ChkMapShowOnlyOrderState2_CheckedChanged);
            // 
            // ChkMapShowArrivalName
            // 
            this.ChkMapShowArrivalName.Location = new System.Drawing.Point(221, 11);
            this.ChkMapShowArrivalName.Name = "ChkMapShowArrivalName";
            this.ChkMapShowArrivalName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChkMapShowArrivalName.Properties.Appearance.Options.UseBackColor = true;
            this.ChkMapShowArrivalName.Properties.AutoHeight = false;
            this.ChkMapShowArrivalName.Properties.Caption = "도착지 표시";
            this.ChkMapShowArrivalName.Size = new System.Drawing.Size(88, 17);
            this.ChkMapShowArrivalName.TabIndex = 64;
            this.ChkMapShowArrivalName.CheckedChanged += new System.EventHandler(this.ChkMapShowArrivalName_CheckedChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 45);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.PnCenter);
            this.splitContainerControl1.Panel1.Controls.Add(this.PnDriver);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1404, 756);
            this.splitContainerControl1.SplitterPosition = 569;
            this.splitContainerControl1.TabIndex = 17;
            this.splitContainerControl1.Text = "splitContainerControl";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.PnDriverOrder);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.WebMap);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(830, 756);
            this.splitContainerControl2.SplitterPosition = 178;
            this.splitContainerControl2.TabIndex = 18;
            this.splitContainerControl2.Text = "splitContainerControl";
            // 
            // PmDriverOrder
            // 
            this.PmDriverOrder.Manager = this.BmDockParent;
            this.PmDriverOrder.Name = "PmDriverOrder";
            // 
            // FormDlgDriverControl3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1404, 801);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.PnTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormDlgDriverControl3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "라이더 관제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgDriverControl3_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDlgDriverControl3_FormClosed);
            this.Load += new System.EventHandler(this.FormDlgDriverControl3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmDockParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriverBottom)).EndInit();
            this.PnDriverBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnCenter)).EndInit();
            this.PnCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnOrderTop)).EndInit();
            this.PnOrderTop.ResumeLayout(false);
            this.PnOrderTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaStandby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithWaitOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriver)).EndInit();
            this.PnDriver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnLeft)).EndInit();
            this.PnLeft.ResumeLayout(false);
            this.PnLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverIsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnDriverOrder)).EndInit();
            this.PnDriverOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcDriverOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriverOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnMapTop)).EndInit();
            this.PnMapTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowOnlyOrderState2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowArrivalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PmDriverOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
