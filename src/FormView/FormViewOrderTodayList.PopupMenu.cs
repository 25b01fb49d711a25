/*
 * Handles clicks on the popup menu of today's order grid, turning the focused grid row into an
 * action chosen by the clicked item's Name. Order-control items call this form's state-changing
 * methods or open extra-cost and order-log dialogs. Company, driver and shop items check the login
 * user's authority and, for info dialogs, that the row's company passes isChildCompany for the
 * login user's company. The shop-deny item collects a memo and calls a stored procedure. Every
 * path reads its ids from the focused row of gridView at the moment of the click, so nothing is
 * cached between clicks.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Runs for every item of the popup menu; e.Item.Name picks the action, and the switch has
        /// no default, so an item whose Name matches no case does nothing when clicked.
        /// </summary>
        private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DevExpress gives group rows and the no-focus state negative row handles, so this
            // guard ensures every case below reads cells of a real data row; when no data row is
            // focused, no menu item has any effect.
            if (0 <= this.gridView.FocusedRowHandle)
            {
                // Cases are matched by exact, case-sensitive Name strings, so each one must equal
                // the Name of the bar item set in the designer.
                switch (e.Item.Name)
                {
                    #region 운영관리: 콜 제어
                    // Each state item passes the number in its own name as the first argument to
                    // changeOrderState, with 0 and an empty string as the other two, so
                    // popup_btn_state_3 passes 3.
                    case "popup_btn_state_0":
                        this.changeOrderState(0, 0, "");
                        break;
                    case "popup_btn_state_1":
                        this.changeOrderState(1, 0, "");
                        break;
                    case "popup_btn_state_2":
                        this.changeOrderState(2, 0, "");
                        break;
                    // These two items don't go through changeOrderState; each calls its own
                    // parameterless method instead.
                    case "popup_btn_packeage_ready":
                        this.changeOrderPackeageReady();
                        break;
                    case "popup_btn_baecha_standby":
                        this.changeOrderStandby();
                        break;
                    case "popup_btn_state_3":
                        this.changeOrderState(3, 0, "");
                        break;
                    case "popup_btn_state_4":
                        this.changeOrderState(4, 0, "");
                        break;
                    case "popup_btn_state_5":
                        this.changeOrderState(5, 0, "");
                        break;
                    case "popup_btn_state_6":
                        this.changeOrderState(6, 0, "");
                        break;
                    case "popup_btn_state_7":
                        this.changeOrderState(7, 0, "");
                        break;
                    case "popup_btn_state_8":
                        this.changeOrderState(8, 0, "");
                        break;
                    case "popup_btn_state_9":
                        this.changeOrderState(9, 0, "");
                        break;
                    case "operation_extra_cost_add":
                        // Extra-cost entry is blocked when the login company's company_level_cd is
                        // above 1 and its IS_SUB_ORDER_EDIT extend flag is not set; the empty
                        // branch then runs and no dialog or message appears. Level 1, or a higher
                        // level with the flag set, goes on to the order_id check.
                        if(1 < AppCore.Instance.getLoginCompanyObj().company_level_cd && false == AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
                        {

                        }
                        else if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id"))
                        {
                            // The focused row's order_id, order_num, order_biz_date and shop_cost
                            // cells are all read here and handed to the dialog; the date and cost
                            // go through KnUtil.parseInt32.
                            Int64 order_id = KnUtil.parseInt64(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id").ToString());
                            string order_num = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_num").ToString();
                            int biz_date = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_biz_date").ToString());
                            int shop_cost = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_cost").ToString());
                            
                            // Only a positive order_id opens the dialog; a non-null cell that
                            // parses to 0 or below gets the warning instead.
                            if (0 < order_id)
                            {
                                // This list form itself is passed as the dialog's first argument,
                                // unlike the order log below, which is given the main form.
                                FormDlgOperationExtraCostAdd frmDlg = new FormDlgOperationExtraCostAdd(this, order_id, order_num, biz_date, shop_cost);
                                // The dialog is centred on the main form before it is shown, so it
                                // appears over the application window.
                                KnUtil.setDlgLocationParentCenter(AppMain.AppCore.Instance.Mainform, frmDlg);
                                // Show is modeless, so the handler returns at once while the
                                // dialog stays open, and each click creates a new dialog instance.
                                frmDlg.Show();
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "operation_extra_cost_link":
                        // Uses the same company level and IS_SUB_ORDER_EDIT gate as extra-cost
                        // entry; a blocked user sees neither a dialog nor a message.
                        if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd && false == AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
                        {

                        }
                        else if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id"))
                        {
                            Int64 order_id = KnUtil.parseInt64(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id").ToString());
                            string order_num = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_num").ToString();
                            int biz_date = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_biz_date").ToString());
                            // This dialog takes shop_id and shop_name in place of shop_cost, so
                            // the focused row must carry those columns as well.
                            int shop_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                            string shop_name = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_name").ToString();

                            if (0 < order_id)
                            {
                                FormDlgOperationExtraCostLink frmDlg = new FormDlgOperationExtraCostLink(this, order_id, order_num, biz_date, shop_id, shop_name);
                                KnUtil.setDlgLocationParentCenter(AppMain.AppCore.Instance.Mainform, frmDlg);
                                frmDlg.Show();
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "order_log":
                        // Requires ORDER_OBJ_LIST authority; without it, or when the order_id cell
                        // is null, the case ends with no message, while a non-positive id shows a
                        // warning.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                        {
                            Int64 order_id = 0;
                            if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id"))
                            {
                                order_id = KnUtil.parseInt64(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id").ToString());
                                if (0 < order_id)
                                {
                                    // The log dialog is owned by the main form and receives null
                                    // as its third argument.
                                    FormDlgOrderLog frmDlg = new FormDlgOrderLog(AppCore.Instance.Mainform, order_id, null);
                                    KnUtil.setDlgLocationParentCenter(AppMain.AppCore.Instance.Mainform, frmDlg);
                                    frmDlg.Show();
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        break;
                    #endregion
                    #region 운영관리: 대리점 조회 / 라이더(기사) 조회 및 수정 / 라이더 운행관리 / 배차제한 등록 / 라이더 톡메시지 보내기 /라이더 톡메시지 받기
                    case "company_info":
                        // Company info is gated in order by COMPANY_OBJ_LIST authority, a non-null
                        // and positive company_id in the row, and the loaded company passing
                        // isChildCompany. A null or non-positive id shows the same warning either
                        // way; missing authority shows nothing.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                        {
                            int company_id = 0;
                            ObjCompany companyObj;
                            if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id"))
                            {
                                company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id").ToString());
                                if (0 < company_id)
                                {
                                    companyObj = new ObjCompany();
                                    // The company is loaded from the database on every click, so
                                    // the access check below runs against the loaded object rather
                                    // than against the grid row's values.
                                    companyObj.loadFromDB(company_id);
                                    // isChildCompany, given the login user's company ID, decides
                                    // between opening the dialog and the access warning.
                                    if(null != companyObj && companyObj.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                    {
                                        // The dialog gets the main form as owner and the main
                                        // form's onChangeCompanyObject method group as its second
                                        // argument, together with the company id.
                                        FormDlgCompany frmDlg = new FormDlgCompany(AppCore.Instance.Mainform,
                                                                                AppCore.Instance.Mainform.onChangeCompanyObject,
                                                                                company_id);
                                        frmDlg.Show();
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("선택한 대리점의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "driver_info":
                        // Driver info checks DRIVER_OBJ_LIST authority, then a positive driver_id,
                        // then a positive driver_company_id, and finally that the driver's company
                        // passes isChildCompany. A null cell and a non-positive value each show
                        // the same warning for their step, and missing authority shows none.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        {
                            int driver_id = 0;
                            int company_id;
                            ObjCompany companyObj;
                            if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id"))
                            {
                                driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                                if (0 < driver_id)
                                {
                                    company_id = 0;
                                    if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_company_id"))
                                    {
                                        // Access is judged by driver_company_id, the driver's own
                                        // company, not by the company_id column that the company
                                        // and shop items use.
                                        company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_company_id").ToString());
                                        if (0 < company_id)
                                        {
                                            companyObj = new ObjCompany();
                                            companyObj.loadFromDB(company_id);
                                            if (null != companyObj && companyObj.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                            {
                                                // The dialog is shown modeless and is not re-centred
                                                // on the main form, unlike the extra-cost and order
                                                // log dialogs.
                                                FormDlgDriver frmDlg = new FormDlgDriver(AppCore.Instance.Mainform,
                                                                                        AppCore.Instance.Mainform.onChangeDriverObject,
                                                                                        driver_id);
                                                frmDlg.Show();
                                            }
                                            else
                                            {
                                                KnDevexpressFunc.showMessage("선택한 라이더의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "driver_run":
                        // Runs the same authority and ownership chain as driver_info, under the
                        // same DRIVER_OBJ_LIST authority; only the dialog opened at the end
                        // differs.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        {
                            int driver_id = 0;
                            int company_id;
                            ObjCompany companyObj;
                            if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id"))
                            {
                                driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                                if (0 < driver_id)
                                {
                                    company_id = 0;
                                    if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_company_id"))
                                    {
                                        company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_company_id").ToString());
                                        if (0 < company_id)
                                        {
                                            companyObj = new ObjCompany();
                                            companyObj.loadFromDB(company_id);
                                            if (null != companyObj && companyObj.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                            {
                                                // The run dialog takes only the owner form and
                                                // driver_id, with no change-handler argument.
                                                FormDlgDriverRun frmDlg = new FormDlgDriverRun(AppCore.Instance.Mainform,
                                                                                                driver_id);
                                                frmDlg.Show();
                                            }
                                            else
                                            {
                                                KnDevexpressFunc.showMessage("선택한 라이더의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;

                    case "driver_shop_deny":
                        // Registering a shop deny for the order's driver needs
                        // DRIVER_SHOP_DENY_LIST authority; a user without it gets no message at
                        // all.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                        {
                            // Unlike the other cases, this one reads the whole focused DataRow and
                            // loads it into an ObjOrder; GetFocusedDataRow returns null when the
                            // view's rows are not DataRow-backed, and that ends the case silently.
                            DataRow row = this.gridView.GetFocusedDataRow();
                            if (null != row)
                            {
                                ObjOrder orderObj = new ObjOrder();
                                orderObj.setObj(row);
                                // The driver is checked before the shop, so an order lacking both
                                // reports only the missing driver.
                                if (0 >= orderObj.driver_id)
                                {
                                    KnDevexpressFunc.showMessage("배차제한 대상 라이더 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                                else if (0 >= orderObj.shop_id)
                                {
                                    KnDevexpressFunc.showMessage("배차제한 등록 가맹점 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    string memo = "";
                                    // A plain TextEdit is the input editor, and DefaultResponse is
                                    // empty, so the memo box starts blank every time.
                                    TextEdit te = new TextEdit();
                                    XtraInputBoxArgs xi = new XtraInputBoxArgs();
                                    xi.Caption = "선택 콜의 가맹점에 라이더 배차제한";
                                    xi.Prompt = "메모";
                                    xi.DefaultButtonIndex = 0;
                                    xi.DefaultResponse = "";
                                    xi.Editor = te;

                                    // XtraInputBox.Show blocks until the box is closed and returns
                                    // the editor's value as an object.
                                    object answer = DevExpress.XtraEditors.XtraInputBox.Show(xi);
                                    // A null answer ends the case with no database call and no
                                    // message.
                                    if (null != answer)
                                    {
                                        memo = answer.ToString();
                                        // A zero-length memo is refused with a prompt to enter
                                        // one; any non-empty text, whitespace included, passes
                                        // this length test.
                                        if (0 < memo.Length)
                                        {
                                            // procResult is created before the connection is
                                            // opened, so if openDB fails setResult never runs and
                                            // the object keeps these constructor values.
                                            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");

                                            // The using block disposes the connection whether or
                                            // not the procedure call is reached.
                                            using (var conn = Model.ModelDBServer.getConnection())
                                            {
                                                if (conn.openDB())
                                                {
                                                    // Parameter names must match those declared by
                                                    // ccp_ShopDenyDriver_Add; the order's shop_id and
                                                    // driver_id come from the ObjOrder filled above, not
                                                    // from separate cell reads.
                                                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                                    conn.addParameter("@_shop_id", orderObj.shop_id);
                                                    conn.addParameter("@_driver_id", orderObj.driver_id);
                                                    conn.addParameter("@_memo", memo);

                                                    DataTable dt = conn.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                                                    // The table returned by the procedure is handed to
                                                    // setResult, which fills procResult before the
                                                    // message check below.
                                                    procResult.setResult(dt);
                                                }
                                            }

                                            // A message appears only when ResultMessage isn't
                                            // empty; ResultCode 1 uses the information icon and
                                            // any other code the error icon.
                                            if ("" != procResult.ResultMessage)
                                            {
                                                KnDevexpressFunc.showMessage(
                                                    procResult.ResultMessage,
                                                    1 == procResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("배차제한 메모(내용)를 입력 해 주십시오.", MessageBoxIcon.Exclamation);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "driver_message_send":
                        // Messaging needs a non-null driver_id cell; the positive-id and
                        // ORDER_MESSAGE_TO_DRIVER authority tests are combined, so failing either
                        // opens nothing and shows no warning.
                        if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id"))
                        {
                            Int32 driver_id = 0;
                            driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                            if( 0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                            {
                                // The messaging dialog is owned by this list form rather than the
                                // main form, and no isChildCompany check is made first.
                                FormDlgTalkMessageToDriver frmDlg = new FormDlgTalkMessageToDriver(this, driver_id);
                                frmDlg.Show();
                            }
                        }
                        break;
                    case "driver_message_recv":
                        // Same shape as driver_message_send but requires ORDER_MESSAGE_FROM_DRIVER
                        // and opens FormDlgTalkMessageFromDriver.
                        if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id"))
                        {
                            Int32 driver_id = 0;
                            driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                            if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                            {
                                FormDlgTalkMessageFromDriver frmDlg = new FormDlgTalkMessageFromDriver(this, driver_id);
                                frmDlg.Show();
                            }
                        }
                        break;
                    #endregion
                    #region 운영관리: 가맹점 조회 / 가맹점 톡메시지 보내기
                    case "shop_info":
                        // Shop info follows the driver_info pattern under SHOP_OBJ_LIST authority:
                        // a positive shop_id, then a positive company_id, then the isChildCompany
                        // check.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                        {
                            int shop_id = 0;
                            int company_id;
                            ObjCompany companyObj;
                            if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id"))
                            {
                                shop_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                                if (0 < shop_id)
                                {
                                    company_id = 0;
                                    if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id"))
                                    {
                                        // Access is judged by the row's company_id column, the
                                        // same one company_info uses, rather than a shop-specific
                                        // company column.
                                        company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id").ToString());
                                        if (0 < company_id)
                                        {
                                            companyObj = new ObjCompany();
                                            companyObj.loadFromDB(company_id);
                                            if (null != companyObj && companyObj.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                            {
                                                // Passes the main form's onChangeShopObject method
                                                // group to the dialog, as the company and driver
                                                // info dialogs pass theirs.
                                                FormDlgShop frmDlg = new FormDlgShop(AppCore.Instance.Mainform,
                                                                                        AppCore.Instance.Mainform.onChangeShopObject,
                                                                                        shop_id);
                                                frmDlg.Show();
                                            }
                                            else
                                            {
                                                KnDevexpressFunc.showMessage("선택한 가맹점의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("가맹점의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                        }
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("가맹점의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("가맹점 정보가 없습니다.", MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("가맹점 정보가 없습니다.", MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "shop_message_send":
                        // Shop messaging mirrors driver messaging, keyed on shop_id and gated by
                        // ORDER_MESSAGE_TO_SHOP; failing the id or authority test does nothing
                        // visible.
                        if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id"))
                        {
                            Int32 shop_id = 0;
                            shop_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 < shop_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                            {
                                FormDlgTalkMessageToShop frmDlg = new FormDlgTalkMessageToShop(this, shop_id);
                                frmDlg.Show();
                            }
                        }
                        break;
                    case "shop_message_recv":
                        // Same shape with ORDER_MESSAGE_FROM_SHOP; neither shop messaging item
                        // runs the isChildCompany check that shop_info does.
                        if (null != this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id"))
                        {
                            Int32 shop_id = 0;
                            shop_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 < shop_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                            {
                                FormDlgTalkMessageFromShop frmDlg = new FormDlgTalkMessageFromShop(this, shop_id);
                                frmDlg.Show();
                            }
                        }
                        break;
                        #endregion
                }
            }
        }
    }
}
