namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.PnTop = new DevExpress.XtraEditors.PanelControl();
            this.BtnCompanySelect = new DevExpress.XtraEditors.SimpleButton();
            this.LbCompanyName = new System.Windows.Forms.Label();
            this.ChkWithShareCompanyDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAutoDriverPos = new DevExpress.XtraEditors.CheckEdit();
            this.LbSelCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LbRefreshTimer = new DevExpress.XtraEditors.LabelControl();
            this.LbTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.ChkShopAll = new DevExpress.XtraEditors.CheckButton();
            this.LbIsLogoutCount = new DevExpress.XtraEditors.LabelControl();
            this.LbIsLoginCount = new DevExpress.XtraEditors.LabelControl();
            this.ChkShopOffline = new DevExpress.XtraEditors.CheckButton();
            this.LbExitCount = new DevExpress.XtraEditors.LabelControl();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.LbWaitCount = new DevExpress.XtraEditors.LabelControl();
            this.ChkShopOnline = new DevExpress.XtraEditors.CheckButton();
            this.LbRunningCount = new DevExpress.XtraEditors.LabelControl();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.ChkDriverAll = new DevExpress.XtraEditors.CheckButton();
            this.ChkDriverIsLogout = new DevExpress.XtraEditors.CheckButton();
            this.CbxSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChkDriverIsLogin = new DevExpress.XtraEditors.CheckButton();
            this.TbxSearchText = new DevExpress.XtraEditors.TextEdit();
            this.ChkDriverDone = new DevExpress.XtraEditors.CheckButton();
            this.ChkDriverWait = new DevExpress.XtraEditors.CheckButton();
            this.LbSearchType = new DevExpress.XtraEditors.LabelControl();
            this.ChkDriverRun = new DevExpress.XtraEditors.CheckButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.GcDriver = new DevExpress.XtraGrid.GridControl();
            this.GvDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnSelectDriverInfo = new DevExpress.XtraEditors.PanelControl();
            this.GcOrder = new DevExpress.XtraGrid.GridControl();
            this.GvOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.BtnMessage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TbxSelectDriverTodayDoneCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TbxDriverInfoCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TbxSelectDriverTodayRunningCount = new DevExpress.XtraEditors.TextEdit();
            this.TbxDriverInfoDriverName = new DevExpress.XtraEditors.TextEdit();
            this.TbxDriverInfoDriverContactNum = new DevExpress.XtraEditors.TextEdit();
            this.TbxDriverInfoDriverNum = new DevExpress.XtraEditors.TextEdit();
            this.PnSelectDriver = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LbSelectDriver = new DevExpress.XtraEditors.LabelControl();
            this.ChkOneclick = new DevExpress.XtraEditors.CheckButton();
            this.WebMap = new System.Windows.Forms.WebBrowser();
            this.TimerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAutoDriverPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnSelectDriverInfo)).BeginInit();
            this.PnSelectDriverInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSelectDriverTodayDoneCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSelectDriverTodayRunningCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverContactNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnSelectDriver)).BeginInit();
            this.PnSelectDriver.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Controls.Add(this.BtnCompanySelect);
            this.PnTop.Controls.Add(this.LbCompanyName);
            this.PnTop.Controls.Add(this.ChkWithShareCompanyDriver);
            this.PnTop.Controls.Add(this.ChkAutoDriverPos);
            this.PnTop.Controls.Add(this.LbSelCompany);
            this.PnTop.Controls.Add(this.labelControl9);
            this.PnTop.Controls.Add(this.LbRefreshTimer);
            this.PnTop.Controls.Add(this.LbTotalCount);
            this.PnTop.Controls.Add(this.ChkShopAll);
            this.PnTop.Controls.Add(this.LbIsLogoutCount);
            this.PnTop.Controls.Add(this.LbIsLoginCount);
            this.PnTop.Controls.Add(this.ChkShopOffline);
            this.PnTop.Controls.Add(this.LbExitCount);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Controls.Add(this.LbWaitCount);
            this.PnTop.Controls.Add(this.ChkShopOnline);
            this.PnTop.Controls.Add(this.LbRunningCount);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Controls.Add(this.ChkDriverAll);
            this.PnTop.Controls.Add(this.ChkDriverIsLogout);
            this.PnTop.Controls.Add(this.CbxSearchType);
            this.PnTop.Controls.Add(this.ChkDriverIsLogin);
            this.PnTop.Controls.Add(this.TbxSearchText);
            this.PnTop.Controls.Add(this.ChkDriverDone);
            this.PnTop.Controls.Add(this.ChkDriverWait);
            this.PnTop.Controls.Add(this.LbSearchType);
            this.PnTop.Controls.Add(this.ChkDriverRun);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1284, 47);
            this.PnTop.TabIndex = 2;
            // 
            // BtnCompanySelect
            // 
            this.BtnCompanySelect.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.BtnCompanySelect.Location = new System.Drawing.Point(707, 2);
            this.BtnCompanySelect.Name = "BtnCompanySelect";
            this.BtnCompanySelect.Size = new System.Drawing.Size(22, 21);
            this.BtnCompanySelect.TabIndex = 68;
            this.BtnCompanySelect.Click += new System.EventHandler(this.BtnCompanySelect_Click);
            // 
            // LbCompanyName
            // 
            this.LbCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LbCompanyName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbCompanyName.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbCompanyName.Location = new System.Drawing.Point(523, 2);
            this.LbCompanyName.Name = "LbCompanyName";
            this.LbCompanyName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LbCompanyName.Size = new System.Drawing.Size(183, 20);
            this.LbCompanyName.TabIndex = 67;
            this.LbCompanyName.Text = "-- 대리점선택 --";
            this.LbCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LbCompanyName.Click += new System.EventHandler(this.LbCompanyName_Click);
            // 
            // ChkWithShareCompanyDriver
            // 
            this.ChkWithShareCompanyDriver.Location = new System.Drawing.Point(844, 24);
            this.ChkWithShareCompanyDriver.Name = "ChkWithShareCompanyDriver";
            this.ChkWithShareCompanyDriver.Properties.AutoHeight = false;
            this.ChkWithShareCompanyDriver.Properties.Caption = "공유라이더 보기";
            this.ChkWithShareCompanyDriver.Size = new System.Drawing.Size(150, 21);
            this.ChkWithShareCompanyDriver.TabIndex = 61;
            this.ChkWithShareCompanyDriver.CheckedChanged += new System.EventHandler(this.ChkWithShareCompanyDriver_CheckedChanged);
            // 
            // ChkAutoDriverPos
            // 
            this.ChkAutoDriverPos.Location = new System.Drawing.Point(844, 4);
            this.ChkAutoDriverPos.Name = "ChkAutoDriverPos";
            this.ChkAutoDriverPos.Properties.AutoHeight = false;
            this.ChkAutoDriverPos.Properties.Caption = "선택라이더 자동추적";
            this.ChkAutoDriverPos.Size = new System.Drawing.Size(150, 21);
            this.ChkAutoDriverPos.TabIndex = 60;
            // 
            // LbSelCompany
            // 
            this.LbSelCompany.Appearance.Options.UseTextOptions = true;
            this.LbSelCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSelCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSelCompany.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbSelCompany.Location = new System.Drawing.Point(453, 2);
            this.LbSelCompany.Name = "LbSelCompany";
            this.LbSelCompany.Size = new System.Drawing.Size(69, 20);
            this.LbSelCompany.TabIndex = 13;
            this.LbSelCompany.Text = "대리점선택";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(1106, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 21);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "자동갱신";
            // 
            // LbRefreshTimer
            // 
            this.LbRefreshTimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbRefreshTimer.Appearance.Options.UseTextOptions = true;
            this.LbRefreshTimer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbRefreshTimer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbRefreshTimer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbRefreshTimer.Location = new System.Drawing.Point(1106, 24);
            this.LbRefreshTimer.Name = "LbRefreshTimer";
            this.LbRefreshTimer.Size = new System.Drawing.Size(70, 20);
            this.LbRefreshTimer.TabIndex = 12;
            this.LbRefreshTimer.Text = "0초";
            // 
            // LbTotalCount
            // 
            this.LbTotalCount.Appearance.Options.UseTextOptions = true;
            this.LbTotalCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbTotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbTotalCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbTotalCount.Location = new System.Drawing.Point(215, 24);
            this.LbTotalCount.Name = "LbTotalCount";
            this.LbTotalCount.Size = new System.Drawing.Size(70, 20);
            this.LbTotalCount.TabIndex = 12;
            this.LbTotalCount.Text = "0명";
            // 
            // ChkShopAll
            // 
            this.ChkShopAll.AllowFocus = false;
            this.ChkShopAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkShopAll.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopAll.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ChkShopAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.ChkShopAll.Location = new System.Drawing.Point(1040, 2);
            this.ChkShopAll.Name = "ChkShopAll";
            this.ChkShopAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopAll.Size = new System.Drawing.Size(60, 42);
            this.ChkShopAll.TabIndex = 11;
            this.ChkShopAll.Text = "전체";
            this.ChkShopAll.Visible = false;
            this.ChkShopAll.Click += new System.EventHandler(this.ChkShop_Click);
            // 
            // LbIsLogoutCount
            // 
            this.LbIsLogoutCount.Appearance.Options.UseTextOptions = true;
            this.LbIsLogoutCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbIsLogoutCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbIsLogoutCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbIsLogoutCount.Location = new System.Drawing.Point(357, 24);
            this.LbIsLogoutCount.Name = "LbIsLogoutCount";
            this.LbIsLogoutCount.Size = new System.Drawing.Size(70, 20);
            this.LbIsLogoutCount.TabIndex = 12;
            this.LbIsLogoutCount.Text = "0명";
            // 
            // LbIsLoginCount
            // 
            this.LbIsLoginCount.Appearance.Options.UseTextOptions = true;
            this.LbIsLoginCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbIsLoginCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbIsLoginCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbIsLoginCount.Location = new System.Drawing.Point(286, 24);
            this.LbIsLoginCount.Name = "LbIsLoginCount";
            this.LbIsLoginCount.Size = new System.Drawing.Size(70, 20);
            this.LbIsLoginCount.TabIndex = 12;
            this.LbIsLoginCount.Text = "0명";
            // 
            // ChkShopOffline
            // 
            this.ChkShopOffline.AllowFocus = false;
            this.ChkShopOffline.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkShopOffline.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopOffline.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_offline_16x16;
            this.ChkShopOffline.Location = new System.Drawing.Point(1013, 24);
            this.ChkShopOffline.Name = "ChkShopOffline";
            this.ChkShopOffline.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopOffline.Size = new System.Drawing.Size(25, 20);
            this.ChkShopOffline.TabIndex = 0;
            this.ChkShopOffline.Text = "미접속 가맹점";
            this.ChkShopOffline.Visible = false;
            this.ChkShopOffline.Click += new System.EventHandler(this.ChkShop_Click);
            // 
            // LbExitCount
            // 
            this.LbExitCount.Appearance.Options.UseTextOptions = true;
            this.LbExitCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbExitCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbExitCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbExitCount.Location = new System.Drawing.Point(144, 24);
            this.LbExitCount.Name = "LbExitCount";
            this.LbExitCount.Size = new System.Drawing.Size(70, 20);
            this.LbExitCount.TabIndex = 12;
            this.LbExitCount.Text = "0명";
            // 
            // BtnSearch
            // 
            this.BtnSearch.AllowFocus = false;
            this.BtnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(731, 2);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(107, 42);
            this.BtnSearch.TabIndex = 7;
            this.BtnSearch.Text = "검색(F5)";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // LbWaitCount
            // 
            this.LbWaitCount.Appearance.Options.UseTextOptions = true;
            this.LbWaitCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbWaitCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbWaitCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbWaitCount.Location = new System.Drawing.Point(73, 24);
            this.LbWaitCount.Name = "LbWaitCount";
            this.LbWaitCount.Size = new System.Drawing.Size(70, 20);
            this.LbWaitCount.TabIndex = 12;
            this.LbWaitCount.Text = "0명";
            // 
            // ChkShopOnline
            // 
            this.ChkShopOnline.AllowFocus = false;
            this.ChkShopOnline.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkShopOnline.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopOnline.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_online_16x16;
            this.ChkShopOnline.Location = new System.Drawing.Point(1013, 2);
            this.ChkShopOnline.Name = "ChkShopOnline";
            this.ChkShopOnline.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkShopOnline.Size = new System.Drawing.Size(25, 20);
            this.ChkShopOnline.TabIndex = 0;
            this.ChkShopOnline.Text = "접속 가맹점";
            this.ChkShopOnline.Visible = false;
            this.ChkShopOnline.Click += new System.EventHandler(this.ChkShop_Click);
            // 
            // LbRunningCount
            // 
            this.LbRunningCount.Appearance.Options.UseTextOptions = true;
            this.LbRunningCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbRunningCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbRunningCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbRunningCount.Location = new System.Drawing.Point(2, 24);
            this.LbRunningCount.Name = "LbRunningCount";
            this.LbRunningCount.Size = new System.Drawing.Size(70, 20);
            this.LbRunningCount.TabIndex = 12;
            this.LbRunningCount.Text = "0명";
            // 
            // BtnClose
            // 
            this.BtnClose.AllowFocus = false;
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(1182, 2);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 42);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "창 닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // ChkDriverAll
            // 
            this.ChkDriverAll.AllowFocus = false;
            this.ChkDriverAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverAll.Checked = true;
            this.ChkDriverAll.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverAll.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ChkDriverAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ChkDriverAll.Location = new System.Drawing.Point(215, 2);
            this.ChkDriverAll.Name = "ChkDriverAll";
            this.ChkDriverAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverAll.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverAll.TabIndex = 11;
            this.ChkDriverAll.Text = "전체";
            this.ChkDriverAll.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // ChkDriverIsLogout
            // 
            this.ChkDriverIsLogout.AllowFocus = false;
            this.ChkDriverIsLogout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverIsLogout.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverIsLogout.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_offline_16x16;
            this.ChkDriverIsLogout.Location = new System.Drawing.Point(357, 2);
            this.ChkDriverIsLogout.Name = "ChkDriverIsLogout";
            this.ChkDriverIsLogout.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverIsLogout.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverIsLogout.TabIndex = 0;
            this.ChkDriverIsLogout.Text = "미접속";
            this.ChkDriverIsLogout.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // CbxSearchType
            // 
            this.CbxSearchType.Location = new System.Drawing.Point(523, 24);
            this.CbxSearchType.Name = "CbxSearchType";
            this.CbxSearchType.Properties.AutoHeight = false;
            this.CbxSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbxSearchType.Size = new System.Drawing.Size(85, 20);
            this.CbxSearchType.TabIndex = 5;
            // 
            // ChkDriverIsLogin
            // 
            this.ChkDriverIsLogin.AllowFocus = false;
            this.ChkDriverIsLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverIsLogin.Checked = true;
            this.ChkDriverIsLogin.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverIsLogin.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_online_16x16;
            this.ChkDriverIsLogin.Location = new System.Drawing.Point(286, 2);
            this.ChkDriverIsLogin.Name = "ChkDriverIsLogin";
            this.ChkDriverIsLogin.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverIsLogin.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverIsLogin.TabIndex = 0;
            this.ChkDriverIsLogin.Text = "접속";
            this.ChkDriverIsLogin.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // TbxSearchText
            // 
            this.TbxSearchText.Location = new System.Drawing.Point(609, 24);
            this.TbxSearchText.Name = "TbxSearchText";
            this.TbxSearchText.Properties.AutoHeight = false;
            this.TbxSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.TbxSearchText.Size = new System.Drawing.Size(120, 20);
            this.TbxSearchText.TabIndex = 6;
            this.TbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchText_KeyDown);
            // 
            // ChkDriverDone
            // 
            this.ChkDriverDone.AllowFocus = false;
            this.ChkDriverDone.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverDone.Checked = true;
            this.ChkDriverDone.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverDone.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_6;
            this.ChkDriverDone.Location = new System.Drawing.Point(144, 2);
            this.ChkDriverDone.Name = "ChkDriverDone";
            this.ChkDriverDone.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverDone.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverDone.TabIndex = 0;
            this.ChkDriverDone.Text = "완료";
            this.ChkDriverDone.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // ChkDriverWait
            // 
            this.ChkDriverWait.AllowFocus = false;
            this.ChkDriverWait.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverWait.Checked = true;
            this.ChkDriverWait.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverWait.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_0;
            this.ChkDriverWait.Location = new System.Drawing.Point(73, 2);
            this.ChkDriverWait.Name = "ChkDriverWait";
            this.ChkDriverWait.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverWait.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverWait.TabIndex = 0;
            this.ChkDriverWait.Text = "대기";
            this.ChkDriverWait.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // LbSearchType
            // 
            this.LbSearchType.Appearance.Options.UseTextOptions = true;
            this.LbSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbSearchType.Location = new System.Drawing.Point(453, 24);
            this.LbSearchType.Name = "LbSearchType";
            this.LbSearchType.Size = new System.Drawing.Size(69, 20);
            this.LbSearchType.TabIndex = 4;
            this.LbSearchType.Text = "검색조건";
            // 
            // ChkDriverRun
            // 
            this.ChkDriverRun.AllowFocus = false;
            this.ChkDriverRun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkDriverRun.Checked = true;
            this.ChkDriverRun.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverRun.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_4;
            this.ChkDriverRun.Location = new System.Drawing.Point(2, 2);
            this.ChkDriverRun.Name = "ChkDriverRun";
            this.ChkDriverRun.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkDriverRun.Size = new System.Drawing.Size(70, 21);
            this.ChkDriverRun.TabIndex = 0;
            this.ChkDriverRun.Text = "진행";
            this.ChkDriverRun.Click += new System.EventHandler(this.ChkState_Click);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.GcDriver);
            this.splitContainerControl.Panel1.Controls.Add(this.PnSelectDriverInfo);
            this.splitContainerControl.Panel1.Controls.Add(this.PnSelectDriver);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.WebMap);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1284, 713);
            this.splitContainerControl.SplitterPosition = 516;
            this.splitContainerControl.TabIndex = 3;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // GcDriver
            // 
            this.GcDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GcDriver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GcDriver.Location = new System.Drawing.Point(0, 213);
            this.GcDriver.MainView = this.GvDriver;
            this.GcDriver.Name = "GcDriver";
            this.GcDriver.Size = new System.Drawing.Size(516, 500);
            this.GcDriver.TabIndex = 2;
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
            this.GvDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvDriver_KeyDown);
            // 
            // PnSelectDriverInfo
            // 
            this.PnSelectDriverInfo.Controls.Add(this.GcOrder);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl6);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl11);
            this.PnSelectDriverInfo.Controls.Add(this.BtnMessage);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl12);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl10);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl1);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl50);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl3);
            this.PnSelectDriverInfo.Controls.Add(this.TbxSelectDriverTodayDoneCount);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl5);
            this.PnSelectDriverInfo.Controls.Add(this.TbxDriverInfoCompanyName);
            this.PnSelectDriverInfo.Controls.Add(this.labelControl8);
            this.PnSelectDriverInfo.Controls.Add(this.TbxSelectDriverTodayRunningCount);
            this.PnSelectDriverInfo.Controls.Add(this.TbxDriverInfoDriverName);
            this.PnSelectDriverInfo.Controls.Add(this.TbxDriverInfoDriverContactNum);
            this.PnSelectDriverInfo.Controls.Add(this.TbxDriverInfoDriverNum);
            this.PnSelectDriverInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnSelectDriverInfo.Location = new System.Drawing.Point(0, 25);
            this.PnSelectDriverInfo.Name = "PnSelectDriverInfo";
            this.PnSelectDriverInfo.Size = new System.Drawing.Size(516, 188);
            this.PnSelectDriverInfo.TabIndex = 4;
            // 
            // GcOrder
            // 
            this.GcOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            gridLevelNode2.RelationName = "Level1";
            this.GcOrder.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GcOrder.Location = new System.Drawing.Point(2, 78);
            this.GcOrder.MainView = this.GvOrder;
            this.GcOrder.Name = "GcOrder";
            this.GcOrder.Size = new System.Drawing.Size(512, 108);
            this.GcOrder.TabIndex = 25;
            this.GcOrder.TabStop = false;
            this.GcOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvOrder});
            // 
            // GvOrder
            // 
            this.GvOrder.GridControl = this.GcOrder;
            this.GvOrder.Name = "GvOrder";
            this.GvOrder.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvOrder_CustomDrawCell);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.Location = new System.Drawing.Point(30, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(119, 20);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "선택한 라이더 정보";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_work_report_16x16;
            this.labelControl11.Location = new System.Drawing.Point(5, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 20);
            this.labelControl11.TabIndex = 28;
            // 
            // BtnMessage
            // 
            this.BtnMessage.AllowFocus = false;
            this.BtnMessage.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.insertcomment_16x16;
            this.BtnMessage.Location = new System.Drawing.Point(155, 5);
            this.BtnMessage.Name = "BtnMessage";
            this.BtnMessage.Size = new System.Drawing.Size(100, 20);
            this.BtnMessage.TabIndex = 32;
            this.BtnMessage.Text = "메시지";
            this.BtnMessage.Click += new System.EventHandler(this.BtnMessage_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl12.Location = new System.Drawing.Point(261, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "소속 대리점";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelControl10.Location = new System.Drawing.Point(413, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 20);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "건 /";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(5, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "라이더명";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.labelControl50.Location = new System.Drawing.Point(495, 53);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(20, 20);
            this.labelControl50.TabIndex = 31;
            this.labelControl50.Text = "건";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(261, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "라이더사번";
            // 
            // TbxSelectDriverTodayDoneCount
            // 
            this.TbxSelectDriverTodayDoneCount.Location = new System.Drawing.Point(445, 53);
            this.TbxSelectDriverTodayDoneCount.Name = "TbxSelectDriverTodayDoneCount";
            this.TbxSelectDriverTodayDoneCount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxSelectDriverTodayDoneCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxSelectDriverTodayDoneCount.Properties.AutoHeight = false;
            this.TbxSelectDriverTodayDoneCount.Properties.ReadOnly = true;
            this.TbxSelectDriverTodayDoneCount.Size = new System.Drawing.Size(48, 20);
            this.TbxSelectDriverTodayDoneCount.TabIndex = 30;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(5, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "휴대폰번호";
            // 
            // TbxDriverInfoCompanyName
            // 
            this.TbxDriverInfoCompanyName.Location = new System.Drawing.Point(363, 5);
            this.TbxDriverInfoCompanyName.Name = "TbxDriverInfoCompanyName";
            this.TbxDriverInfoCompanyName.Properties.AutoHeight = false;
            this.TbxDriverInfoCompanyName.Properties.ReadOnly = true;
            this.TbxDriverInfoCompanyName.Size = new System.Drawing.Size(148, 20);
            this.TbxDriverInfoCompanyName.TabIndex = 30;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(261, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "진행 / 완료";
            // 
            // TbxSelectDriverTodayRunningCount
            // 
            this.TbxSelectDriverTodayRunningCount.Location = new System.Drawing.Point(363, 53);
            this.TbxSelectDriverTodayRunningCount.Name = "TbxSelectDriverTodayRunningCount";
            this.TbxSelectDriverTodayRunningCount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxSelectDriverTodayRunningCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxSelectDriverTodayRunningCount.Properties.AutoHeight = false;
            this.TbxSelectDriverTodayRunningCount.Properties.ReadOnly = true;
            this.TbxSelectDriverTodayRunningCount.Size = new System.Drawing.Size(48, 20);
            this.TbxSelectDriverTodayRunningCount.TabIndex = 30;
            // 
            // TbxDriverInfoDriverName
            // 
            this.TbxDriverInfoDriverName.Location = new System.Drawing.Point(107, 32);
            this.TbxDriverInfoDriverName.Name = "TbxDriverInfoDriverName";
            this.TbxDriverInfoDriverName.Properties.AutoHeight = false;
            this.TbxDriverInfoDriverName.Properties.ReadOnly = true;
            this.TbxDriverInfoDriverName.Size = new System.Drawing.Size(148, 20);
            this.TbxDriverInfoDriverName.TabIndex = 30;
            // 
            // TbxDriverInfoDriverContactNum
            // 
            this.TbxDriverInfoDriverContactNum.Location = new System.Drawing.Point(107, 54);
            this.TbxDriverInfoDriverContactNum.Name = "TbxDriverInfoDriverContactNum";
            this.TbxDriverInfoDriverContactNum.Properties.AutoHeight = false;
            this.TbxDriverInfoDriverContactNum.Properties.ReadOnly = true;
            this.TbxDriverInfoDriverContactNum.Size = new System.Drawing.Size(148, 20);
            this.TbxDriverInfoDriverContactNum.TabIndex = 30;
            // 
            // TbxDriverInfoDriverNum
            // 
            this.TbxDriverInfoDriverNum.Location = new System.Drawing.Point(363, 31);
            this.TbxDriverInfoDriverNum.Name = "TbxDriverInfoDriverNum";
            this.TbxDriverInfoDriverNum.Properties.AutoHeight = false;
            this.TbxDriverInfoDriverNum.Properties.ReadOnly = true;
            this.TbxDriverInfoDriverNum.Size = new System.Drawing.Size(148, 20);
            this.TbxDriverInfoDriverNum.TabIndex = 30;
            // 
            // PnSelectDriver
            // 
            this.PnSelectDriver.Controls.Add(this.labelControl7);
            this.PnSelectDriver.Controls.Add(this.LbSelectDriver);
            this.PnSelectDriver.Controls.Add(this.ChkOneclick);
            this.PnSelectDriver.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnSelectDriver.Location = new System.Drawing.Point(0, 0);
            this.PnSelectDriver.Name = "PnSelectDriver";
            this.PnSelectDriver.Size = new System.Drawing.Size(516, 25);
            this.PnSelectDriver.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_4;
            this.labelControl7.Location = new System.Drawing.Point(144, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl7.Size = new System.Drawing.Size(141, 21);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "원클릭 선택라이더";
            // 
            // LbSelectDriver
            // 
            this.LbSelectDriver.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSelectDriver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbSelectDriver.Location = new System.Drawing.Point(286, 2);
            this.LbSelectDriver.Name = "LbSelectDriver";
            this.LbSelectDriver.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LbSelectDriver.Size = new System.Drawing.Size(322, 21);
            this.LbSelectDriver.TabIndex = 12;
            this.LbSelectDriver.Text = "없음";
            // 
            // ChkOneclick
            // 
            this.ChkOneclick.AllowFocus = false;
            this.ChkOneclick.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkOneclick.Appearance.Options.UseBackColor = true;
            this.ChkOneclick.Appearance.Options.UseForeColor = true;
            this.ChkOneclick.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChkOneclick.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkOneclick.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ChkOneclick.Location = new System.Drawing.Point(2, 1);
            this.ChkOneclick.Name = "ChkOneclick";
            this.ChkOneclick.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkOneclick.Size = new System.Drawing.Size(140, 22);
            this.ChkOneclick.TabIndex = 0;
            this.ChkOneclick.Text = "원클릭배차 미사용";
            this.ChkOneclick.CheckedChanged += new System.EventHandler(this.ChkOneclick_CheckedChanged);
            // 
            // WebMap
            // 
            this.WebMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMap.IsWebBrowserContextMenuEnabled = false;
            this.WebMap.Location = new System.Drawing.Point(0, 0);
            this.WebMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebMap.Name = "WebMap";
            this.WebMap.ScrollBarsEnabled = false;
            this.WebMap.Size = new System.Drawing.Size(763, 713);
            this.WebMap.TabIndex = 0;
            this.WebMap.TabStop = false;
            this.WebMap.WebBrowserShortcutsEnabled = false;
            this.WebMap.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebMap_DocumentCompleted);
            // 
            // TimerRefresh
            // 
            this.TimerRefresh.Enabled = true;
            this.TimerRefresh.Interval = 1000;
            this.TimerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // FormDlgDriverControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 760);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.PnTop);
            this.MinimumSize = new System.Drawing.Size(1200, 600);
            this.Name = "FormDlgDriverControl";
            this.Text = "라이더관제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgDriverControl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDlgDriverControl_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkWithShareCompanyDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAutoDriverPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnSelectDriverInfo)).EndInit();
            this.PnSelectDriverInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSelectDriverTodayDoneCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSelectDriverTodayRunningCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverContactNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverInfoDriverNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnSelectDriver)).EndInit();
            this.PnSelectDriver.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl PnTop;
        private DevExpress.XtraEditors.CheckButton ChkDriverIsLogin;
        private DevExpress.XtraEditors.CheckButton ChkDriverDone;
        private DevExpress.XtraEditors.CheckButton ChkDriverWait;
        private DevExpress.XtraEditors.CheckButton ChkDriverRun;
        private DevExpress.XtraEditors.CheckButton ChkShopAll;
        private DevExpress.XtraEditors.CheckButton ChkShopOffline;
        private DevExpress.XtraEditors.CheckButton ChkShopOnline;
        private DevExpress.XtraEditors.CheckButton ChkDriverAll;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl GcDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDriver;
        private System.Windows.Forms.WebBrowser WebMap;
        private DevExpress.XtraEditors.ComboBoxEdit CbxSearchType;
        private DevExpress.XtraEditors.TextEdit TbxSearchText;
        private DevExpress.XtraEditors.LabelControl LbSearchType;
        private DevExpress.XtraEditors.SimpleButton BtnSearch;
        private DevExpress.XtraEditors.LabelControl LbIsLoginCount;
        private DevExpress.XtraEditors.LabelControl LbExitCount;
        private DevExpress.XtraEditors.LabelControl LbWaitCount;
        private DevExpress.XtraEditors.LabelControl LbRunningCount;
        private DevExpress.XtraEditors.LabelControl LbTotalCount;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.LabelControl LbSelCompany;
        private DevExpress.XtraEditors.PanelControl PnSelectDriver;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl GcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView GvOrder;
        private DevExpress.XtraEditors.LabelControl LbSelectDriver;
        private DevExpress.XtraEditors.CheckButton ChkOneclick;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TbxSelectDriverTodayDoneCount;
        private DevExpress.XtraEditors.TextEdit TbxDriverInfoCompanyName;
        private DevExpress.XtraEditors.TextEdit TbxSelectDriverTodayRunningCount;
        private DevExpress.XtraEditors.TextEdit TbxDriverInfoDriverContactNum;
        private DevExpress.XtraEditors.TextEdit TbxDriverInfoDriverNum;
        private DevExpress.XtraEditors.TextEdit TbxDriverInfoDriverName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.SimpleButton BtnMessage;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl LbRefreshTimer;
        private System.Windows.Forms.Timer TimerRefresh;
        private DevExpress.XtraEditors.LabelControl LbIsLogoutCount;
        private DevExpress.XtraEditors.CheckButton ChkDriverIsLogout;
        private DevExpress.XtraEditors.CheckEdit ChkAutoDriverPos;
        private DevExpress.XtraEditors.CheckEdit ChkWithShareCompanyDriver;
        private DevExpress.XtraEditors.PanelControl PnSelectDriverInfo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.Label LbCompanyName;
        private DevExpress.XtraEditors.SimpleButton BtnCompanySelect;
    }
}
