/*
 * Holds the event handlers and helpers of the rider dialog: deleting and zooming the license
 * picture, picking the company, validating and saving the rider, license and real-name checks,
 * moving a rider to another company, picking a deduct group, loading tab sub-forms on demand, and
 * server actions such as app shutdown and closing the rider's day. m_obj_driver is the state all
 * handlers share; saving copies the controls into it with setDlgObjectData, validates it, then
 * stores it together with the typed authority number. A driver_id of 0 marks a rider not yet
 * saved, which needs add authority, while a positive id needs edit authority.
 * m_dt_last_authority_num_send throttles authority-number requests and is moved back by the save
 * so a new request can follow at once.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using Newtonsoft.Json;

using System.Net.Json;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Model;


using System.Data;
using System.Web;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 라이더 다이알로그
    /// </summary>
    public partial class FormDlgDriver : FormDlgBase
    {
#region 그림 처리

        /// <summary>
        /// Deletes the stored license picture on the server. Without the add authority (new rider)
        /// or edit authority (saved rider) it returns with no message. It only acts when a picture
        /// object exists with a positive driver_id and a non-empty file_url.
        /// </summary>
        private void ctr_btn_picture_delete_Click(object sender, EventArgs e)
        {
            if (m_obj_driver.driver_id == 0 && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
                return;

            if (0 < m_obj_driver.driver_id && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT))
                return;

            if (null != m_obj_driver_license_picture && 0 < m_obj_driver_license_picture.driver_id && "" != m_obj_driver_license_picture.file_url)
            {
                // deleteToWeb returns an empty string on success and a message otherwise. The
                // image and the local picture object are cleared only on success, so a failed
                // delete leaves the picture shown.
                string result = m_obj_driver_license_picture.deleteToWeb();
                
                if ("" == result)
                {
                    ctr_picture.Image = null;
                    m_obj_driver_license_picture.initObj();
                }
                else
                    KnDevexpressFunc.showMessage(result, MessageBoxIcon.Error);
            }
        }

#endregion
        
        #region 화면처리
        /// <summary>
        /// Checks m_obj_driver, not the controls, so setDlgObjectData must run first. It stops at
        /// the first failure and shows one error. The required fields (company, name, employee
        /// number, contact number, device number) are checked first, with a value that is empty
        /// after trimming counting as missing. The two server-side in-use checks come last, so they
        /// never run on blank values.
        /// </summary>
        private bool isVailDataToSave()
        {
            // A company_id of zero or below means no company is selected.
            if (0 >= m_obj_driver.company_id)
            {
                KnDevexpressFunc.showMessage("저장 할 라이더의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Error);
                return false;
            }

            if ("" == m_obj_driver.driver_name.Trim())
            {
                KnDevexpressFunc.showMessage("저장 할 라이더명을 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            if ("" == m_obj_driver.driver_num.Trim())
            {
                KnDevexpressFunc.showMessage("저장 할 라이더사번을 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            if ("" == m_obj_driver.driver_contact_num.Trim())
            {
                KnDevexpressFunc.showMessage("저장 할 라이더의 연락처번호를 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            if ("" == m_obj_driver.driver_device_num.Trim())
            {
                KnDevexpressFunc.showMessage("저장 할 라이더의 단말기번호를 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            // getDriverNumCheck returns false when the employee number is already in use. The
            // rider's own id is passed along with the company.
            if (false == ObjDriver.getDriverNumCheck(m_obj_driver.company_id, m_obj_driver.driver_id, m_obj_driver.driver_num))
            {
                KnDevexpressFunc.showMessage("입력하신 라이더사번은 이미 사용 중입니다.", MessageBoxIcon.Error);
                return false;
            }

            if (false == ObjDriver.getDriverDeviceNumCheck(m_obj_driver.company_id, m_obj_driver.driver_id, m_obj_driver.driver_device_num))
            {
                KnDevexpressFunc.showMessage("입력하신 단말기번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Runs the save path: the authority check, the state-change confirmation, copying the
        /// controls, validation, then saveToDB. On a positive ResultCode the returned id becomes
        /// driver_id, the change delegate runs, and the dialog closes with OK. On failure the
        /// dialog stays open with a message.
        /// </summary>
        private void objectSave()
        {
            if (m_obj_driver.driver_id == 0 && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
                return;

            if (0 < m_obj_driver.driver_id && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT))
                return;

            // The confirmation only appears when the state combo differs from the loaded state_cd.
            // For example, loaded 1 and selected 2 leads to the popup, while loaded 1 and selected
            // 1 skips it.
            if (m_obj_driver.state_cd != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)))
            {
                ModelDevice model = new ModelDevice();
                // A stored day-of-month (default 0) is compared with today's DateTime.Now.Day, and
                // the popup is skipped when they match. The default 0 never matches, because Day
                // runs from 1 to 31.
                if (model.readConfigInt("PopupStateChangeMessage", TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage.TargetType.Driver.ToString(), 0) != DateTime.Now.Day)
                {
                    String strMemo;
                    // Key 1 is the operating state and gets a short notice. Any other key gets a
                    // warning that deduct policies stop and older unpaid records are deleted.
                    if (KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)) == 1)
                    {
                        // 운영 상태로 설정 할 경우
                        strMemo = "선택하신 [" + m_obj_driver.driver_name + "] 라이더를 [운영] 상태로 설정합니다" + "\n\n";
                    }
                    else
                    {
                        // 운영 상태가 아닐 경우
                        strMemo = "1. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다." + "\n";
                        strMemo += "2. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다." + "\n";
                        strMemo += "선택하신 [" + m_obj_driver.driver_name + "] 라이더 상태를 변경합니다" + "\n\n";
                    }

                    TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage obj = new TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage(TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage.TargetType.Driver
                                                                                                                                               , "라이더 운영상태 설정"
                                                                                                                                               , strMemo);
                    // Any result other than OK cancels the whole save before the controls are
                    // copied or validated.
                    if (obj.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            // This must come before isVailDataToSave, because validation reads m_obj_driver.
            setDlgObjectData();

            if (!isVailDataToSave())
                return;

            // 모두 저장해서 리턴값 받자.
            ObjProcedureResult objResult;

            // Moving the last send time four minutes back makes now minus it equal 4 minutes,
            // which is at least 2, so the throttle in btnReqAuthorityNumSend_Click lets the next
            // request through.
            m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-4);
            String strAuthNumber = tbxReqAuthorityNumber.Text.Trim();
            // The authority number is sent as typed after trimming, and is empty if nothing was
            // entered.
            objResult = m_obj_driver.saveToDB(AppCore.Instance.getLoginUserLoginKey(), strAuthNumber);

            // 저장 처리
            if (0 < objResult.ResultCode)
            {
                // ResultValue carries the saved rider id. For a new rider this replaces 0, so
                // savePicture and the delegate get the real id.
                m_obj_driver.driver_id = (int)objResult.ResultValue;

                if (0 < m_obj_driver.driver_id)
                {
                    savePicture();
                }

                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 업데이트 델리게이트는 다이알로그가 닫히기 전에 실행 추가 20160601
                if (m_onChangeObjectDelegate != null)
                    m_onChangeObjectDelegate(m_obj_driver.driver_id);

                // DialogResult is set before Close so a caller using ShowDialog sees OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The server's message is preferred, and the generic failure text is used only
                // when it is empty.
                if (string.Empty != objResult.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void savePicture()
        {
        }

#endregion

#region 업체변경

        /// <summary>
        /// Ignored when the box is disabled or read-only, or when the pressed button is disabled.
        /// Ellipsis and Search open the search, Delete clears the company through selectCompany(0),
        /// and any other button kind does nothing.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly || !e.Button.Enabled)
                return;


            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                case ButtonPredefines.Search:
                    searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }
        
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
                return;

            // Tab triggers the search as well as Enter, so tabbing out of the box also opens the
            // popup.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company popup filtered by the trimmed box text and placed at the box. Only an
        /// OK result with a positive company id is applied; a cancel keeps the current company.
        /// </summary>
        private void searchCompany()
        {
            string tmp = "";
            tmp = ctr_tbx_company_select.Text.Trim();
            
            FormPopup.FormPopupCompanySelect popup = new FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false,false,false,true);

            System.Drawing.Point p = this.PointToScreen(ctr_tbx_company_select.Location);
            popup.Location = p;
            popup.setFilterInfo(tmp);

            if (DialogResult.OK == popup.ShowDialog())
            {
                if (null != popup.SelectedCompany && 0 < popup.SelectedCompany.company_id)
                {
                    selectCompany(popup.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// A zero or negative id clears the selection, and a positive id loads that company. Both
        /// paths refresh the fee group and the rider management group, so those sections always
        /// follow the chosen company.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";

                // 수수료
                setOrderFeeGroup();

                // 라이더 기본 관리정책
                setDriverManagementGroup();

                return;
            }

            m_obj_selected_company.loadFromDB(_company_id);
            
            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            // 수수료
            setOrderFeeGroup();

            // 라이더 기본 관리정책
            setDriverManagementGroup();
        }
#endregion

#region 사진, 줌
        /// <summary>
        /// Adds 10 percent and clamps the result through ValidateZoom. Clip mode is set so the
        /// explicit ZoomPercent applies instead of the fit mode that reset restores. Does nothing
        /// when no image is loaded.
        /// </summary>
        private void ctr_btn_zoom_in_Click(object sender, EventArgs e)
        {
            if (ctr_picture.EditValue == null)
                return;

            ctr_picture.Properties.SizeMode = PictureSizeMode.Clip;
            m_picture_zoom_percent = ValidateZoom(m_picture_zoom_percent + 10);
            ctr_picture.Properties.ZoomPercent = m_picture_zoom_percent;
            ctr_picture.Refresh();
        }

        private void ctr_btn_zoom_out_Click(object sender, EventArgs e)
        {
            if (ctr_picture.EditValue == null)
                return;

            ctr_picture.Properties.SizeMode = PictureSizeMode.Clip;
            // Steps down by 10, clamped at 1. For example, 5 - 10 = -5, which becomes 1.
            m_picture_zoom_percent = ValidateZoom(m_picture_zoom_percent - 10);
            ctr_picture.Properties.ZoomPercent = m_picture_zoom_percent;
            ctr_picture.Refresh();
        }

        /// <summary>
        /// Computes the fit-to-box zoom from the smaller of the width and height ratios, so the
        /// whole image shows. For example, a 400x300 box and an 800x1200 image give 0.5 and 0.25,
        /// so the zoom is 25 percent.
        /// </summary>
        private void originalZoomPercent()
        {
            double ratioWided = (double)ctr_picture.ClientSize.Width / (double)ctr_picture.Image.Width;
            double ratioHeighted = (double)ctr_picture.ClientSize.Height / (double)ctr_picture.Image.Height;
            double zoomRatio = System.Math.Min(ratioWided, ratioHeighted);

            ctr_picture.Properties.ZoomPercent = ValidateZoom(zoomRatio * 100);

            // Kept as the baseline that the reset button returns to, and as the starting point for
            // later steps.
            m_original_picture_zoom_percent = ctr_picture.Properties.ZoomPercent;
            m_picture_zoom_percent = m_original_picture_zoom_percent;
        }
        
        /// <summary>
        /// Clamps a zoom to the range 1 to MAX_ZOOM_PERCENT. For example, 0.4 returns 1, and a
        /// value above the maximum returns the maximum.
        /// </summary>
        private double ValidateZoom(double zoom)
        {
            if (zoom < 1)
            {
                return 1d;
            }
            else if (zoom > MAX_ZOOM_PERCENT)
            {
                return MAX_ZOOM_PERCENT;
            }
            return zoom;
        }

        /// <summary>
        /// Restores Zoom size mode and the baseline percent, and syncs the tracked value so the
        /// next step starts from the baseline.
        /// </summary>
        private void ctr_btn_zoom_reset_Click(object sender, EventArgs e)
        {
            if (ctr_picture.EditValue == null)
                return;

            ctr_picture.Properties.SizeMode = PictureSizeMode.Zoom;
            ctr_picture.Properties.ZoomPercent = m_original_picture_zoom_percent;
            ctr_picture.Refresh();
            m_picture_zoom_percent = m_original_picture_zoom_percent;
        }
        /// <summary>
        /// Keeps m_picture_zoom_percent in step with the control's own zoom changes, clamped, so
        /// the buttons step from the value actually shown.
        /// </summary>
        private void ctr_picture_ZoomPercentChanged(object sender, EventArgs e)
        {
            m_picture_zoom_percent = ValidateZoom(ctr_picture.Properties.ZoomPercent);
            ctr_picture.Properties.ZoomPercent = m_picture_zoom_percent;
        }

#endregion

#region 면허증 실명인증
        /// <summary>
        /// Starts license verification with the name, license number and the type code kept in the
        /// type box's Tag. On OK the type and number boxes are locked and filled from the popup,
        /// and the rider's license-check flag is set. A cancel changes nothing.
        /// </summary>
        private void ctr_btn_license_Click(object sender, EventArgs e)
        {
            string driver_name = ctr_tbx_driver_name_2.Text.Trim();
            string license_number = ctr_tbx_license_num.Text.Trim();
            int licn_con_cd = KnUtil.parseInt32(ctr_tbx_license_type_cd.Tag.ToString());
            
            FormDlgRealLicense popup = new FormDlgRealLicense(this, driver_name, license_number, licn_con_cd);

            DialogResult result = popup.ShowDialog();
            if (DialogResult.OK == result)
            {
                ctr_tbx_license_type_cd.Enabled = false;
                ctr_tbx_license_num.Enabled = false;

                // The box shows the enum name, while Tag keeps the numeric code that is read back
                // on the next verification.
                ctr_tbx_license_type_cd.Text = Enum.GetName(typeof(ObjDriver.DRIVER_LICENSE_TYPE), popup.resultLicnConCode);
                ctr_tbx_license_type_cd.Tag = popup.resultLicnConCode;
                ctr_tbx_license_num.Text = popup.resultLicenseNumber;

                m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_LICENSE_CHECK, true);
            }
        }

#endregion

#region 기타
        private void ctr_tbx_driver_contact_num_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ctr_tbx_driver_device_num_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
#endregion
        
#region 업체변경

        /// <summary>
        /// Moves the saved rider to another company. The popup must return OK with a different
        /// company and a positive id, and the user must confirm with Yes. A non-empty server
        /// message is shown, and only ResultCode 1 closes the dialog with OK. Any other outcome
        /// keeps the dialog open.
        /// </summary>
        private void ctr_btn_change_company_Click(object sender, EventArgs e)
        {
            // 모두 저장해서 리턴값 받자.
            ObjProcedureResult objResult = null;
            FormPopup.FormPopupCompanySelect popup = new FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            System.Drawing.Point p = this.PointToScreen(ctr_btn_change_company.Location);
            popup.Location = p;

            if (DialogResult.OK == popup.ShowDialog() && popup.SelectedCompany.company_id != m_obj_driver.company_id)
            {
                if (null != popup.SelectedCompany && 0 < popup.SelectedCompany.company_id)
                {
                    if (KnDevexpressFunc.showMessage(string.Format("소속을 [ {0} ] 에서 [ {1} ] 으로 변경 하시겠습니까?", m_obj_driver.company_name, popup.SelectedCompany.company_name)
                                                , "소속변경 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        objResult = changeDriverCompany(m_obj_driver.driver_id, popup.SelectedCompany.company_id);
                    }
                }
            }

            // 저장 처리
            if (null != objResult)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage);
                }

                if (1 == objResult.ResultCode)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs ccp_Driver_ChangeCompany with the login key, the rider id and the new company id.
        /// The result starts as code 0 with an empty message, so a failed open or an exception
        /// returns that. The caller then shows nothing and keeps the dialog open. Exceptions go to
        /// AppCore.detectException instead of being thrown.
        /// </summary>
        private ObjProcedureResult changeDriverCompany(int _sel_driver_id, int _new_company_id)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no parameters are added and the default result is
                    // returned.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_sel_driver_id", _sel_driver_id);
                        conn.addParameter("@_new_company_id", _new_company_id);

                        DataTable table = conn.execDatatableProcedure("ccp_Driver_ChangeCompany");
                        objResult.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
            return objResult;
        }
#endregion

#region 적립금대상 라이더 그룹 선택
        /// <summary>
        /// Opens the deduct-group popup without blocking (Show, not ShowDialog). It is loaded with
        /// the groups of the rider's company and centered on this form. The choice comes back
        /// through onPopupCallbackDriverDeductSelected.
        /// </summary>
        private void ctr_btn_cash_deduct_group_assign_Click(object sender, EventArgs e)
        {
            FormPopup.FormPopupDriverDeductGroupSelect popup = new FormPopup.FormPopupDriverDeductGroupSelect(this, onPopupCallbackDriverDeductSelected);
            
            if (null != popup)
            {
                // 팝업쪽 초기 정보 셋팅
                popup.loadObjList(m_obj_driver.company_id);

                // 팝업창 위치변경
                new KnFormLocateCenter(this, popup);

                popup.Show();
            }
        }

        /// <summary>
        /// Receives a DataRow, or null. A null argument still produces a new, unfilled group object
        /// that is passed on, so it does not take the clearing path of setDriverDeductObject.
        /// </summary>
        private void onPopupCallbackDriverDeductSelected(object _obj)
        {
            ObjDriverDeductGroup obj = new ObjDriverDeductGroup();
            if (null != _obj)
                obj.setObj((DataRow)_obj);

            setDriverDeductObject(obj);
        }

        /// <summary>
        /// Null sets the group id to 0 and blanks the name; otherwise the group's id and name are
        /// copied. Only m_obj_driver and the text box change, and the choice is stored when
        /// objectSave runs.
        /// </summary>
        private void setDriverDeductObject(ObjDriverDeductGroup _new_obj)
        {
            if (null == _new_obj)
            {
                m_obj_driver.driver_cash_deduct_group_id = 0;
                ctr_tbx_cash_deduct_group_name.Text = "";
            }
            else
            {
                m_obj_driver.driver_cash_deduct_group_id = (int)_new_obj.group_id;
                ctr_tbx_cash_deduct_group_name.Text = _new_obj.group_name;
            }
        }

        private void ctr_btn_cash_deduct_group_delete_Click(object sender, EventArgs e)
        {
            setDriverDeductObject(null);
        }

#endregion

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            loadSelectedTabData();
        }

        /// <summary>
        /// Loads tab contents on demand. The basic-info tab needs nothing. The history and
        /// external-partner tabs reuse the cached sub-form in m_dic_tab_sub_form while its handle
        /// exists. Otherwise a new one is built for the current driver_id, embedded, cached, and
        /// made the tab's only control.
        /// </summary>
        private void loadSelectedTabData()
        {
            int selected_page = xtraTabControl.SelectedTabPageIndex;
            if (-1 == selected_page)
                return;

            FormDlgSubBase form_child = null;

            // The page index is parsed as an enum number, so TAB_INDEX_TYPE values must match the
            // tab page order.
            TAB_INDEX_TYPE get_tab_type = (TAB_INDEX_TYPE)Enum.Parse(typeof(TAB_INDEX_TYPE), selected_page.ToString());
            switch (get_tab_type)
            {
                case TAB_INDEX_TYPE.BASIC_INFO:
                    // 특별히 불러오는 정보가 없음.
                    return;
                case TAB_INDEX_TYPE.DRIVER_HISTORY:
                    {
                        if (m_dic_tab_sub_form.ContainsKey(get_tab_type))
                            form_child = m_dic_tab_sub_form[get_tab_type];
                    }
                    break;
                case TAB_INDEX_TYPE.EXTERNAL_PARTER:
                    {
                        if (m_dic_tab_sub_form.ContainsKey(get_tab_type))
                            form_child = m_dic_tab_sub_form[get_tab_type];
                    }
                    break;
            }

            // A cached form whose handle is not created is rebuilt instead of reused.
            if (null == form_child ||
                false == form_child.IsHandleCreated)
            {
                switch (get_tab_type)
                {
                    case TAB_INDEX_TYPE.DRIVER_HISTORY:
                        form_child = new FormDriverSubTabDriverHistory(m_obj_driver.driver_id);
                        break;
                    case TAB_INDEX_TYPE.EXTERNAL_PARTER:
                        form_child = new FormDriverSubTabLinkNote(m_obj_driver.driver_id);
                        break;
                }

                if (null != form_child)
                {
                    // A Form must not be top-level to be added as a child control of a tab page.
                    form_child.TopLevel = false;
                    form_child.FormBorderStyle = FormBorderStyle.None;
                    form_child.Show();

                    m_dic_tab_sub_form[get_tab_type] = form_child;
                }

                xtraTabControl.TabPages[xtraTabControl.SelectedTabPageIndex].Controls.Clear();
                xtraTabControl.TabPages[xtraTabControl.SelectedTabPageIndex].Controls.Add(form_child);
            }
        }
        
        /// <summary>
        /// Asks the server to force-quit the rider's app, only for a saved rider and after a Yes. A
        /// positive code shows the message with the information icon, anything else with the error
        /// icon. A null result shows the network error, and a result with an empty message shows
        /// nothing.
        /// </summary>
        private void ctr_btn_driver_shutdown_Click(object sender, EventArgs e)
        {
            if (null == m_obj_driver || 0 == m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 라이더의 앱을 강제 종료 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ObjProcedureResult objResult = ObjDriver.shutdownDriverApp(m_obj_driver.driver_id);

            if (null != objResult)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the employment insurance dialog only for a saved rider; otherwise the click does
        /// nothing.
        /// </summary>
        private void ctr_btn_employment_insurance_Click(object sender, EventArgs e)
        {
            if (0 < m_obj_driver.driver_id)
            {
                FormDlgDriverEmpolymentInsurance popup = new FormDlgDriverEmpolymentInsurance(this, m_obj_driver.driver_id);
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// The Delete button clears the date to null.
        /// </summary>
        private void ctr_dte_out_datetime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                ctr_dte_out_datetime.EditValue = null;
        }

        /// <summary>
        /// The label is cleared first, so picking another type hides the note. The saved status
        /// memo shows only when the selected key is positive, equals the rider's stored
        /// bohum_type_cd, and the memo is not empty.
        /// </summary>
        private void ctr_cbx_bohum_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedKey = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_type));

            ctr_lbl_bohum_info.Text = "";
            if (0 < selectedKey && selectedKey == m_obj_driver.bohum_type_cd && 0 < m_obj_driver.bohum_state_memo.Length)
                ctr_lbl_bohum_info.Text = "※ " + m_obj_driver.bohum_state_memo;
        }

        /// <summary>
        /// Starts real-name verification with the name and number fields. The foreigner flag is
        /// read from the rider only when it is saved, and is false for a new one. On OK both fields
        /// become read-only and take the popup's results, and the foreigner and real-name-check
        /// flags are set.
        /// </summary>
        private void ctr_btn_realname_Click(object sender, EventArgs e)
        {
            string driver_name = ctr_tbx_driver_name_2.Text.Trim();
            string licensece_no = ctr_tbx_driver_social_num_2.Text.Trim();
            bool isForeigner = false;

            if (0 < m_obj_driver.driver_id)
                isForeigner = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_FOREIGNER);

            FormDlgRealName popup = new FormDlgRealName(this, driver_name, licensece_no, isForeigner);

            DialogResult result = popup.ShowDialog();
            if (DialogResult.OK == result)
            {
                ctr_tbx_driver_name_2.ReadOnly = true;
                ctr_tbx_driver_social_num_2.ReadOnly = true;

                ctr_tbx_driver_name_2.Text = popup.ResultName;
                ctr_tbx_driver_social_num_2.Text = popup.ResultSsnOrResidenceNo;

                m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_FOREIGNER, popup.ResultForeigner);

                m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_REAL_NAME_CHECK, true);
            }
        }

        /// <summary>
        /// Requests an authority number for the rider's company under the "driverDataChange" key.
        /// </summary>
        private void btnReqAuthorityNumSend_Click(object sender, EventArgs e)
        {
            //인증번호는 수정일때만 요청할 수 있음. 생성에서는 인증번호 요청버튼 비활성
            if (m_obj_driver.driver_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 수정 시 인증번호가 필요합니다.");
                return;
            }
            //인증번호 요청 시간이 마지막 요청시간과 2분 이내이면 에러
            TimeSpan timeSpan = DateTime.Now - m_dt_last_authority_num_send;
            // Two-minute throttle: with a last send at 10:00:00, a click at 10:01:30 gives 1.5
            // minutes and is refused.
            if (timeSpan.TotalMinutes < 2)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            ObjProcedureResult objResult = ObjTcmAuthNumTarget.requestToDB(ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY, m_obj_driver.company_id, "driverDataChange");
            if (null != objResult)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage);
                }

                // The send time is recorded only for ResultCode 1, so a failed request can be
                // retried at once.
                if (1 == objResult.ResultCode)
                {
                    m_dt_last_authority_num_send = DateTime.Now;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
            }
        }

        /// <summary>
        /// Mirrors the shutdown handler but calls DriverAttend to put the saved rider into the
        /// closed state. The same rules apply for the confirmation, the message icon and a null
        /// result.
        /// </summary>
        private void btnDriverAttend_Click(object sender, EventArgs e)
        {
            if (null == m_obj_driver || 0 == m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 라이더를 마감 상태로 변경 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ObjProcedureResult objResult = ObjDriver.DriverAttend(m_obj_driver.driver_id);

            if (null != objResult)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer's components when disposing, then lets the base dialog release its
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
