/*
 * Opens and manages the child views of the main MDI form, and loads the first screen and the
 * notice popup at startup. showFormView works in a fixed order: it returns early unless the form
 * is in running mode, then counts already-open views of the requested type against a per-type
 * limit, then checks the logged-in user's authority (and sometimes the company level) before
 * building the view. If a view is built, it becomes an MDI child of this form. Two view types are
 * handled differently: they show or hide dock panels instead of creating forms. The remaining
 * methods run setup steps (top panel, status bar, docked lists, skin styling) and fetch popup
 * notices from a stored procedure.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        // ㅁ. 함수 ------------------------------------------------------------------------------------
        // +. View 관리.
        void showFormView(FormView.FormViewBase.VIEW_TYPE _view_type, bool _show_error = false)
        {
            // << 실행 중 상태가 아닐 때.
            if (FORM_MODE.MODE_RUNNING != m_curr_mode)
            {
                // Views may only be opened while the form is in running mode. In any other mode, a
                // notice that times out after 3000 is shown and nothing is opened.
                FormPopup.FormPopupNotify.Show(this, "시스템 초기화 중입니다.\n\n잠시 후, 다시 시도해 주세요.", "알림", 3000);
                return;
            }

            // << 최대 보여줄 창의 개수.
            int maxViewCount = FormView.FormViewBase.getMaxViewCount(_view_type);

            // Counts open forms of the requested type. The count stops as soon as it reaches
            // maxViewCount.
            int viewCount = 0;
            // Application.OpenForms holds every open form in the process, including dialogs and
            // popups. The namespace check below narrows it to view forms.
            foreach (Form form in Application.OpenForms)
            {
                FormView.FormViewBase formViewBase = null;
                try
                {
                    // The namespace test runs before the cast. Even so, a form in that namespace
                    // that does not derive from FormViewBase makes the cast throw, and the catch
                    // then treats that form as not a view.
                    if (form.GetType().Namespace != "TelsaVan.CompanyUserPc.FormView")
                        formViewBase = null;
                    else
                        formViewBase = (FormView.FormViewBase)form;
                }
                catch
                {
                    formViewBase = null;
                }

                if (formViewBase != null)
                {
                    // CID list and order fee list are shown as dock panels by the switch below,
                    // not as counted forms, so they never take part in the limit check.
                    if (formViewBase.FORM_VIEW_TYPE != FormView.FormViewBase.VIEW_TYPE.VIEW_CID_LIST
                        && formViewBase.FORM_VIEW_TYPE != FormView.FormViewBase.VIEW_TYPE.VIEW_ORDER_FEE_LIST)
                    {
                        // Only forms whose window handle exists are counted. Example: with
                        // maxViewCount 2 and two today-order lists open, the second match makes
                        // viewCount 2; 2 <= 2, so that form is activated and no new view is
                        // created. If no form of the type is open, the count stays 0 and a new
                        // view is always built.
                        if (formViewBase.IsHandleCreated == true && formViewBase.FORM_VIEW_TYPE == _view_type)
                        {
                            viewCount++;
                            if (maxViewCount <= viewCount)
                            {
                                // The error box appears only when the caller passes _show_error.
                                // Either way, the existing form is brought forward.
                                if (_show_error == true)
                                    Lanlabex.Utility.KnDevexpressFunc.showMessage("이미 최대 허용 갯수 만큼의 창이 생성 되어 있습니다.", "창 생성 불가", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Activates the form that reached the limit, which is the last
                                // matching form in OpenForms order, and then leaves the method.
                                form.Activate();
                                return;
                            }
                        }
                    }
                }
            }

            // The wait cursor covers the construction of the view. It is reset after the switch,
            // whether or not a view was created.
            this.Cursor = Cursors.WaitCursor;

            // view stays null when the authority check fails or for the dock-panel cases. A null
            // view means nothing is shown and the user gets no message.
            FormView.FormViewBase view = null;
            switch (_view_type)
            {
                #region 기본 메뉴
                case FormView.FormViewBase.VIEW_TYPE.HOME:
                    {
                        // The home view needs the HOME_PAGE authority. loadFirstView checks the
                        // same authority before it calls this.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
                            view = new FormView.FormViewHome();
                    }
                    break;
                #endregion
                #region 배송 정보
                case FormView.FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                        {
                            // The today-order list gets two callbacks into this form: one updates
                            // the main window's order count, the other plays sounds. Its
                            // REDRAW_STOP starts from the current state of the status bar check
                            // item.
                            FormView.FormViewOrderTodayList vw = new FormView.FormViewOrderTodayList(new FormView.FormViewOrderTodayList.mainWndOrderCountCallback(updateControlMainWndOrderCount), new FormView.FormViewOrderTodayList.mainWndSoundPlayCallback(callback_playSound));
                            vw.REDRAW_STOP = status_check_redraw_stop.Checked;

                            // Each today-order view created here is also added to
                            // m_list_order_today, so the main form keeps its own reference to
                            // every such view.
                            m_list_order_today.Add(vw);
                            view = vw;
                        }
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.ORDER_PAST_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                            view = new FormView.FormViewOrderPastList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.ORDER_SUPPORT_AMOUNT_LIST:
                    {
                        // This case checks only the company level, not the user's authority.
                        // company_level_cd must be 1 or lower; for example, level 1 opens the view
                        // and level 2 does not.
                        if (1 >= AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd)
                            view = new FormView.FormViewOrderSupportAmoutList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.ORDER_SPC_EXTERN_LIST:
                    {
                        // Needs both the order list authority and a company level of at most 1.
                        // Because of the && short-circuit, the level is read only when the
                        // authority check passes.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST) && 1 >= AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd)
                            view = new FormView.FormViewOrderSPCExternList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.VIEW_CID_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_LIST))
                        {
                            // Toggles the CID dock panel: it is shown when it is not Visible (for
                            // example hidden or auto-hidden) and hidden otherwise. No form is
                            // created, so view remains null.
                            if (m_dockpanel_cid_list.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
                                m_dockpanel_cid_list.Show();
                            else
                                m_dockpanel_cid_list.Hide();
                        }
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.VIEW_ORDER_FEE_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_FEE_LIST))
                        {
                           // Same toggle for the order fee dock panel, gated by the ORDER_FEE_LIST
                           // authority.
                           if (m_dockpanel_order_fee_list.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
                                m_dockpanel_order_fee_list.Show();
                            else
                                m_dockpanel_order_fee_list.Hide();
                        }
                    } break;
                #endregion
                #region 기사님 정보
                case FormView.FormViewBase.VIEW_TYPE.DRIVER_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                            view = new FormView.FormViewDriverList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.DRIVER_WORK_REPORT_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST))
                            view = new FormView.FormViewDriverWorkReportList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_LIST:
                    {
                        // The driver cash point list and the driver cash point report below are
                        // both gated by the same DRIVER_CASH_TONGJANG authority.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                            view = new FormView.FormViewDriverCashPointList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_REPORT:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                            view = new FormView.FormViewDriverCashPointReport();
                    } break;
                #endregion
                #region 회사 직원
                // << 직원 메뉴
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST))
                            view = new FormView.FormViewCompanyUserList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL))
                            view = new FormView.FormViewCompanyUserAuthorityLevelSetup();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP))
                            view = new FormView.FormViewCompanyUserAuthoritySetup();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_PC_CERTIFY_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_CERTIFY_SETUP))
                            view = new FormView.FormViewCompanyUserPcCertifyList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_LOGIN_ERROR_LIST:
                    {
                        // The login error list needs the COMPANY_USER_ERROR_LIST authority and a
                        // company level of at most 1.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_ERROR_LIST) && 1 >= AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd)
                            view = new FormView.FormViewCompanyUserLoginErrorList();
                    } break;
                #endregion
                #region 매장 정보
                case FormView.FormViewBase.VIEW_TYPE.SHOP_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                            view = new FormView.FormViewShopList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.SHOP_CASH_POINT_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                            view = new FormView.FormViewShopCashPointList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.SHOP_WORK_REPORT_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_LOG_LIST))
                            view = new FormView.FormViewShopWorkReportList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.SHOP_VAN_REQUEST_LIST:
                    {
                        // The shop customer list in the next case reuses the same
                        // SHOP_CARD_REQUEST authority as this request list.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST))
                            view = new FormView.FormViewShopVanRequestList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST))
                            view = new FormView.FormViewShopCustomerList();
                    } break;
                #endregion
                #region 회사 정보
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                            view = new FormView.FormViewCompanyList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_BRAND_POINT_LIST:
                    {
                        // Here the company level is checked first. A company above level 1 never
                        // reaches the authority check.
                        if (1 >= AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd && AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                            view = new FormView.FormViewCompanyBrandPointList();
                    } break;
                // The company cash list, cash report, cash request list and cash loan list are all
                // gated by COMPANY_CASH_TONGJANG.
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                            view = new FormView.FormViewCompanyCashPointList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_REPORT:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                            view = new FormView.FormViewCompanyCashPointReport();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.CASH_POINT_REQUEST_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                            view = new FormView.FormViewCashPointRequestList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_WORK_REPORT_LIST:
                    {
                        // The company work report list reuses the COMPANY_OBJ_LIST authority from
                        // the company list.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                            view = new FormView.FormViewCompanyWorkReportList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_SHOP:
                    {
                        // COMPANY_TAX_REPORT gates both tax reports and every insurance view from
                        // here through the employment insurance company list.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewCompanyTaxReportShop();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewCompanyTaxReportDriver();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.DAILY_DRIVER_EMPLOYMENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewDailyDriverEmploymentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.MONTHLY_DRIVER_EMPLOYMENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewMonthlyDriverEmploymentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.DAILY_DRIVER_ACCIDENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewDailyDriverAccidentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.MONTHLY_DRIVER_ACCIDENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewMonthlyDriverAccidentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_EMPLOYMENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewMonthlySummaryDriverEmploymentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewMonthlySummaryDriverAccidentInsurance();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.EMPLOYMENT_INSURANCE_DRIVER_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewEmploymentInsuranceDriverList();
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.EMPLOYMENT_INSURANCE_COMPANY_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
                            view = new FormView.FormViewEmploymentInsuranceCompanyList();
                    } break;
                #endregion
                #region 공지사항
                case FormView.FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST:
                    {
                        // The three notice cases share one form class. They differ only in the
                        // TARGET_TYPE passed to its constructor.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST))
                            view = new FormView.FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.DRIVER);
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST))
                            view = new FormView.FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.SHOP);
                    } break;
                case FormView.FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST))
                            view = new FormView.FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.COMPANY);
                    } break;
                #endregion
                #region 회사 환경 설정
                case FormView.FormViewBase.VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING:
                    {
                        // The company and driver private deduction setting views each have their
                        // own setup authority.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_DEDUCT_SETUP))
                            view = new FormView.FormViewCompanyCashDeductPrivateSetting();
                    }
                    break;
                #endregion
                #region 기사님 사적정산
                case FormView.FormViewBase.VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_DEDUCT_SETUP))
                            view = new FormView.FormViewDriverCashDeductPrivateSetting();
                    }
                    break;
                #endregion
                #region 가상 계좌
                case FormView.FormViewBase.VIEW_TYPE.VIRTUAL_ACCOUNT_LIST:
                    {
                        // The virtual account list is gated by a group-level authority,
                        // GROUP_VACCOUNT_LIST.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST))
                            view = new FormView.FormViewVirtualAccountList();
                    }
                    break;
                #endregion
                #region PG 카드 결제 요청
                case FormView.FormViewBase.VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST:
                    {
                        // The PG card payment request list is gated by GROUP_TAB, not by a
                        // payment-specific authority.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB))
                            view = new FormView.FormViewPgCardPayRequestList();
                    }
                    break;
                #endregion
                #region 회사 대출
                case FormView.FormViewBase.VIEW_TYPE.COMPANY_CASH_LOAD_LIST:
                    {
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                            view = new FormView.FormViewCompanyCashLoanList();
                    }
                    break;
                #endregion
                #region 산재고용보험
                case FormView.FormViewBase.VIEW_TYPE.DRIVER_BOHUM_DEDUCT_LIST:
                    {
                        // This case has no authority or company level check. In running mode, the
                        // view opens for any user, subject only to the per-type limit above.
                        view = new FormView.FormViewDriverBohumDeductList();
                    }
                    break;
                #endregion
                #region 협력사
                case FormView.FormViewBase.VIEW_TYPE.PARTNER_ORDER_LIST:
                    {
                        // The partner order type opens FormViewLinkNoteOrderList and needs
                        // COMPANY_PARTNER_ORDER_LIST.
                        if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_PARTNER_ORDER_LIST))
                            view = new FormView.FormViewLinkNoteOrderList();
                    } break;
                    #endregion
            }
            if (view != null)
            {
                // MdiParent is set before Show, so the view opens inside this form's MDI client
                // area instead of as a separate top-level window.
                view.MdiParent = this;
                view.Show();
            }

            // Restores the normal cursor after any switch outcome, including the dock-panel
            // toggles and failed authority checks.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Chooses the first screen after startup: programOpenViewLoad runs first, and the home
        /// view opens only as a fallback.
        /// </summary>
        void loadFirstView()
        {
            // Only a result of 0 leads to the home fallback. Any other value leaves the screen as
            // programOpenViewLoad set it.
            int exec_result = programOpenViewLoad();

            if (0 == exec_result)
            {
                // << 기본 : 홈 뷰 페이지 오픈.
                if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
                    showFormView(FormView.FormViewBase.VIEW_TYPE.HOME);
            }
        }

        /// <summary>
        /// Reads popup notices for the logged-in user and shows them in a non-modal dialog.
        /// </summary>
        void loadNoticeBoardPopup()
        {
            System.Data.DataTable data_table = null;
            try
            {
                // The using block disposes the connection before the rows are checked. If openDB
                // returns false, data_table stays null and no dialog appears.
                using (ModelDBServer.MyDbConnection MyDB = ModelDBServer.getConnection())
                {
                    if (MyDB.openDB() == true)
                    {
                        // The stored procedure receives only the login key, so the server decides
                        // from that key which notices to return.
                        MyDB.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());

                        data_table = MyDB.execDatatableProcedure("ccp_NoticeBoard_PopupList2");
                    }
                }

                // The dialog opens only when at least one row came back. An empty or null table is
                // skipped silently.
                if (data_table != null && 0 < data_table.Rows.Count)
                {
                    // The dialog gets this form and the fetched table. Show makes it non-modal, so
                    // startup continues while it is open.
                    FormDialog.FormDlgLoadNotice dlg = new FormDialog.FormDlgLoadNotice(this, data_table);
                    dlg.Show();
                }
            }
            catch (Exception ex)
            {
                // Failures in the connection, the procedure or the dialog are passed to
                // detectException with both flags false. Nothing is rethrown, so a failed notice
                // load does not stop the caller.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Runs the control setup steps in order: menu button styling first, then the top panel,
        /// status bar, CID list and order fee list.
        /// </summary>
        void initControl()
        {
            setControlMenuButtonStyle();

            initTopPanel();
            initControlStatusBar();
            initCIDList();
            initOrderFeeList();
        }

        void initTopPanel()
        {
            // The shop notice box is filled from the company operating state that AppCore holds
            // for the login.
            tbx_notice_shop.EditValue = AppMain.AppCore.Instance.getLoginCompanyOperatingState().shop_notify_text;

            //UI컨트롤 권한 처리.
            if (!(AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT)))
            {
                // Users without HOME_SHOP_NOTIFY_EDIT get a read-only notice box. For other users,
                // ReadOnly is not changed here.
                tbx_notice_shop.ReadOnly = true;
            }
        }
        #region 컨트롤 스타일링.
        /// <summary>
        /// Applies the current app skin to the top menu bar and its dock control, using the skin
        /// name that AppCore returns.
        /// </summary>
        void setControlStyleBySkin()
        {
            KnDevexpressFunc.setMainTopMenuBarStyle( AppMain.AppCore.Instance.getAppSkinName(), barDockControlTop, barMainMenuTop);
        }
        #endregion
    }
}
