/*
 * Shows a message dialog between the logged-in company and one shop. It has shop details at the
 * top left, a received box and an outgoing box below them, and a message history grid on the
 * right. Each constructor resolves the shop into m_send_shop, either from an incoming message's
 * sender id or from a given shop id. The Load handler then fills the shop fields and loads the
 * history through a stored procedure keyed by login key, company id and shop id. Selecting a row
 * routes its text by comparing the row's to_id with the logged-in company id, and sending saves a
 * new company-to-shop message and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Properties;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public class FormDlgTalkMessageFromShop : FormDlgBase
    {
        private IContainer components;
        private MemoEdit ctr_tbx_recv_message;
        private GroupControl groupControl_recv_message;
        private GroupControl groupControl_send_message;
        private MemoEdit ctr_tbx_send_message;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GroupControl groupControl2;
        private GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_state;
        private DevExpress.XtraEditors.LabelControl labelControl3;


        /// <summary>
        /// Holds a copy of the message passed in; a positive nid later decides whether Load shows
        /// its body in the received box.
        /// </summary>
        private ObjTalkMessage m_recv_message = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY);
        /// <summary>
        /// The shop that keys both the history query and the send target; when no positive id is
        /// supplied it stays default, and a shop_id of zero or less is treated as "no shop".
        /// </summary>
        private ObjShop m_send_shop = new ObjShop();
        public FormDlgTalkMessageFromShop(Form _parent, ObjTalkMessage _obj_message)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_DRIVER, false);

            // Centers the dialog on the parent before anything is loaded.
            KnUtil.setDlgLocationParentCenter(_parent, this);
            if (null != _obj_message)
            {
                m_recv_message.setObj(_obj_message);
                // Only a positive sender id triggers a shop lookup; otherwise the shop fields stay
                // blank and sending is refused.
                if (0 < _obj_message.from_id)
                {
                    m_send_shop.loadFromDB(_obj_message.from_id);
                }
            }
            // Columns are built here, before Load binds any data, so the bound table's fields meet
            // existing columns.
            initListView();
        }

        /// <summary>
        /// Opens the conversation for a shop without an incoming message; m_recv_message keeps its
        /// default, so the received box stays empty until a row is selected.
        /// </summary>
        public FormDlgTalkMessageFromShop(Form _parent, int _shop_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_DRIVER, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);
            if (0 < _shop_id)
            {
                m_send_shop.loadFromDB(_shop_id);
            }
            initListView();
        }

        /// <summary>
        /// Detaches any bound table, then rebuilds five columns; from_id and to_id are hidden
        /// one-pixel columns that keep to_id available to CustomDrawCell and selectMessage.
        /// </summary>
        private void initListView()
        {
            GridView view = (GridView)gridControl.MainView;
            gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);

            if (null != view)
            {
                KnDevexpressFunc.gridviewColumnClearAll(view);
                // Field names here must match the columns produced by
                // ObjTalkMessage.makeTableSchema and the list procedure, or the cells render
                // empty.
                KnDevexpressFunc.gridviewColumnAdd(view, "발신일시", "reg_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(view, "구분", "message_direction", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(view, "메세지", "message_body", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(view, "발신", "from_id", 1, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(view, "수신", "to_id", 1, false, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }

        /// <summary>
        /// Shop fields are filled before the history query, which reads m_send_shop.shop_id.
        /// </summary>
        private void FormDlgTalkMessageFromShop_Load(object sender, EventArgs e)
        {
            setShopInfoToControl();

            loadMessageList();
            // Only a message with a positive nid, that is one supplied through the first
            // constructor, is shown in the received box.
            if (0 < m_recv_message.nid)
            {
                ctr_tbx_recv_message.Text = m_recv_message.message_body;
            }
        }

        /// <summary>
        /// Copies the shop's details into the read-only fields, with the state code turned into
        /// text and the phone number formatted; with no shop loaded every field is set to an empty
        /// string.
        /// </summary>
        private void setShopInfoToControl()
        {
            if (0 < m_send_shop.shop_id)
            {
                ctr_tbx_shop_company_name.EditValue = m_send_shop.company_name;
                ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_send_shop.state_cd);
                ctr_tbx_shop_locate_name.EditValue = m_send_shop.locate_name;
                ctr_tbx_shop_name.EditValue = m_send_shop.shop_name;
                ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_send_shop.tel_num);
            }
            else
            {
                ctr_tbx_shop_company_name.EditValue = "";
                ctr_tbx_shop_state.EditValue = "";
                ctr_tbx_shop_locate_name.EditValue = "";
                ctr_tbx_shop_name.EditValue = "";
                ctr_tbx_shop_tel_num.EditValue = "";
            }
        }

        /// <summary>
        /// Clears the current table first, so a failed query or an unopened connection leaves an
        /// empty grid instead of stale rows.
        /// </summary>
        private void loadMessageList()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                getGridViewDataSource().Clear();

                DataTable dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        // The shop id is passed as-is, so with no shop resolved the procedure
                        // receives zero or less.
                        conn.addParameter("@_shop_id", m_send_shop.shop_id);

                        dt = conn.execDatatableProcedure("ccp_TalkMessageCompanyAndShop_List");
                    }
                }
                // When openDB fails, dt stays null and the grid remains cleared.
                if (null != dt)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception _e)
            {
                // Errors go to AppCore.detectException; the cursor reset after the catch also runs
                // on success.
                AppCore.detectException(_e.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies the message schema to the incoming table before binding, then relaxes every
        /// column so the bound rows accept writes and nulls.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjTalkMessage.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;

            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Returns the bound table, or creates, schemas and binds an empty one first, so callers
        /// such as loadMessageList can call Clear without a null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjTalkMessage.makeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            sendMessageToShop();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Updates the caption counter, for example 37 characters shows (37/200); the 200 is
        /// caption text only.
        /// </summary>
        private void ctr_tbx_recv_message_EditValueChanged(object sender, EventArgs e)
        {
            int length = ctr_tbx_recv_message.Text.Length;
            groupControl_recv_message.Text = string.Format("수신 메세지 ({0}/200)", length);
        }

        private void ctr_tbx_send_message_EditValueChanged(object sender, EventArgs e)
        {
            int length = ctr_tbx_send_message.Text.Length;
            groupControl_send_message.Text = string.Format("발신 메세지 ({0}/200)", length);
        }

        /// <summary>
        /// Refuses to send without a resolved shop or with text that is blank after trimming.
        /// </summary>
        private void sendMessageToShop()
        {
            if (0 >= m_send_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("메세지를 수신 할 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }
            if (0 >= ctr_tbx_send_message.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            // Addresses the message to the shop and its company; the body is trimmed, so "  hi "
            // is saved as "hi".
            ObjTalkMessage obj = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
            {
                obj.to_id = m_send_shop.shop_id;
                obj.to_company_id = m_send_shop.company_id;
                obj.message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP) + " 메세지";
                obj.message_body = ctr_tbx_send_message.Text.Trim();
            }
            ObjProcedureResult result = obj.saveToDB();
            {
                // A positive ResultCode counts as success, which clears the draft and reloads the
                // history to show the new row.
                if (0 < result.ResultCode)
                {
                    ctr_tbx_send_message.Text = "";
                    loadMessageList();
                }
                else
                {
                    // On failure a dialog appears only if the procedure returned a non-empty
                    // message; otherwise the failure is silent.
                    if (0 < result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, 0 < result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Formats reg_datetime as "yyyy-MM-dd HH:mm", and shows "-" for null, for a value whose
        /// string form is under 8 characters, or for DateTime.MinValue.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle
                && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if ("reg_datetime" == e.Column.FieldName)
                {
                    if (null == e.Value)
                    {
                        e.DisplayText = "-";
                    }
                    else
                    {
                        // A non-DateTime value makes this cast throw; the catch logs it and the
                        // default display text stays.
                        DateTime dt = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            catch (Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }

        /// <summary>
        /// Replaces the stored message_direction text with an icon and a label chosen by comparing
        /// the row's to_id with the login company id; a null to_id falls back to default drawing.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle
                || sender.GetType() != typeof(GridView))
            {
                return;
            }

            if ("message_direction" == e.Column.FieldName)
            {
                if (null != gridView.GetRowCellValue(e.RowHandle, "to_id"))
                {
                    // An unboxing cast, so to_id must be stored as an int.
                    int to_company_id = (int)gridView.GetRowCellValue(e.RowHandle, "to_id");
                    string message_kind_text = "";
                    Bitmap image = null;
                    int width = 4;
                    {
                        if (to_company_id == AppCore.Instance.getLoginUserCompanyID())
                        {
                            /* 가맹점 -> 대리점*/
                            message_kind_text = "수신";
                            image = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY, true);
                        }
                        else
                        {
                            /* 대리점 -> 가맹점*/
                            message_kind_text = "발신";
                            image = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP, true);
                        }
                    }
                    // With an icon, the text starts at icon width plus 4; for a 16 px icon in a 20
                    // px row, the icon sits at x+2 and y+(20-16)/2=y+2, and the text at x+20.
                    if (null != image)
                    {
                        width += image.Width;
                        Point pt = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2);
                        e.Graphics.DrawImage(image, pt.X, pt.Y, image.Width, image.Height);
                    }
                    Rectangle rect = new Rectangle(e.Bounds.X + width, e.Bounds.Y, e.Bounds.Width - width, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, message_kind_text, rect);
                    // Marks the cell handled so the grid does not draw the raw value over the
                    // custom content.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Uses the same to_id rule as CustomDrawCell: a received message goes to the received box
        /// and clears the send box, while the company's own message goes into the send box, where
        /// the save button would send it again as a new message.
        /// </summary>
        private void selectMessage()
        {
            if (0 > gridView.FocusedRowHandle)
            {
                return;
            }

            if (null != gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"])
            {
                // Parsed through its string form instead of cast, unlike CustomDrawCell.
                int to_company_id = KnUtil.parseInt32(gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"].ToString());
                ObjTalkMessage obj;
                if (to_company_id == AppCore.Instance.getLoginUserCompanyID())
                {
                    /* 가맹점 -> 대리점*/
                    obj = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY);
                    obj.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));
                    ctr_tbx_recv_message.Text = obj.message_body;
                    ctr_tbx_send_message.Text = "";
                }
                else
                {
                    /* 대리점 -> 가맹점*/
                    obj = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
                    obj.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));
                    ctr_tbx_recv_message.Text = "";
                    ctr_tbx_send_message.Text = obj.message_body;
                }
            }
        }

        /// <summary>
        /// Acts only on left clicks that hit a column cell.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle
                && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons mouseButton = e.Button;
            if (MouseButtons.Left != mouseButton)
            {
                return;
            }

            var hitInfo = gridView.CalcHitInfo(e.Location);
            if (null == hitInfo.Column)
            {
                return;
            }

            // Focus moves to the clicked row first, because selectMessage reads FocusedRowHandle.
            gridView.FocusedRowHandle = e.RowHandle;
            selectMessage();
        }

        /// <summary>
        /// Enter on a focused row loads it the same way a click does.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                selectMessage();
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components before the base form's cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the Load, grid, text and button handlers; the
        /// received box and shop fields are read-only, and the shop fields are left out of the tab
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ctr_tbx_recv_message = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_recv_message = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_send_message = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_send_message = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_recv_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv_message)).BeginInit();
            this.groupControl_recv_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).BeginInit();
            this.groupControl_send_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_recv_message
            // 
            this.ctr_tbx_recv_message.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_recv_message.Name = "ctr_tbx_recv_message";
            this.ctr_tbx_recv_message.Properties.ReadOnly = true;
            this.ctr_tbx_recv_message.Size = new System.Drawing.Size(258, 108);
            this.ctr_tbx_recv_message.TabIndex = 0;
            this.ctr_tbx_recv_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_recv_message_EditValueChanged);
            // 
            // groupControl_recv_message
            // 
            this.groupControl_recv_message.Controls.Add(this.ctr_tbx_recv_message);
            this.groupControl_recv_message.Location = new System.Drawing.Point(12, 155);
            this.groupControl_recv_message.Name = "groupControl_recv_message";
            this.groupControl_recv_message.Size = new System.Drawing.Size(268, 137);
            this.groupControl_recv_message.TabIndex = 49;
            this.groupControl_recv_message.Text = "수신 메세지 (0/200)";
            // 
            // groupControl_send_message
            // 
            this.groupControl_send_message.Controls.Add(this.ctr_tbx_send_message);
            this.groupControl_send_message.Location = new System.Drawing.Point(12, 298);
            this.groupControl_send_message.Name = "groupControl_send_message";
            this.groupControl_send_message.Size = new System.Drawing.Size(268, 137);
            this.groupControl_send_message.TabIndex = 49;
            this.groupControl_send_message.Text = "발신 메세지 (0/200)";
            // 
            // ctr_tbx_send_message
            // 
            this.ctr_tbx_send_message.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_send_message.Name = "ctr_tbx_send_message";
            this.ctr_tbx_send_message.Size = new System.Drawing.Size(258, 108);
            this.ctr_tbx_send_message.TabIndex = 0;
            this.ctr_tbx_send_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_send_message_EditValueChanged);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_shop_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(117, 444);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 51;
            this.ctr_btn_save.Text = "메세지 발송";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(512, 444);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 52;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(5, 24);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(376, 394);
            this.gridControl.TabIndex = 53;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl);
            this.groupControl2.Location = new System.Drawing.Point(286, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(386, 423);
            this.groupControl2.TabIndex = 49;
            this.groupControl2.Text = "메세지 내역";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_company_name);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_name);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_locate_name);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_tel_num);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_state);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Location = new System.Drawing.Point(12, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(268, 137);
            this.groupControl4.TabIndex = 53;
            this.groupControl4.Text = "발신 가맹점 정보";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 20);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "운영상태";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 20);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "소속대리점";
            // 
            // ctr_tbx_shop_company_name
            // 
            this.ctr_tbx_shop_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_shop_company_name.Name = "ctr_tbx_shop_company_name";
            this.ctr_tbx_shop_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_company_name.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_shop_company_name.TabIndex = 29;
            this.ctr_tbx_shop_company_name.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 20);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "전화번호";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(102, 90);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_shop_name.TabIndex = 32;
            this.ctr_tbx_shop_name.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 20);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "가맹점명";
            // 
            // ctr_tbx_shop_locate_name
            // 
            this.ctr_tbx_shop_locate_name.Location = new System.Drawing.Point(102, 68);
            this.ctr_tbx_shop_locate_name.Name = "ctr_tbx_shop_locate_name";
            this.ctr_tbx_shop_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_locate_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_locate_name.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_shop_locate_name.TabIndex = 31;
            this.ctr_tbx_shop_locate_name.TabStop = false;
            // 
            // ctr_tbx_shop_tel_num
            // 
            this.ctr_tbx_shop_tel_num.Location = new System.Drawing.Point(102, 112);
            this.ctr_tbx_shop_tel_num.Name = "ctr_tbx_shop_tel_num";
            this.ctr_tbx_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_tel_num.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_shop_tel_num.TabIndex = 33;
            this.ctr_tbx_shop_tel_num.TabStop = false;
            // 
            // ctr_tbx_shop_state
            // 
            this.ctr_tbx_shop_state.Location = new System.Drawing.Point(102, 46);
            this.ctr_tbx_shop_state.Name = "ctr_tbx_shop_state";
            this.ctr_tbx_shop_state.Properties.AutoHeight = false;
            this.ctr_tbx_shop_state.Properties.ReadOnly = true;
            this.ctr_tbx_shop_state.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_shop_state.TabIndex = 30;
            this.ctr_tbx_shop_state.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(5, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 20);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "출발지명";
            // 
            // FormDlgTalkMessageFromShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 498);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.groupControl_send_message);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl_recv_message);
            this.Name = "FormDlgTalkMessageFromShop";
            this.Text = "가맹점 메세지 수신";
            this.Load += new System.EventHandler(this.FormDlgTalkMessageFromShop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_recv_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv_message)).EndInit();
            this.groupControl_recv_message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).EndInit();
            this.groupControl_send_message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
