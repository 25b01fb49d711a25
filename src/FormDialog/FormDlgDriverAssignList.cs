/*
 * Shows driver allocation cards for a chosen company and passes the user's filters (driver state,
 * search field and text, done-only flag, row count) to ucCardDriverAllocationView.loadDriverCard
 * through searchViewData. A reload happens on the search button, F5, Enter in the search box, a
 * driver-state change or a company change, but only once the form is visible. One-click dispatch
 * is shared through AppCore: the card view reports a clicked driver through onNotifySelectDriver,
 * and the driver id is stored only while the toggle is on and the login user has the
 * ORDER_ONE_CLICK_DRIVER authority. The row count is saved per login id when the close button is
 * used.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using TelsaVan.CompanyUserPc.UserControl;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverAssignList : FormDlgBase
    {
        /// <summary>
        /// Holds the company whose id filters the search; it is reset with initObj for "all
        /// companies" and refilled by loadFromDB in selectCompany.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        public FormDlgDriverAssignList(Form _parent)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.ALLOCATION, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // 창 크기 조절
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;


            this.initMenuPanel();
        }

        public void setChangeOneClick()
        {
            // 원클릭 권한이 있는지 확인
            if(false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }
            // Assigning Checked raises ctr_check_oneclick_CheckedChanged, which refreshes the
            // caption and image and writes the value back to AppCore.
            if(AppCore.Instance.OneClickDriverUse != ctr_check_oneclick.Checked)
            {
                ctr_check_oneclick.Checked = AppCore.Instance.OneClickDriverUse;
            }
        }
        public void initMenuPanel()
        {
            {
                ucCardDriverAllocationView.setCallback(this.onNotifySelectDriver);
                setChangeOneClick();
                // Runs inside the constructor, so the form is not visible yet and the
                // searchViewData call made by selectCompany returns without loading. The same
                // holds for the driver-state selection below, which raises SelectedIndexChanged.
                selectCompany(AppCore.Instance.getLoginUserCompanyID());
            }
            {
                // Each enum value becomes a combo key (its number as text), with getStateString
                // supplying the shown text.
                foreach (int nKey in Enum.GetValues(typeof(ObjDriver.STATE_TYPE)))
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_state,
                        nKey.ToString(),
                        ObjDriver.getStateString(nKey));
                }
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_state,
                    1.ToString(), true);



                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더명");
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "휴대폰번호");
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

                ModelDevice config = new ModelDevice();
                if (config != null)
                {
                    // Reads the row count saved by ctr_btn_close_Click under the same section and
                    // login id, with 5 as the default. A stored value outside the spin range (0 to
                    // 100 from the designer) is ignored; for example, 150 keeps the default of 5.
                    int nValue = config.readConfigInt("DRIVER_ALLOCATION_CARD", AppCore.Instance.getLoginUserObj().m_login_id, "order_row_count", 5/*default*/);
                    if (ctr_spin_order_count.Properties.MinValue <= nValue && ctr_spin_order_count.Properties.MaxValue >= nValue)
                    {
                        m_order_row_count = nValue;
                        ctr_spin_order_count.Value = m_order_row_count;
                    }
                }

            }
            // Users without one-click authority cannot use the toggle, and its handlers also check
            // the authority.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                ctr_check_oneclick.Enabled = false;
            }
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Only this button saves the row count. Closing with F12 or the window frame skips the
            // save, because FormDlgAllocation_FormClosing is empty.
            ModelDevice config = new ModelDevice();
            if (config != null)
            {
                config.writeConfigLong("DRIVER_ALLOCATION_CARD", AppCore.Instance.getLoginUserObj().m_login_id, "order_row_count", m_order_row_count);
            }
            base.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void ctr_btn_view_change_Click(object sender, EventArgs e)
        {
        }
        private int m_order_row_count = 5;
        #region 검색
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        private void searchViewData()
        {
            // 라이더 목록 표시
            if (false == this.Visible)
            {
                return;
            }

            int nDriverState = -1;
            nDriverState = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_state));

            bool bJustDone = false;
            bJustDone = ctr_check_order_state_done.Checked;

            int nSearchType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type));
            string strSearchText = ctr_tbx_search_text.Text;

            // Uses the spin's current value, so the row count sent here matches UC_ROW_COUNT set
            // by the spin handler.
            int nRowCont = (int)ctr_spin_order_count.Value;

            ucCardDriverAllocationView.loadDriverCard(m_obj_selected_company.company_id, nDriverState, bJustDone, nSearchType, strSearchText, nRowCont);

        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. Only keys it leaves unhandled reach F5 (reload)
            // and F12 (close), and returning true consumes the key.
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        this.searchViewData();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        break;
                }
                return false;
            }
            return true;
        }


        #endregion

        /// <summary>
        /// Only passes the count to the card view; the list is not reloaded until the next search.
        /// </summary>
        private void ctr_spin_order_count_EditValueChanged(object sender, EventArgs e)
        {
            m_order_row_count = (int)ctr_spin_order_count.Value;
            ucCardDriverAllocationView.UC_ROW_COUNT = m_order_row_count;
        }

        private void FormDlgAllocation_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.searchViewData();
            }
        }

        /// <summary>
        /// Sets the view's done-only flag without reloading, like the row-count handler.
        /// </summary>
        private void ctr_check_order_state_done_CheckedChanged(object sender, EventArgs e)
        {
            ucCardDriverAllocationView.UC_ONLY_DONE = ctr_check_order_state_done.Checked;
        }

        private void ctr_cbx_driver_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.searchViewData();
        }

        private void ctr_check_oneclick_CheckedChanged(object sender, EventArgs e)
        {
            // The handler exits without changing anything, so the caption, image and AppCore flag
            // stay as they are for users without authority.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }
            ctr_check_oneclick.ImageOptions.Image =
                ctr_check_oneclick.Checked ? Resources.apply_16x16 : Resources.deleteblack_16x16;
            ctr_check_oneclick.Text = ctr_check_oneclick.Checked ? "원클릭배차 사용중" : "원클릭배차 미사용";
            // Turning the toggle off resets the target label and clears card selection.
            // setOneClickDriver with id 0 does not write AppCore.Instance.OneClickDriverID.
            if (false == ctr_check_oneclick.Checked)
            {
                setOneClickDriver(0, "", "");
                ucCardDriverAllocationView.unselectAllCard();
            }
            AppCore.Instance.OneClickDriverUse = ctr_check_oneclick.Checked;
        }
        #region 카드 선택
        private void onNotifySelectDriver(int _driver_id, string _driver_name, string _driver_num)
        {
            // Invoke needs a window handle, so callbacks that arrive before the handle exists are
            // dropped.
            if (false == IsHandleCreated)
            {
                return;
            }

            // The card view may call back from another thread, so the label update is marshalled
            // to the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                this.setOneClickDriver( _driver_id, _driver_name, _driver_num);
            }));
            
        }
        void setOneClickDriver(int _driver_id, string _driver_name, string _driver_num)
        {
            // 원클릭 권한이 있는지 확인
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }


            string strText = "대상라이더 : 없음";
            // The driver is recorded only while the toggle is on and the id is positive; otherwise
            // the label shows the "none" text. For example, id 7 gives "name /  number" and sets
            // OneClickDriverID to 7.
            if (true == ctr_check_oneclick.Checked && 0 < _driver_id)
            {
                strText = string.Format("{0} /  {1}", _driver_name, _driver_num);
                AppCore.Instance.OneClickDriverID = _driver_id;
            }
            ctr_label_selected_driver.Text = strText;
        }
        #endregion

        #region 회사 선택
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                // The ellipsis button opens the company popup, and the delete button resets to all
                // companies.
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab opens the popup and uses the typed text as its filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_company_select_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void searchCompany()
        {
            string stCompanySearchName = "";
            stCompanySearchName = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect form = new FormPopupCompanySelect(this, 1, 0, 
                FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // The textbox Location is relative to panel_top, which is docked at the form's origin,
            // so converting it from the form gives the textbox's screen position for the popup.
            Point after = this.PointToScreen(ctr_tbx_company_select.Location);
            form.Location = after;

            form.setFilterInfo(stCompanySearchName);
            if (System.Windows.Forms.DialogResult.OK == form.ShowDialog())
            {
                // Cancelling the popup, or choosing a company with no positive id, keeps the
                // current selection.
                if(null != form.SelectedCompany && 0 < form.SelectedCompany.company_id)
                {
                    this.selectCompany(form.SelectedCompany.company_id);
                }
            }
        }

        private void selectCompany(int _company_id)
        {
            // A zero or negative id means all companies. Both branches reload the cards, so the
            // list always follows the new selection.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                this.searchViewData();
                return;
            }
            else {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
                this.searchViewData();
            }
        }
        #endregion

    }
}
