/*
 * Lays out the window as a vertical split, with driver grid, map browser, shop grid and status bar
 * above and the order grid below, and wires their events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections.Generic;

using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Management;
using System.ComponentModel;

using System.Net.Json;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.Model;

using System.Device.Location;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

using TelsaVan.CompanyUserPc.FormDialog;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        /// Grids, editors and panels are put in BeginInit and SuspendLayout before setup and
        /// released afterwards, so layout is not recomputed for each property set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.GcOrder = new DevExpress.XtraGrid.GridControl();
            this.GvOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LbStatusOrderTotal = new System.Windows.Forms.Label();
            this.TimerWatchDog = new System.Windows.Forms.Timer(this.components);
            this.LbStatusOrderState0 = new System.Windows.Forms.Label();
            this.LbStatusOrderState2 = new System.Windows.Forms.Label();
            this.LbStatusOrderState4 = new System.Windows.Forms.Label();
            this.LbStatusOrderState5 = new System.Windows.Forms.Label();
            this.LbStatusOrderState6 = new System.Windows.Forms.Label();
            this.LbStatusOrderState7 = new System.Windows.Forms.Label();
            this.GcDriver = new DevExpress.XtraGrid.GridControl();
            this.GvDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WebMap = new System.Windows.Forms.WebBrowser();
            this.GcShop = new DevExpress.XtraGrid.GridControl();
            this.GvShop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkDriverIsLogin = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowDriverName = new DevExpress.XtraEditors.CheckEdit();
            this.ChkListShopIsLogin = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowShopName = new DevExpress.XtraEditors.CheckEdit();
            this.LbCompanyName = new System.Windows.Forms.Label();
            this.TbxListDriverSearchText = new System.Windows.Forms.TextBox();
            this.TbxListShopSearchText = new System.Windows.Forms.TextBox();
            this.LbPassSec = new System.Windows.Forms.Label();
            this.ChkMapShowShopOrderState2 = new DevExpress.XtraEditors.CheckEdit();
            this.LbSelDriverInfo = new System.Windows.Forms.Label();
            this.LbSelShopInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnListShopSearch = new DevExpress.XtraEditors.SimpleButton();
            this.BtnListDriverSearch = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelDriverReset = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelShopReset = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelectCompany = new DevExpress.XtraEditors.SimpleButton();
            this.ChkMapMoveToSelOrderArv = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ChkMapShowShopOrderState4_5 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMapShowShopOrder2All = new DevExpress.XtraEditors.CheckEdit();
            this.BtnSendDriverMessage = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSendShopMessage = new DevExpress.XtraEditors.SimpleButton();
            this.LbMessage = new System.Windows.Forms.Label();
            this.ChkUseDriverOneclickBaecha = new DevExpress.XtraEditors.CheckEdit();
            this.LbUseDriverOneclickBaecha = new System.Windows.Forms.Label();
            this.ChkCallListDriverOrderWithState6 = new DevExpress.XtraEditors.CheckEdit();
            this.ChkWithShareCompanyDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ChkWithShareCompanyShop = new DevExpress.XtraEditors.CheckEdit();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelLeftTop = new DevExpress.XtraEditors.PanelControl();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelRightTop = new DevExpress.XtraEditors.PanelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.ChkBaechaStandby = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverIsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkListShopIsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrderState2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapMoveToSelOrderArv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrderState4_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrder2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUseDriverOneclickBaecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCallListDriverOrderWithState6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeftTop)).BeginInit();
            this.panelLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRightTop)).BeginInit();
            this.panelRightTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaStandby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GcOrder
            // 
            this.GcOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GcOrder.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GcOrder.Location = new System.Drawing.Point(0, 0);
            this.GcOrder.MainView = this.GvOrder;
            this.GcOrder.Name = "GcOrder";
            this.GcOrder.Size = new System.Drawing.Size(1400, 178);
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
            this.GvOrder.EndSorting += new EventHandler(this.GvOrder_EndSorting);
            this.GvOrder.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(GvOrder_CustomColumnSort);
            this.GvOrder.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GvOrder_CustomColumnDisplayText);
            // 
            // LbStatusOrderTotal
            // 
            this.LbStatusOrderTotal.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderTotal.Location = new System.Drawing.Point(788, 7);
            this.LbStatusOrderTotal.Name = "LbStatusOrderTotal";
            this.LbStatusOrderTotal.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderTotal.Size = new System.Drawing.Size(145, 20);
            this.LbStatusOrderTotal.TabIndex = 2;
            this.LbStatusOrderTotal.Text = "로딩중...";
            this.LbStatusOrderTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState0
            // 
            this.LbStatusOrderState0.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState0.Location = new System.Drawing.Point(935, 7);
            this.LbStatusOrderState0.Name = "LbStatusOrderState0";
            this.LbStatusOrderState0.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState0.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState0.TabIndex = 3;
            this.LbStatusOrderState0.Text = "로딩중...";
            this.LbStatusOrderState0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState2
            // 
            this.LbStatusOrderState2.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState2.Location = new System.Drawing.Point(1012, 7);
            this.LbStatusOrderState2.Name = "LbStatusOrderState2";
            this.LbStatusOrderState2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState2.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState2.TabIndex = 5;
            this.LbStatusOrderState2.Text = "로딩중...";
            this.LbStatusOrderState2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState4
            // 
            this.LbStatusOrderState4.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState4.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState4.Location = new System.Drawing.Point(1089, 7);
            this.LbStatusOrderState4.Name = "LbStatusOrderState4";
            this.LbStatusOrderState4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState4.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState4.TabIndex = 7;
            this.LbStatusOrderState4.Text = "로딩중...";
            this.LbStatusOrderState4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState5
            // 
            this.LbStatusOrderState5.Anchor =((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState5.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState5.Location = new System.Drawing.Point(1166, 7);
            this.LbStatusOrderState5.Name = "LbStatusOrderState5";
            this.LbStatusOrderState5.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState5.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState5.TabIndex = 8;
            this.LbStatusOrderState5.Text = "로딩중...";
            this.LbStatusOrderState5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState6
            // 
            this.LbStatusOrderState6.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState6.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState6.Location = new System.Drawing.Point(1243, 7);
            this.LbStatusOrderState6.Name = "LbStatusOrderState6";
            this.LbStatusOrderState6.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState6.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState6.TabIndex = 9;
            this.LbStatusOrderState6.Text = "로딩중...";
            this.LbStatusOrderState6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbStatusOrderState7
            // 
            this.LbStatusOrderState7.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbStatusOrderState7.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbStatusOrderState7.Location = new System.Drawing.Point(1320, 7);
            this.LbStatusOrderState7.Name = "LbStatusOrderState7";
            this.LbStatusOrderState7.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbStatusOrderState7.Size = new System.Drawing.Size(75, 20);
            this.LbStatusOrderState7.TabIndex = 10;
            this.LbStatusOrderState7.Text = "로딩중...";
            this.LbStatusOrderState7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GcDriver
            // 
            this.GcDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.GcDriver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GcDriver.Location = new System.Drawing.Point(0, 138);
            this.GcDriver.MainView = this.GvDriver;
            this.GcDriver.Name = "GcDriver";
            this.GcDriver.Size = new System.Drawing.Size(225, 441);
            this.GcDriver.TabIndex = 11;
            this.GcDriver.TabStop = false;
            this.GcDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvDriver});
            // 
            // GvDriver
            // 
            this.GvDriver.Appearance.Row.Options.UseBackColor = true;
            this.GvDriver.GridControl = this.GcDriver;
            this.GvDriver.Name = "GvDriver";
            this.GvDriver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvDriver_RowClick);
            this.GvDriver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvDriver_CustomDrawCell);
            this.GvDriver.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GvDriver_RowStyle);
            this.GvDriver.EndSorting += new EventHandler(this.GvDriver_EndSorting);
            this.GvDriver.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GvDriver_CustomColumnDisplayText);
            // 
            // webMap
            // 
            this.WebMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMap.IsWebBrowserContextMenuEnabled = false;
            this.WebMap.Location = new System.Drawing.Point(225, 45);
            this.WebMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebMap.Name = "WebMap";
            this.WebMap.ScrollBarsEnabled = false;
            this.WebMap.Size = new System.Drawing.Size(870, 534);
            this.WebMap.TabIndex = 12;
            this.WebMap.TabStop = false;
            this.WebMap.WebBrowserShortcutsEnabled = false;
            // 
            // GcShop
            // 
            this.GcShop.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.GcShop.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.GcShop.Location = new System.Drawing.Point(0, 173);
            this.GcShop.MainView = this.GvShop;
            this.GcShop.Name = "GcShop";
            this.GcShop.Size = new System.Drawing.Size(305, 406);
            this.GcShop.TabIndex = 13;
            this.GcShop.TabStop = false;
            this.GcShop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvShop});
            // 
            // GvShop
            // 
            this.GvShop.GridControl = this.GcShop;
            this.GvShop.Name = "GvShop";
            this.GvShop.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvShop_RowClick);
            this.GvShop.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvShop_CustomDrawCell);
            this.GvShop.EndSorting += new EventHandler(this.GvShop_EndSorting);
            this.GvShop.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GvShop_CustomColumnDisplayText);
            // 
            // ChkListDriverIsLogin
            // 
            this.ChkDriverIsLogin.EditValue = true;
            this.ChkDriverIsLogin.Location = new System.Drawing.Point(8, 4);
            this.ChkDriverIsLogin.Name = "ChkListDriverIsLogin";
            this.ChkDriverIsLogin.Properties.AutoHeight = false;
            this.ChkDriverIsLogin.Properties.Caption = "목록에 접속 라이더만 보기";
            this.ChkDriverIsLogin.Size = new System.Drawing.Size(177, 19);
            this.ChkDriverIsLogin.TabIndex = 61;
            this.ChkDriverIsLogin.CheckedChanged += new EventHandler(ChkListDriverIsLogin_CheckedChanged);
            // 
            // ChkMapShowDriverName
            // 
            this.ChkMapShowDriverName.Location = new System.Drawing.Point(8, 22);
            this.ChkMapShowDriverName.Name = "ChkMapShowDriverName";
            this.ChkMapShowDriverName.Properties.AutoHeight = false;
            this.ChkMapShowDriverName.Properties.Caption = "지도에 라이더 닉네임 표시";
            this.ChkMapShowDriverName.Size = new System.Drawing.Size(177, 19);
            this.ChkMapShowDriverName.TabIndex = 62;
            this.ChkMapShowDriverName.CheckedChanged += new EventHandler(ChkMapShowDriverName_CheckedChanged);
            // 
            // ChkListShopIsLogin
            // 
            this.ChkListShopIsLogin.EditValue = true;
            this.ChkListShopIsLogin.Location = new System.Drawing.Point(8, 3);
            this.ChkListShopIsLogin.Name = "ChkListShopIsLogin";
            this.ChkListShopIsLogin.Properties.AutoHeight = false;
            this.ChkListShopIsLogin.Properties.Caption = "목록에 접속 가맹점만 보기";
            this.ChkListShopIsLogin.Size = new System.Drawing.Size(285, 19);
            this.ChkListShopIsLogin.TabIndex = 63;
            this.ChkListShopIsLogin.CheckedChanged += new EventHandler(ChkListShopIsLogin_CheckedChanged);
            // 
            // ChkMapShowShopName
            // 
            this.ChkMapShowShopName.Location = new System.Drawing.Point(8, 21);
            this.ChkMapShowShopName.Name = "ChkMapShowShopName";
            this.ChkMapShowShopName.Properties.AutoHeight = false;
            this.ChkMapShowShopName.Properties.Caption = "지도에 가맹점명 표시";
            this.ChkMapShowShopName.Size = new System.Drawing.Size(285, 19);
            this.ChkMapShowShopName.TabIndex = 64;
            this.ChkMapShowShopName.CheckedChanged += new EventHandler(ChkMapShowShopName_CheckedChanged);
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
            this.LbCompanyName.Click += new EventHandler(LbCompanyName_Click);
            // 
            // TbxListDriverSearchText
            // 
            this.TbxListDriverSearchText.Location = new System.Drawing.Point(4, 61);
            this.TbxListDriverSearchText.Name = "TbxListDriverSearchText";
            this.TbxListDriverSearchText.Size = new System.Drawing.Size(144, 22);
            this.TbxListDriverSearchText.TabIndex = 67;
            this.TbxListDriverSearchText.KeyDown += new KeyEventHandler(TbxListDriverSearchText_KeyDown);
            // 
            // TbxListShopSearchText
            // 
            this.TbxListShopSearchText.Location = new System.Drawing.Point(4, 96);
            this.TbxListShopSearchText.Name = "TbxListShopSearchText";
            this.TbxListShopSearchText.Size = new System.Drawing.Size(226, 22);
            this.TbxListShopSearchText.TabIndex = 68;
            this.TbxListShopSearchText.KeyDown += new KeyEventHandler(TbxListShopSearchText_KeyDown);
            // 
            // LbPassSec
            // 
            this.LbPassSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbPassSec.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbPassSec.Location = new System.Drawing.Point(513, 6);
            this.LbPassSec.Name = "LbPassSec";
            this.LbPassSec.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbPassSec.Size = new System.Drawing.Size(140, 32);
            this.LbPassSec.TabIndex = 71;
            this.LbPassSec.Text = "로딩중...";
            this.LbPassSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChkMapShowShopOrderState2
            // 
            this.ChkMapShowShopOrderState2.EditValue = true;
            this.ChkMapShowShopOrderState2.Location = new System.Drawing.Point(8, 57);
            this.ChkMapShowShopOrderState2.Name = "ChkMapShowShopOrderState2";
            this.ChkMapShowShopOrderState2.Properties.AutoHeight = false;
            this.ChkMapShowShopOrderState2.Properties.Caption = "지도에 가맹점의 ( 접수 )콜 표시";
            this.ChkMapShowShopOrderState2.Size = new System.Drawing.Size(285, 19);
            this.ChkMapShowShopOrderState2.TabIndex = 72;
            // 
            // LbSelDriverInfo
            // 
            this.LbSelDriverInfo.BackColor = System.Drawing.Color.SteelBlue;
            this.LbSelDriverInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbSelDriverInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LbSelDriverInfo.Location = new System.Drawing.Point(4, 85);
            this.LbSelDriverInfo.Name = "LbSelDriverInfo";
            this.LbSelDriverInfo.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.LbSelDriverInfo.Size = new System.Drawing.Size(144, 22);
            this.LbSelDriverInfo.TabIndex = 74;
            this.LbSelDriverInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbSelShopInfo
            // 
            this.LbSelShopInfo.BackColor = System.Drawing.Color.Linen;
            this.LbSelShopInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbSelShopInfo.ForeColor = System.Drawing.Color.Black;
            this.LbSelShopInfo.Location = new System.Drawing.Point(4, 120);
            this.LbSelShopInfo.Name = "LbSelShopInfo";
            this.LbSelShopInfo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbSelShopInfo.Size = new System.Drawing.Size(226, 22);
            this.LbSelShopInfo.TabIndex = 76;
            this.LbSelShopInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(456, 6);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(55, 32);
            this.label2.TabIndex = 78;
            this.label2.Text = "상태";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(Pm_BeforePopup);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1404, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 801);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1404, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 801);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1404, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 801);
            // 
            // BtnListShopSearch
            // 
            this.BtnListShopSearch.AllowFocus = false;
            this.BtnListShopSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnListShopSearch.Location = new System.Drawing.Point(232, 96);
            this.BtnListShopSearch.Name = "BtnListShopSearch";
            this.BtnListShopSearch.Size = new System.Drawing.Size(70, 22);
            this.BtnListShopSearch.TabIndex = 83;
            this.BtnListShopSearch.Text = "검색";
            this.BtnListShopSearch.Click += new EventHandler(BtnListShopSearch_Click);
            // 
            // BtnListDriverSearch
            // 
            this.BtnListDriverSearch.AllowFocus = false;
            this.BtnListDriverSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnListDriverSearch.Location = new System.Drawing.Point(150, 61);
            this.BtnListDriverSearch.Name = "BtnListDriverSearch";
            this.BtnListDriverSearch.Size = new System.Drawing.Size(70, 22);
            this.BtnListDriverSearch.TabIndex = 84;
            this.BtnListDriverSearch.Text = "검색";
            this.BtnListDriverSearch.Click += new EventHandler(BtnListDriverSearch_Click);
            // 
            // BtnSelDriverReset
            // 
            this.BtnSelDriverReset.AllowFocus = false;
            this.BtnSelDriverReset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.BtnSelDriverReset.Location = new System.Drawing.Point(150, 85);
            this.BtnSelDriverReset.Name = "BtnSelDriverReset";
            this.BtnSelDriverReset.Size = new System.Drawing.Size(70, 48);
            this.BtnSelDriverReset.TabIndex = 85;
            this.BtnSelDriverReset.Text = "라이더\r\n선택\r\n해제";
            this.BtnSelDriverReset.Click += new EventHandler(BtnSelDriverReset_Click);
            // 
            // BtnSelShopReset
            // 
            this.BtnSelShopReset.AllowFocus = false;
            this.BtnSelShopReset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.BtnSelShopReset.Location = new System.Drawing.Point(232, 120);
            this.BtnSelShopReset.Name = "BtnSelShopReset";
            this.BtnSelShopReset.Size = new System.Drawing.Size(70, 48);
            this.BtnSelShopReset.TabIndex = 86;
            this.BtnSelShopReset.Text = "선택\r\n해제";
            this.BtnSelShopReset.Click += new EventHandler(BtnSelShopReset_Click);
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
            this.BtnSelectCompany.Click += new EventHandler(BtnSelectCompany_Click);
            // 
            // ChkMapMoveToSelOrderArv
            // 
            this.ChkMapMoveToSelOrderArv.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.ChkMapMoveToSelOrderArv.EditValue = true;
            this.ChkMapMoveToSelOrderArv.Location = new System.Drawing.Point(212, 7);
            this.ChkMapMoveToSelOrderArv.Name = "ChkMapMoveToSelOrderArv";
            this.ChkMapMoveToSelOrderArv.Properties.AutoHeight = false;
            this.ChkMapMoveToSelOrderArv.Properties.Caption = "선택콜 위치로 지도이동";
            this.ChkMapMoveToSelOrderArv.Size = new System.Drawing.Size(167, 21);
            this.ChkMapMoveToSelOrderArv.TabIndex = 97;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_2;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(701, 11);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(23, 22);
            this.label3.TabIndex = 102;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_4;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(767, 11);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(23, 22);
            this.label4.TabIndex = 107;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.map_poi_arv_5;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(835, 11);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(23, 22);
            this.label5.TabIndex = 108;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(663, 12);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(41, 20);
            this.label6.TabIndex = 109;
            this.label6.Text = "접수: ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(657, 6);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(211, 32);
            this.label7.TabIndex = 110;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(729, 12);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(41, 20);
            this.label8.TabIndex = 111;
            this.label8.Text = "배차: ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(797, 12);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label9.Size = new System.Drawing.Size(41, 20);
            this.label9.TabIndex = 112;
            this.label9.Text = "픽업: ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChkMapShowShopOrderState4_5
            // 
            this.ChkMapShowShopOrderState4_5.Location = new System.Drawing.Point(8, 75);
            this.ChkMapShowShopOrderState4_5.Name = "ChkMapShowShopOrderState4_5";
            this.ChkMapShowShopOrderState4_5.Properties.AutoHeight = false;
            this.ChkMapShowShopOrderState4_5.Properties.Caption = "지도에 가맹점의 ( 진행, 픽업 )콜 표시";
            this.ChkMapShowShopOrderState4_5.Size = new System.Drawing.Size(285, 19);
            this.ChkMapShowShopOrderState4_5.TabIndex = 117;
            // 
            // ChkMapShowShopOrder2All
            // 
            this.ChkMapShowShopOrder2All.EditValue = true;
            this.ChkMapShowShopOrder2All.Location = new System.Drawing.Point(8, 39);
            this.ChkMapShowShopOrder2All.Name = "ChkMapShowShopOrder2All";
            this.ChkMapShowShopOrder2All.Properties.AutoHeight = false;
            this.ChkMapShowShopOrder2All.Properties.Caption = "지도에 가맹점 미 선택 시 전체 접수 콜 표시";
            this.ChkMapShowShopOrder2All.Size = new System.Drawing.Size(285, 19);
            this.ChkMapShowShopOrder2All.TabIndex = 122;
            // 
            // BtnSendDriverMessage
            // 
            this.BtnSendDriverMessage.AllowFocus = false;
            this.BtnSendDriverMessage.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_driver_16x16;
            this.BtnSendDriverMessage.Location = new System.Drawing.Point(4, 109);
            this.BtnSendDriverMessage.Name = "BtnSendDriverMessage";
            this.BtnSendDriverMessage.Size = new System.Drawing.Size(144, 24);
            this.BtnSendDriverMessage.TabIndex = 127;
            this.BtnSendDriverMessage.Text = "메시지";
            this.BtnSendDriverMessage.Click += new EventHandler(BtnSendDriverMessage_Click);
            // 
            // BtnSendShopMessage
            // 
            this.BtnSendShopMessage.AllowFocus = false;
            this.BtnSendShopMessage.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_driver_16x16;
            this.BtnSendShopMessage.Location = new System.Drawing.Point(4, 144);
            this.BtnSendShopMessage.Name = "BtnSendShopMessage";
            this.BtnSendShopMessage.Size = new System.Drawing.Size(226, 24);
            this.BtnSendShopMessage.TabIndex = 132;
            this.BtnSendShopMessage.Text = "메시지 보내기";
            this.BtnSendShopMessage.Click += new EventHandler(BtnSendShopMessage_Click);
            // 
            // LbMessage
            // 
            this.LbMessage.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.LbMessage.BackColor =System.Drawing.Color.SteelBlue;
            this.LbMessage.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbMessage.ForeColor =System.Drawing.Color.WhiteSmoke;
            this.LbMessage.Location = new System.Drawing.Point(491, 7);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LbMessage.Size = new System.Drawing.Size(295, 20);
            this.LbMessage.TabIndex = 138;
            this.LbMessage.Text = "잠시만 기다려 주세요...";
            this.LbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkUseDriverOneclickBaecha
            // 
            this.ChkUseDriverOneclickBaecha.Location = new System.Drawing.Point(39, 8);
            this.ChkUseDriverOneclickBaecha.Name = "ChkUseDriverOneclickBaecha";
            this.ChkUseDriverOneclickBaecha.Properties.AutoHeight = false;
            this.ChkUseDriverOneclickBaecha.Properties.Caption = "선택한 콜 라이더배차";
            this.ChkUseDriverOneclickBaecha.Size = new System.Drawing.Size(151, 19);
            this.ChkUseDriverOneclickBaecha.TabIndex = 143;
            this.ChkUseDriverOneclickBaecha.CheckedChanged += new EventHandler(ChkUseDriverOneclickBaecha_CheckedChanged);
            // 
            // LbUseDriverOneclickBaecha
            // 
            this.LbUseDriverOneclickBaecha.BorderStyle =System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbUseDriverOneclickBaecha.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_4;
            this.LbUseDriverOneclickBaecha.ImageAlign =System.Drawing.ContentAlignment.MiddleLeft;
            this.LbUseDriverOneclickBaecha.Location = new System.Drawing.Point(8, 3);
            this.LbUseDriverOneclickBaecha.Name = "LbUseDriverOneclickBaecha";
            this.LbUseDriverOneclickBaecha.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbUseDriverOneclickBaecha.Size = new System.Drawing.Size(198, 28);
            this.LbUseDriverOneclickBaecha.TabIndex = 145;
            this.LbUseDriverOneclickBaecha.TextAlign =System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChkCallListDriverOrderWithState6
            // 
            this.ChkCallListDriverOrderWithState6.Location = new System.Drawing.Point(8, 40);
            this.ChkCallListDriverOrderWithState6.Name = "ChkCallListDriverOrderWithState6";
            this.ChkCallListDriverOrderWithState6.Properties.AutoHeight = false;
            this.ChkCallListDriverOrderWithState6.Properties.Caption = "콜 목록에 라이더 완료콜 보기";
            this.ChkCallListDriverOrderWithState6.Size = new System.Drawing.Size(193, 19);
            this.ChkCallListDriverOrderWithState6.TabIndex = 150;
            // 
            // ChkWithShareCompanyDriver
            // 
            this.ChkWithShareCompanyDriver.Location = new System.Drawing.Point(365, 5);
            this.ChkWithShareCompanyDriver.Name = "ChkWithShareCompanyDriver";
            this.ChkWithShareCompanyDriver.Properties.AutoHeight = false;
            this.ChkWithShareCompanyDriver.Properties.Caption = "공유라이더";
            this.ChkWithShareCompanyDriver.Size = new System.Drawing.Size(85, 16);
            this.ChkWithShareCompanyDriver.TabIndex = 155;
            this.ChkWithShareCompanyDriver.CheckedChanged += new EventHandler(ChkWithShareCompanyDriver_CheckedChanged);
            // 
            // ChkWithShareCompanyShop
            // 
            this.ChkWithShareCompanyShop.Location = new System.Drawing.Point(365, 23);
            this.ChkWithShareCompanyShop.Name = "ChkWithShareCompanyShop";
            this.ChkWithShareCompanyShop.Properties.AutoHeight = false;
            this.ChkWithShareCompanyShop.Properties.Caption = "공유가맹점";
            this.ChkWithShareCompanyShop.Size = new System.Drawing.Size(85, 16);
            this.ChkWithShareCompanyShop.TabIndex = 160;
            // 
            // PanelLeft
            // 
            this.panelLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLeft.Controls.Add(this.GcDriver);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(225, 579);
            this.panelLeft.TabIndex = 165;
            // 
            // PanelLeftTop
            // 
            this.panelLeftTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLeftTop.Controls.Add(this.ChkDriverIsLogin);
            this.panelLeftTop.Controls.Add(this.ChkMapShowDriverName);
            this.panelLeftTop.Controls.Add(this.LbSelDriverInfo);
            this.panelLeftTop.Controls.Add(this.BtnSelDriverReset);
            this.panelLeftTop.Controls.Add(this.ChkCallListDriverOrderWithState6);
            this.panelLeftTop.Controls.Add(this.TbxListDriverSearchText);
            this.panelLeftTop.Controls.Add(this.BtnListDriverSearch);
            this.panelLeftTop.Controls.Add(this.BtnSendDriverMessage);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(225, 138);
            this.panelLeftTop.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRight.Controls.Add(this.GcShop);
            this.panelRight.Controls.Add(this.panelRightTop);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(1095, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(305, 579);
            this.panelRight.TabIndex = 166;
            // 
            // panelRightTop
            // 
            this.panelRightTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRightTop.Controls.Add(this.ChkListShopIsLogin);
            this.panelRightTop.Controls.Add(this.ChkMapShowShopName);
            this.panelRightTop.Controls.Add(this.LbSelShopInfo);
            this.panelRightTop.Controls.Add(this.BtnSelShopReset);
            this.panelRightTop.Controls.Add(this.ChkMapShowShopOrderState2);
            this.panelRightTop.Controls.Add(this.BtnSendShopMessage);
            this.panelRightTop.Controls.Add(this.TbxListShopSearchText);
            this.panelRightTop.Controls.Add(this.ChkMapShowShopOrderState4_5);
            this.panelRightTop.Controls.Add(this.BtnListShopSearch);
            this.panelRightTop.Controls.Add(this.ChkMapShowShopOrder2All);
            this.panelRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightTop.Location = new System.Drawing.Point(0, 0);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new System.Drawing.Size(305, 173);
            this.panelRightTop.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.ChkBaechaStandby);
            this.panelBottom.Controls.Add(this.ChkUseDriverOneclickBaecha);
            this.panelBottom.Controls.Add(this.LbUseDriverOneclickBaecha);
            this.panelBottom.Controls.Add(this.LbStatusOrderState7);
            this.panelBottom.Controls.Add(this.ChkMapMoveToSelOrderArv);
            this.panelBottom.Controls.Add(this.LbStatusOrderTotal);
            this.panelBottom.Controls.Add(this.LbMessage);
            this.panelBottom.Controls.Add(this.LbStatusOrderState0);
            this.panelBottom.Controls.Add(this.LbStatusOrderState2);
            this.panelBottom.Controls.Add(this.LbStatusOrderState4);
            this.panelBottom.Controls.Add(this.LbStatusOrderState5);
            this.panelBottom.Controls.Add(this.LbStatusOrderState6);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 579);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1400, 35);
            this.panelBottom.TabIndex = 167;
            // 
            // ChkBaechaStandby
            // 
            this.ChkBaechaStandby.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            this.ChkBaechaStandby.Location = new System.Drawing.Point(375, 7);
            this.ChkBaechaStandby.Name = "ChkBaechaStandby";
            this.ChkBaechaStandby.Properties.AutoHeight = false;
            this.ChkBaechaStandby.Properties.Caption = "배차대기만 표시";
            this.ChkBaechaStandby.Size = new System.Drawing.Size(119, 21);
            this.ChkBaechaStandby.TabIndex = 146;
            this.ChkBaechaStandby.CheckedChanged += new EventHandler(ChkBaechaStandby_CheckedChanged);
            // 
            // PanelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.LbCompanyName);
            this.panelControl1.Controls.Add(this.LbPassSec);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.BtnSelectCompany);
            this.panelControl1.Controls.Add(this.ChkWithShareCompanyDriver);
            this.panelControl1.Controls.Add(this.ChkWithShareCompanyShop);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(225, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(870, 45);
            this.panelControl1.TabIndex = 168;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.WebMap);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelLeft);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelRight);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelBottom);
            this.splitContainerControl1.Panel1.MinSize = 300;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.GcOrder);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1404, 801);
            this.splitContainerControl1.SplitterPosition = 614;
            this.splitContainerControl1.TabIndex = 169;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FormDlgDriverControl2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1404, 801);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormDlgDriverControl2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "라이더 관제";
            this.FormClosing += new FormClosingEventHandler(FormDlgDriverControl2_FormClosing);
            this.FormClosed += new FormClosedEventHandler(FormDlgDriverControl2_FormClosed);
            this.Load += new EventHandler(FormDlgDriverControl2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverIsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkListShopIsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrderState2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapMoveToSelOrderArv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrderState4_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMapShowShopOrder2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUseDriverOneclickBaecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCallListDriverOrderWithState6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLeftTop)).EndInit();
            this.panelLeftTop.ResumeLayout(false);
            this.panelLeftTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRightTop)).EndInit();
            this.panelRightTop.ResumeLayout(false);
            this.panelRightTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaStandby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
