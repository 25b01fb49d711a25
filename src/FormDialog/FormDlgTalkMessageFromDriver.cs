/*
 * Shows one driver's details and the message history between that driver and the logged-in
 * company, and sends new messages to the driver. Either constructor loads the driver into
 * m_send_driver (the first takes the id from a received message and also copies that message into
 * m_recv_message), then builds the grid columns. Load then fills the driver fields, runs the list
 * procedure for that driver and shows the received text. Sending saves a COMPANY_TO_DRIVER message
 * and reloads the list. Clicking a row or pressing Enter on it puts its text into the received or
 * the sent memo, depending on whether to_id equals the login company id.
 */
#region USING

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion USING

namespace TelsaVan.CompanyUserPc.FormDialog {
    // 라이더 정보
    public partial class FormDlgTalkMessageFromDriver : FormDlgBase {

        #region MEMBER VARIABLE LIST..

        /// <summary>
        /// Filled only by the first constructor; Load checks its nid to decide whether to show a
        /// received body.
        /// </summary>
        private ObjTalkMessage m_recv_message = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY);
        /// <summary>
        /// Driver shown in the top fields, used as the driver filter for the list procedure, and
        /// the recipient of sent messages. loadFromDB runs only for an id above zero; the other
        /// methods treat driver_id &lt;= 0 as no driver.
        /// </summary>
        private ObjDriver m_send_driver = new ObjDriver();

        #endregion MEMBER VARIABLE LIST..

        #region CONSTRUCTOR..

        public FormDlgTalkMessageFromDriver( Form _parent , ObjTalkMessage _obj_message )
        {
            InitializeComponent();

            setBaseFormData(_parent, null , DLG_TYPE.TALK_MESSAGE_FROM_DRIVER , false); // 다이얼로그 경계선 설정..
            KnUtil.setDlgLocationParentCenter(_parent , this); 

            if (_obj_message != null)
            {
                // 수신 대상 메세지 설정..
                m_recv_message.setObj(_obj_message);

                // 수신 대상 라이더 정보 조회..
                if (_obj_message.from_id > 0)
                {
                    // The message's from_id is used as the driver id.
                    m_send_driver.loadFromDB(_obj_message.from_id);
                }
            }

            // 리스트 초기화..
            initListView();
        }

