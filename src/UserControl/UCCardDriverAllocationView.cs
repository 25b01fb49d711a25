/*
 * Shows drivers as a grid of fixed-width card controls inside a scrollable panel. The six-argument
 * loadDriverCard stores the filter values and fills m_list_driver from a stored procedure. It then
 * builds one hidden card per driver that passes the search filter and lays the cards out with
 * reDrawControl. Each card reports clicks through onNotifySelectCard, which marshals to the UI
 * thread. selectDriverCard then toggles that card's highlight and hands the selection to
 * SelectCallback. This control disposes its cards on every rebuild and in clearList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.UserControl
{
    public partial class UCCardDriverAllocationView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Setting this stores the count, recomputes the card height and lays the cards out again.
        /// </summary>
        [Category("UserProperties")]
        [Browsable(true)]
        [Description("콜 갯수")]
        public int UC_ROW_COUNT
        {
            get { return m_row_count; }
            set { setRowCount(value); }
        }

        /// <summary>
        /// Setting this only pushes the flag to the existing cards; no data is reloaded.
        /// </summary>
        [Category("UserProperties")]
        [Browsable(true)]
        [Description("완료콜만 보기")]
        public bool UC_ONLY_DONE
        {
            get { return m_only_done; }
            set { setFilterOrderDone(value); }
        }

        /// <summary>
        /// Filter state, overwritten on each call to the six-argument loadDriverCard and read by
        /// loadDriverList and the parameterless loadDriverCard.
        /// </summary>
        private int m_company_id = 0;
        private int m_driver_state = 0;
        private int m_search_type = 0;
        private string m_search_text = "";
        private int m_row_count = 0;
        private bool m_only_done = false;

        /// <summary>
        /// m_list_driver holds every row from the query. m_list_card holds one card for each driver
        /// that passed the search, in the same order.
        /// </summary>
        private List<ObjDriver> m_list_driver = new List<ObjDriver>();
        private List<UCCardDriverAllocation> m_list_card = new List<UCCardDriverAllocation>();
        /// <summary>
        /// Width is fixed and sets the column count; height is replaced by setCardHeight.
        /// </summary>
        private int m_card_width = 370;
        private int m_card_height = 300;
        /// <summary>
        /// Zero and empty strings mean no driver is selected.
        /// </summary>
        private int m_selected_driver_id = 0;
        private string m_selected_driver_name = "";
        private string m_selected_driver_num = "";

        public delegate void SelectCardCallback(int _driver_id , string _driver_name , string _driver_num);
        public SelectCardCallback SelectCallback;

        public UCCardDriverAllocationView()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        public void setCallback(SelectCardCallback _call_back)
        {
            this.SelectCallback = _call_back;
        }

        /// <summary>
        /// Disposes every card, empties both lists and lays out the now-empty view.
        /// </summary>
        public void clearList()
        {
            foreach (var card in m_list_card)
            {
                card.Dispose();
            }
            m_list_card.Clear();
            m_list_driver.Clear();
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A negative company id shows a warning and returns before the list is cleared, so the
        /// previous drivers stay loaded.
        /// </summary>
        private void loadDriverList()
        {
            if (0 > m_company_id)
            {
                KnDevexpressFunc.showMessage("라이더가 소속된 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Cleared before querying, so a failed open or a null result leaves an empty list.
            m_list_driver.Clear();

            try
            {
                DataTable dt_result = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_state_cd", m_driver_state);
                        dt_result = conn.execDatatableProcedure("ccp_Driver_SelectList2");
                    }
                }
                if (dt_result != null)
                {
                    foreach (DataRow dr in dt_result.Rows)
                    {
                        ObjDriver data = new ObjDriver();
                        data.setObj(dr);
                        m_list_driver.Add(data);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the list may be partly filled; the error goes to detectException
                // and the cursor is restored.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        public void loadDriverCard(int _compnay_id , int _state_cd , bool _only_done , int _search_type , string _search_text , int _row_count)
        {
            m_company_id = _compnay_id;
            m_driver_state = _state_cd;
            m_only_done = _only_done;
            m_search_type = _search_type;
            m_search_text = _search_text;
            m_row_count = _row_count;

            // Order matters: the query must fill m_list_driver before the cards are built from it,
            // and the cards exist hidden until reDrawControl shows them.
            loadDriverList();
            loadDriverCard();

            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the cards from the already-loaded drivers with the current search values,
        /// without querying again.
        /// </summary>
        public void loadDriverCard()
        {
            foreach (var card in m_list_card)
            {
                card.Dispose();
            }
            m_list_card.Clear();
            foreach (ObjDriver data in m_list_driver)
            {
                bool bSearch = true;
                // Type 0 matches the name, 1 the number and 2 the contact number. Any other type
                // keeps every driver. Contains is case-sensitive, and empty search text matches
                // everything.
                switch (m_search_type)
                {
                    case 0:
                        {
                            bSearch = data.driver_name.Contains(m_search_text);
                        }
                        break;
                    case 1:
                        {
                            bSearch = data.driver_num.Contains(m_search_text);
                        }
                        break;
                    case 2:
                        {
                            // The text is tested against both the normalized and the formatted
                            // phone number, so a match in either one keeps the driver.
                            var phone = KnUtil.parseNormalString(data.driver_contact_num);
                            var formatPhone = KnUtil.formatTelNumber(phone);
                            bSearch = phone.Contains(m_search_text) || formatPhone.Contains(m_search_text);
                        }
                        break;
                }
                if (bSearch == false)
                {
                    continue;
                }
                UCCardDriverAllocation card_driver = new UCCardDriverAllocation(this.ctr_xtraScrollableControl, onNotifySelectCard, m_only_done);
                card_driver.SetDriver(data);
                card_driver.Width = m_card_width;
                // setCardHeight also stores the height in m_card_height, which reDrawControl uses
                // for row spacing.
                card_driver.Height = setCardHeight();
                // Kept hidden until reDrawControl has given it a position.
                card_driver.Hide();
                m_list_card.Add(card_driver);
            }
        }

        public void reDrawControl()
        {
            if (m_list_card == null)
            {
                return;
            }

            // The panel's scroll position and size are reset before the cards are placed again.
            this.ctr_xtraScrollableControl.VerticalScroll.Value = 0;
            this.ctr_xtraScrollableControl.Size = new System.Drawing.Size(0, 0);
            this.ctr_xtraScrollableControl.Invalidate();

            // With no cards, only a repaint is requested.
            if (m_list_card.Count() <= 0)
            {
                this.Invalidate();
                return;
            }

            int col = 0;
            int row = 0;

            if (0 < m_list_card.Count())
            {
                var client_size = this.ClientSize;
                // Columns are the whole number of cards that fit across. For example, an 800-pixel
                // width gives 800 / 370 = 2 columns. A width under 370 gives 0, and the method
                // returns with the cards still hidden.
                col = client_size.Width / m_card_width;
            }

            if (0 >= col)
            {
                return;
            }

            row = m_list_card.Count() / col;
            if (0 < m_list_card.Count() - (col * row))
            {
                row++;
            }

            int card_row = 0;
            int card_coll = 0;
            foreach (var card in m_list_card)
            {
                Control card_control = card as Control;
                // Wraps to the next row once the column count is reached. With 2 columns and a
                // height of 323, the cards go at (0,0), (370,0), (0,323) and so on.
                if (card_coll >= col)
                {
                    card_row++;
                    card_coll = 0;
                }

                int x_pos = (card_coll * m_card_width);
                int y_pos = card_row * m_card_height;

                // Every card is resized to the current m_card_height, so a changed row count
                // reaches existing cards here.
                card_control.Size = new System.Drawing.Size(m_card_width, m_card_height);
                card_control.Location = new System.Drawing.Point(x_pos, y_pos);
                card_coll++;
            }
            // Cards are shown only after all of them are positioned.
            foreach (var card in m_list_card)
            {
                Control card_control = card as Control;
                card_control.Show();
            }
        }

        private void UCCardDriverAllocation_SizeChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }

        private void setRowCount(int _count)
        {
            m_row_count = _count;
            // The return value is ignored; the call only matters for updating m_card_height.
            setCardHeight();
            this.Cursor = Cursors.WaitCursor;
            reDrawControl();
            this.Cursor = Cursors.Default;
        }
        private void setFilterOrderDone(bool _only_done)
        {
            m_only_done = _only_done;
            foreach (var item in this.m_list_card)
            {
                item.setOnlyDone(m_only_done);
            }
        }

        /// <summary>
        /// 행 수와 행 높이에 따른 카드 높이 자동 설정
        /// </summary>
        private int setCardHeight()
        {
            // The row height comes from the PROGRAM_SETUP config under the login id, with a
            // default of 22. With 10 rows and a row height of 22 the card is 52 + 11 × 23 + 18 =
            // 323.
            var devices = new ModelDevice();
            int iRowHeight = 10;

            if (devices != null)
            {
                iRowHeight = devices.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "grid_row_height", 22);
            }
            m_card_height = 52 //header
                + ((m_row_count+1) * (iRowHeight+1)) //body
                + 18; //footer
            return m_card_height;
        }

        void onNotifySelectCard(int _driver_id)
        {
            // Invoke needs a window handle, so notifications that arrive before the handle exists
            // are dropped.
            if (this.IsHandleCreated == false)
            {
                return;
            }
            // Invoke runs selectDriverCard synchronously on the UI thread, and the notifying
            // caller waits until it finishes.
            this.Invoke(new MethodInvoker(
            delegate ()
            {
                selectDriverCard(_driver_id);
            }
            ));
        }

        /// <summary>
        /// Clicking the highlighted card deselects it and reports 0 and empty strings. Clicking any
        /// other card selects it and unhighlights the rest. If no card has the id, every card is
        /// unhighlighted and neither the stored selection nor the callback is touched.
        /// </summary>
        private void selectDriverCard(int _driver_id)
        {
            foreach (var card in this.m_list_card)
            {
                if (card.UCDriverID == _driver_id)
                {
                    if (card.getHighlight() == true)
                    {
                        card.setHighlight(false);
                        m_selected_driver_id = 0;
                        m_selected_driver_name = "";
                        m_selected_driver_num = "";
                    }
                    else
                    {
                        card.setHighlight(true);
                        m_selected_driver_id = card.UCDriverID;
                        m_selected_driver_name = card.UCDriverName;
                        m_selected_driver_num = card.UCDriverNum;
                    }
                    if (this.SelectCallback != null)
                    {
                        SelectCallback(m_selected_driver_id, m_selected_driver_name, m_selected_driver_num);
                    }
                }
                else
                {
                    card.setHighlight(false);
                }
            }
        }
        /// <summary>
        /// Clears the selection and all highlights without calling SelectCallback.
        /// </summary>
        public void unselectAllCard()
        {
            m_selected_driver_id = 0;
            m_selected_driver_name = "";
            m_selected_driver_num = "";
            foreach (var card in this.m_list_card)
            {
                card.setHighlight(false);
            }
        }
    }
}