        /// <summary>
        /// Opens the dialog for a driver with no preselected message. m_recv_message stays as
        /// constructed, so Load fills the received memo only if its nid is already positive.
        /// </summary>
        public FormDlgTalkMessageFromDriver(Form _parent, int _driver_id )
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_DRIVER, false); // 다이얼로그 경계선 설정..
            KnUtil.setDlgLocationParentCenter(_parent, this);

            if (_driver_id > 0)
            {
                m_send_driver.loadFromDB(_driver_id);
            }

            // 리스트 초기화..
            initListView();
        }

        private void initListView()
        {
            GridView gridview = (GridView)gridControl.MainView;
            // The grid is unbound before its columns are rebuilt.
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);

            if (null != gridview)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "발신일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "구분", "message_direction", 60, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "메세지", "message_body", 200, true, HorzAlignment.Default, true, false);
                // from_id and to_id get width 1 and false where the visible columns pass true.
                // CustomDrawCell and selectMessage read to_id from each row.
                KnDevexpressFunc.gridviewColumnAdd(gridview, "발신", "from_id", 1, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "수신", "to_id", 1, false, HorzAlignment.Default, true, false);
            }

        }

        #endregion CONSTRUCTOR..

        #region FORM LOAD / UNLOAD EVENT HADLER..

        private void FormDlgTalkMessageFromDriver_Load(object sender, EventArgs e)
        {
			//
			// 라이더 정보 출력..
			//

			setDriverInfoToControl();
            // The list is loaded after the driver fields and uses m_send_driver.driver_id, so the
            // driver must already be loaded here.
            loadMessageList();

            if (m_recv_message.nid > 0)
            {
                // Setting Text raises EditValueChanged, which updates the received group's
                // character count.
                ctr_tbx_recv_message.Text = m_recv_message.message_body;
            }    

        }

        // 라이더 정보 출력..
        private void setDriverInfoToControl()
        {
            // With no loaded driver (id <= 0), every field is set to an empty string.
            if (m_send_driver.driver_id > 0)
            {
                ctr_tbx_driver_company_name.EditValue = m_send_driver.company_name;
                ctr_tbx_driver_state.EditValue = ObjDriver.getStateString(m_send_driver.state_cd);
                ctr_tbx_driver_num.EditValue = m_send_driver.driver_num;
                ctr_tbx_driver_name.EditValue = m_send_driver.driver_name;
                ctr_tbx_driver_contact_num.EditValue = KnUtil.formatTelNumber(m_send_driver.driver_contact_num);
            }
            else
            {
                ctr_tbx_driver_company_name.EditValue = "";
                ctr_tbx_driver_state.EditValue = "";
                ctr_tbx_driver_num.EditValue = "";
                ctr_tbx_driver_name.EditValue = "";
                ctr_tbx_driver_contact_num.EditValue = "";
            }
        }

        #endregion FORM LOAD / UNLOAD EVENT HADLER..



        #region PUBLIC METHOD LIST..

        private void loadMessageList()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // The current rows are cleared first. If the connection does not open, or the
                // procedure returns null, the grid stays empty rather than keeping old rows.
                // getGridViewDataSource creates and binds an empty table if none is bound yet.
                this.getGridViewDataSource().Clear();

                DataTable table = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The procedure is scoped by the login key, the login company and the
                        // current driver id.
                        conn.addParameter("@_login_key" , AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id" , AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_driver_id", m_send_driver.driver_id);
                        table = conn.execDatatableProcedure("ccp_TalkMessageCompanyAndDriver_List");
                    }
                }

                if (null != table)
                {
                    this.setGridViewDataSource(table);
                }
            }
            catch (Exception ex)
            {
                // The exception message is passed to detectException. The cursor is reset here and
                // again below, so it never stays a wait cursor.
                AppCore.detectException(ex.Message);
                this.Cursor = Cursors.Default;
            }


            this.Cursor = Cursors.Default;
        }
        // 입력 데이타 설정..
        public void setGridViewDataSource(DataTable _dt)
        {
            // makeTableSchema takes the table by ref and may change which table _dt refers to.
            // Binding after the call shows the adjusted table.
            ObjTalkMessage.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            foreach (DataColumn dc in _dt.Columns)
            {
                // Each column is made writable and nullable after binding, whatever the
                // procedure's result set declared.
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }

        }

        // 입력 데이타 설정..
        public DataTable getGridViewDataSource()
        {
            // Returns the bound table. When nothing is bound, it creates an empty table with the
            // message schema, binds it, and applies the same column settings as
            // setGridViewDataSource.
            DataTable table = (DataTable)gridControl.DataSource;
            if (table == null)
            {
                table = new DataTable();
                if (table != null)
                {
                    ObjTalkMessage.makeTableSchema(ref table);

                    gridControl.DataSource = table;
                    foreach (DataColumn dc in table.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return table;
        }

        #endregion PUBLIC METHOD LIST..

        #region CONTROL EVENT HANDLER..

        // 저장버튼..
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            sendMessageToDriver();
        }

        // 닫기 버튼
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_tbx_recv_message_EditValueChanged(object sender, EventArgs e)
        {
            int len = ctr_tbx_recv_message.Text.Length;
            // The 200 appears in the caption only; the designer sets no length limit on either
            // memo.
            groupControl_recv_message.Text = string.Format("수신 메세지 ({0}/200)" , len);
        }

        private void ctr_tbx_send_message_EditValueChanged(object sender, EventArgs e)
        {
            int len = ctr_tbx_send_message.Text.Length;
            groupControl_send_message.Text = string.Format("발신 메세지 ({0}/200)", len);
        }

        // 라이더에게 메세지를 보낸다..
        private void sendMessageToDriver()
        {

            // Sending needs a loaded driver and a body that is not blank after trimming. Either
            // failure shows an error and returns before anything is saved.
            if (m_send_driver.driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("메세지를 수신 할 라이더가 선택 되지 않았습니다." , MessageBoxIcon.Error);
                return;
            }

            if (ctr_tbx_send_message.Text.Trim().Length == 0)
            {
                KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다." , MessageBoxIcon.Error);
                return;
            }

            // The new message goes to the driver's own company and driver id. Its head is the
            // COMPANY_TO_DRIVER direction string plus a fixed suffix. The trimmed body is what
            // gets saved.
            ObjProcedureResult result = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER)
            {
                to_company_id = m_send_driver.company_id,
                to_id = m_send_driver.driver_id,
                message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER) + " 메세지",
                message_body = ctr_tbx_send_message.Text.Trim(),
            }.saveToDB();

            // A positive ResultCode counts as success: the send memo is cleared and the list is
            // reloaded from the database so the new message appears.
            if (0 < result.ResultCode)
            {
                ctr_tbx_send_message.Text = "";

                this.loadMessageList();
            }
            else
            {
                if (0 < result.ResultMessage.Length)
                {
                    // In this branch ResultCode is not positive, so the icon resolves to Error. An
                    // empty ResultMessage shows nothing.
                    KnDevexpressFunc.showMessage(result.ResultMessage , (0 < result.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                }
            }
        }

        #endregion CONTROL EVENT HANDLER..

        #region GRIDVIEW METHOD..

        /// <summary>
        /// Formats only reg_datetime, as "yyyy-MM-dd HH:mm". The early return needs both a negative
        /// focused row and a sender that is not a GridView. Any exception is written to the log
        /// instead of propagating.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender , CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "reg_datetime")
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = "-";
                    }
                    else
                    {
                        // A value whose text is under 8 characters becomes "-". For example,
                        // DBNull gives an empty string of length 0, so it shows "-". A longer
                        // value is cast to DateTime.
                        DateTime dt = ((e.Value == null) || (e.Value.ToString().Length < 8)) ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = (dt == DateTime.MinValue) ? "-" : dt.ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            catch( Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender , RowCellCustomDrawEventArgs e)
        {
            // Skips negative row handles (such as group and header rows) and senders that are not
            // a GridView.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Only the message_direction cell is drawn by hand, and only when the row's to_id is
            // not null. Other cells use default drawing.
            if (e.Column.FieldName == "message_direction" && (gridView.GetRowCellValue(e.RowHandle, "to_id") != null))
            {
                int to_id = (int)gridView.GetRowCellValue(e.RowHandle, "to_id");

                string message_direction = "";
                Bitmap image = null;
                int add_width = 4;

                // A row addressed to the login company is labelled as received from the driver;
                // any other row is labelled as sent.
                if (to_id == AppCore.Instance.getLoginUserCompanyID() ) // 수신
                {
                    message_direction = "수신";
                    image = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY, true);
                }
                else // 발신
                {
                    message_direction = "발신";
                    image = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER, true);
                }
                
                if (null != image)
                {
                    // The text is shifted by 4 pixels plus the icon width. For a 16x16 icon in a
                    // 20-pixel-high cell, the icon sits 2 pixels from the left and (20-16)/2 = 2
                    // pixels from the top, and the text starts 20 pixels in.
                    add_width += image.Width;

                    Point pt = new Point();
                    pt.X = e.Bounds.Location.X + 2;
                    pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - image.Height) / 2);

                    e.Graphics.DrawImage(image, pt.X, pt.Y, image.Width, image.Height);
                }

                Rectangle rt = new Rectangle(e.Bounds.X + add_width, e.Bounds.Y, e.Bounds.Width - add_width, e.Bounds.Height);

                e.Appearance.DrawString(e.Cache ,message_direction, rt);
                // Handled suppresses the grid's default text for this cell.
                e.Handled = true;
            }
        }


        // 메세지 선택함..
        private void selectMessage()
        {
            // Does nothing unless a data row is focused.
            if (gridView.FocusedRowHandle <= -1)
            {
                return;
            }

            if (gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"] != null)
            {
                int to_id = KnUtil.parseInt32(gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"].ToString());

                ObjTalkMessage obj = null;

                // A received row shows its body in the received memo and empties the send memo.
                // Any other row puts its body into the send memo, so pressing the send button next
                // would send that text again as a new message.
                if (to_id == AppCore.Instance.getLoginUserCompanyID())
                {
                    obj = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY);
                    obj.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

                    ctr_tbx_recv_message.Text = obj.message_body;
                    ctr_tbx_send_message.Text = "";
                }
                else
                {
                    obj = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER);
                    obj.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

                    ctr_tbx_recv_message.Text = "";
                    ctr_tbx_send_message.Text = obj.message_body;
                }
            }
        }

        private void gridView_RowClick(object sender , RowClickEventArgs e)
        {
            // Both conditions must hold to return early, so a click on a GridView sender always
            // continues past this check.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            MouseButtons mouseButton = e.Button;
            if (mouseButton != MouseButtons.Left)
            {
                return;
            }

            // Clicks that hit no column, such as empty space below the rows, are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
            if (hitInfo.Column == null)
            {
                return;
            }

            // The clicked row is focused before selectMessage runs, because selectMessage reads
            // FocusedRowHandle.
            gridView.FocusedRowHandle = e.RowHandle;
            this.selectMessage();
        }

        private void gridView_KeyDown(object sender , KeyEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            // Enter on the focused row selects its message the same way a left click does.
            if (e.KeyCode == Keys.Enter)
            {
                this.selectMessage();
            }
        }

        #endregion GRIDVIEW METHOD..
    }
}
